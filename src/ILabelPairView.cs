/// <summary>
/// Sets a primary and a secondary text string on a view.
/// </summary>
interface ILabelPairView
{
	void SetPrimaryString(string text);
	void SetSecondaryString(string text);
}
