/// <summary>
/// Resizes the implementer to fit the given grid width and height requirements.
/// </summary>
internal interface IGridResizable
{
    void ResizeAccordingToGridRequirements(float width, float height);
}
