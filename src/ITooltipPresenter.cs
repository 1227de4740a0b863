
/// <summary>
/// Shows a tooltip for a UIWidget with data in a given area.
/// </summary>
interface ITooltipPresenter : ada
{
	void ShowTooltip(UIWidget widget, object data, GenericTooltipArea.hee area);
}
