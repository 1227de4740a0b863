/// <summary>
/// Handles web service errors and presses of typed buttons.
/// </summary>
interface IButtonHandler
{
    void HandleEvent(HandlerWebServiceError error);

    void HandleButton(ButtonType buttonType);
}
