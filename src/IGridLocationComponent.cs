/// <summary>
/// Reads and writes a Byte3 grid location through a getter-setter pair.
/// </summary>
interface IGridLocationComponent
{
	Byte3 GetByte3();
	void SetByte3(Byte3 value);
}
