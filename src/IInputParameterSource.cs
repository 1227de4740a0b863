/// <summary>
/// Returns input parameters as whatever type T the caller asks for.
/// </summary>
internal interface IInputParameterSource
{
    T GetInputParameters<T>();
}
