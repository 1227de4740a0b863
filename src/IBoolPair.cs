/// <summary>
/// Declares get and set accessor pairs for two separate boolean flags.
/// </summary>
internal interface IBoolPair
{
    bool GetFirstFlag();
    void SetFirstFlag(bool value);
    bool GetSecondFlag();
    void SetSecondFlag(bool value);
}
