/*
 * Login flow that receives results, supplies a coroutine, reports login state and shows messages.
 */
using System.Collections;

internal interface ILoginFlow
{
    void OnLoginResult(LoginResult result);
    IEnumerator GetLoginRoutine();
    bool IsLoggedIn();
    bool ShowMessage(Login.SplashLoginGUIMessageType messageType);
}
