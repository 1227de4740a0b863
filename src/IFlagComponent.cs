/// <summary>
/// Setter and getter pair for one bool flag value.
/// </summary>
interface IFlagComponent
{
	void SetFlag(bool flag);
	bool GetFlag();
}
