internal sealed class ColouredText : ChatComponent {
    public ColouredText(string text) : base(text, null) {
    }
    /// <summary>
    /// Plain coloured text is never hidden or locked.
    /// </summary>
    public override bool IsHidden() {
        return false;
    }
    public override bool IsLocked() {
        return false;
    }
    public override string ToString() {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        // The white colour marker always goes first, ahead of whatever GetText() returns.
        builder.Append(ChatColours.GetColourString(ChatColours.ChatColour.White));
        builder.Append(GetText());
        return builder.ToString();
    }
}
