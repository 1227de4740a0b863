/// <summary>
/// A bool toggle plus float amount and rate, each gettable and settable.
/// </summary>
interface IToggleRateComponent
{
	bool GetToggle();
	void SetToggle(bool enabled);
	float GetAmount();
	void SetAmount(float amount);
	float GetRate();
	void SetRate(float rate);
}
