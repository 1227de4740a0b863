/// <summary>
/// Holds a read-write visual team value of type dig.
/// </summary>
internal interface IVisualTeamOwner
{
    dig visualTeam { get; set; }
}
