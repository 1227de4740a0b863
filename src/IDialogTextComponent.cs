/// <summary>
/// Read-only dialog strings: title, subtitle, button labels, warning, hint and footer.
/// </summary>
interface IDialogTextComponent
{
	string GetTitle();
	string GetSubtitle();
	string GetButtonLabel();
	string GetSecondaryButtonLabel();
	string GetWarningMessage();
	string GetHint();
	string GetFooter();
}
