/// <summary>
/// Queue states from Unknown at 0 through Ready and Queuing to InBattle.
/// </summary>
enum PlayerQueueState : int
{
  Unknown = 0,
  Ready = 1,
  Queuing = 2,
  InBattle = 3
}
