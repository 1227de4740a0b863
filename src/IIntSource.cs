/// <summary>
/// Provides a single int value through a getter, with no setter.
/// </summary>
internal interface IIntSource
{
    int GetIntValue();
}
