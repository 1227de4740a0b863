/// <summary>
/// Write-only pair of calls setting the minimum and maximum level bounds.
/// </summary>
internal interface ILevelSetter
{
    void SetMinLevel(int value);
    void SetMaxLevel(int value);
}
