/// <summary>
/// Holds two integer values, each with its own getter and setter.
/// </summary>
interface IIntValueHolder
{
    int GetFirstInt();

    void SetFirstInt(int value);

    int GetSecondInt();

    void SetSecondInt(int value);
}
