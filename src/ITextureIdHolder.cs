/// <summary>
/// Gets and sets an int texture id through a getter and setter pair.
/// </summary>
internal interface ITextureIdHolder
{
    int GetTextureId();
    void SetTextureId(int textureId);
}
