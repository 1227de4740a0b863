/// <summary>
/// Enumerates the stages of a startup and account flow, running from the intro video through
/// configuration, login, registration, display-name and newsletter handling and email verification
/// to Finished.
/// </summary>
internal enum TutorialStep
{
    /// <summary>
    /// No explicit values are given, so members take the numbers zero upward in declaration order,
    /// and reordering them changes their integers.
    /// </summary>
    IntroVideo,
    WaitVideoFinished,
    LoadConfigData,
    PreCheckMaintenanceMode,
    ReadyPlatform,
    ConfigureAndShowLoginDialog,
    WaitForLauncherLoginEntry,
    FindSteamUser,
    StoreUserLoginInfo,
    CheckUserRegistrationState,
    PostLoginSuccess,
    TryLoginWithIdentifierAndPassword,
    WaitForUserToRegisterNewSteamDisplayName,
    TryRegisterNewSteamUserWithDisplayName,
    WaitingSharedLoginFinalise,
    AskUserForNewsletter,
    ResendUserEmailNewsletter,
    MailSentNewsletter,
    CheckDisplayNameChange,
    WaitForUserToEnterNewDisplayaNameForExistingAccount,
    TryChangeExistingDisplayName,
    UserUnconfirmed,
    ResendUserEmailVerify,
    MailSentRegistration,
    QuitGameDialog,
    /// <summary>
    /// The last of 26 members, so its underlying value is 25.
    /// </summary>
    Finished,
}
