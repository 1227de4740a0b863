/// <summary>
/// Returns a model object through a single GetModel method call.
/// </summary>
interface IModelProvider
{
	mb GetModel();
}
