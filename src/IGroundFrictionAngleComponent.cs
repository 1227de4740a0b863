/// <summary>
/// Read-only ground friction angles for maximum and minimum friction plus a minimum scalar.
/// </summary>
interface IGroundFrictionAngleComponent
{
	float angleWithMaxFriction { get; }
	float angleWithMinFriction { get; }
	float minFrictionScalar { get; }
}
