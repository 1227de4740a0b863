/// <summary>
/// Tracks an int index per user input category, with a check, a setter, a percent setter and a
/// readiness flag.
/// </summary>
internal interface IInputIndexTracker
{
	bool CheckIndex(InputMask.UserInputCategory inputCategory, int index);

	void SetIndex(InputMask.UserInputCategory inputCategory, int index);

	void SetInputValuePercent(InputMask.UserInputCategory inputCategory, int index);

	void SetReadyState(bool isReady);
}
