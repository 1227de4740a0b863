/// <summary>
/// Binds a MusicManagerView through SetView and declares a Dispose method.
/// </summary>
internal interface IMusicManagerController
{
    void SetView(MusicManagerView view);
    void Dispose();
}
