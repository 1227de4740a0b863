using System.Text;

/// <summary>
/// A chat line that is never hidden and never muted.
/// </summary>
internal sealed class ColouredChatMessage : ChatComponent
{
  public ColouredChatMessage(string a) : base(a, null)
  {
  }

  [System.Runtime.CompilerServices.SpecialName]
  public override bool IsHidden() => false;

  [System.Runtime.CompilerServices.SpecialName]
  public override bool IsMuted() => false;

  public override string ToString()
  {
    var stringBuilder = new StringBuilder();

    // The white colour code goes first so it applies to the text appended after it.
    stringBuilder.Append(ChatColours.GetColourString(ChatColours.ChatColour.White));

    stringBuilder.Append(this.ariu());

    return stringBuilder.ToString();
  }
}
