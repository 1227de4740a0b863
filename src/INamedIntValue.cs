/// <summary>
/// Pairs a string name with an int value, both read-only.
/// </summary>
internal interface INamedIntValue
{
    string GetName();
    int GetIntValue();
}
