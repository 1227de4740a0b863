/// <summary>
/// Declares a Write method that takes a byte array and a separate int length.
/// </summary>
internal interface IByteBufferWriter
{
    void Write(byte[] buffer, int length);
}
