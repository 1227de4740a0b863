/*
 * Wraps chat text as a component that is never hidden or muted, and renders it with the white
 * colour string placed before the text.
 */
using System.Text;

internal sealed class ColouredChatMessage : ChatComponent
{
  public ColouredChatMessage(string text) : base(text, null)
  {
  }

  public override bool IsHidden() => false;

  public override bool IsMuted() => false;

  public override string ToString()
  {
    var stringBuilder = new StringBuilder();

    // The colour string is added before the text, so ToString never returns the bare text on its
    // own.
    stringBuilder.Append(ChatColours.GetColourString(ChatColours.ChatColour.White));

    stringBuilder.Append(GetText());

    return stringBuilder.ToString();
  }
}
