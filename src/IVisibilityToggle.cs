/// <summary>
/// Shows or hides an implementing object through a single boolean call.
/// </summary>
interface IVisibilityToggle
{
    void SetVisible(bool visible);
}
