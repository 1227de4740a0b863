/// <summary>
/// Four independent bool toggles, each with its own getter and setter.
/// </summary>
interface IToggleGroupComponent
{
	bool GetFirstToggle();
	void SetFirstToggle(bool enabled);
	bool GetSecondToggle();
	void SetSecondToggle(bool enabled);
	bool GetThirdToggle();
	void SetThirdToggle(bool enabled);
	bool GetFourthToggle();
	void SetFourthToggle(bool enabled);
}
