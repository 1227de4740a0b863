/// <summary>
/// Pairs a Start and an End value, both of type eot.eou.
/// </summary>
struct ValueRange
{
	public eot.eou Start;
	public eot.eou End;
}
