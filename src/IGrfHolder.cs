/// <summary>
/// Gets and sets a grf value through a getter and setter pair.
/// </summary>
internal interface IGrfHolder
{
    grf GetGrf();
    void SetGrf(grf value);
}
