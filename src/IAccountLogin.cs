internal interface IAccountLogin : IGuiMainController
{
    /// <summary>
    /// Implementers also have to fulfil IGuiMainController, which this interface extends, besides
    /// these account members.
    /// </summary>
    string GetDisplayName();
    void ResetDisplayName();
    bool IsLoggedIn();
}
