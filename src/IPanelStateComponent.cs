/// <summary>
/// Reads and writes a panel state value through a getter-setter pair.
/// </summary>
interface IPanelStateComponent
{
	fpa GetPanelState();
	void SetPanelState(fpa state);
}
