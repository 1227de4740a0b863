/// <summary>
/// Write-only flag for marking that a reposition is needed.
/// </summary>
internal interface IRepositionable
{
    bool needsReposition { set; }
}
