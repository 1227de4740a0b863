/// <summary>
/// A piece of chat: its text, given with the name of who sent it (null for the game's own text).
/// </summary>
internal abstract class ChatComponent
{
    private readonly string _text;

    protected ChatComponent(string text, string senderName)
    {
        _text = text;
    }

    public virtual bool IsHidden()
    {
        return false;
    }

    public virtual bool IsMuted()
    {
        return false;
    }

    public virtual bool IsLocked()
    {
        return false;
    }

    protected string GetText()
    {
        return _text;
    }
}

/// <summary>
/// The chat label's colour codes, in the label's [RRGGBB] markup.
/// </summary>
internal static class ChatColours
{
    internal enum ChatColour
    {
        White
    }

    public static string GetColourString(ChatColour colour)
    {
        switch (colour)
        {
            default:
                return "[FFFFFF]";
        }
    }
}
