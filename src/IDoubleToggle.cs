/// <summary>
/// Has the same two-flag accessor shape as IBoolPair, declared as a separate interface.
/// </summary>
internal interface IDoubleToggle
{
    bool GetFirstFlag();
    void SetFirstFlag(bool value);
    bool GetSecondFlag();
    void SetSecondFlag(bool value);
}
