/// <summary>
/// Read-only source of a single unsigned integer value.
/// </summary>
internal interface IUintSource
{
    uint GetValue();
}
