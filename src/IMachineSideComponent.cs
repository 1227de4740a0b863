/// <summary>
/// Holds one gettable and settable machineSide value for an entity.
/// </summary>
interface IMachineSideComponent
{
	zy machineSide { get; set; }
}
