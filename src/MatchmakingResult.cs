/// <summary>
/// Matchmaking outcomes: Ok is 0, strUnexpectedError is -1, and positive values name specific
/// failures.
/// </summary>
enum MatchmakingResult : int
{
  strUnexpectedError = -1,
  Ok = 0,
  strMaintenanceMode = 1,
  strRobotValidationError = 2,
  strLoggedInOtherLocation = 3,
  strGroupFailedChecks = 4,
  strConnectionTestFailed = 5,
  strWrongGameModeForParty = 6,
  strBrawlConnectionTestFailed = 7,
  strPartyNotAllowed = 8,
  strNoSuitableLobbyFound = 9
}
