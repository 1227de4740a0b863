/// <summary>
/// Three int-backed clan ranks: Member is 0, Officer 1, Leader 2.
/// </summary>
enum ClanMemberRank : int
{
  Member = 0,
  Officer = 1,
  Leader = 2
}
