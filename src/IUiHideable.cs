/// <summary>
/// Write-only flag that sets whether a UI element is hidden.
/// </summary>
interface IUiHideable
{
    bool uiElementHidden { set; }
}
