/// <summary>
/// Byte array transforms over an offset and length range, one reporting result length.
/// </summary>
interface IDataProcessor
{
	byte[] Process(byte[] data, int offset, int length, int value);
	byte[] ProcessWithOffset(byte[] data, int offset, int length, out int resultLength);
}
