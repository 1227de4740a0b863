/// <summary>
/// Sets label text only; it cannot be read back through this interface.
/// </summary>
internal interface ILabelText
{
    string label { set; }
}
