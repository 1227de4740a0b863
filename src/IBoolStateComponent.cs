/// <summary>
/// Getter and setter pair for a single bool flag value.
/// </summary>
interface IBoolStateComponent
{
	bool GetFlag();
	void SetFlag(bool flag);
}
