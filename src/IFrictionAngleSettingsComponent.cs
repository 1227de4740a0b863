/// <summary>
/// Read-only friction tuning: angles for maximum and minimum friction, plus a minimum scalar.
/// </summary>
interface IFrictionAngleSettingsComponent
{
	float angleWithMaxFriction { get; }
	float angleWithMinFriction { get; }
	float minFrictionScalar { get; }
}
