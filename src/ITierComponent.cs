/// <summary>
/// Holds one gettable and settable int tier value.
/// </summary>
interface ITierComponent
{
	int tier { get; set; }
}
