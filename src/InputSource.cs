/// <summary>
/// Two input origins: a button click with value zero, or a command with value one.
/// </summary>
internal enum InputSource
{
    ButtonClick = 0,
    Command = 1,
}
