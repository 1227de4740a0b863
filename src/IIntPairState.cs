/// <summary>
/// Has the same two-int accessor shape as IIntPair, kept as a distinct type.
/// </summary>
internal interface IIntPairState
{
    int GetFirstValue();
    void SetFirstValue(int value);
    int GetSecondValue();
    void SetSecondValue(int value);
}
