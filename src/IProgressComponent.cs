/// <summary>
/// Holds one gettable and settable float progress value.
/// </summary>
interface IProgressComponent
{
	float progress { get; set; }
}
