/// <summary>
/// Gets and sets two int values; IIntPairState has the identical shape.
/// </summary>
internal interface IIntPair
{
    int GetFirstValue();
    void SetFirstValue(int value);
    int GetSecondValue();
    void SetSecondValue(int value);
}
