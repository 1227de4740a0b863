/// <summary>
/// Read-only friction stiffness values for the stopped and moving states.
/// </summary>
interface IFrictionStiffnessComponent
{
	float stoppedFrictionStiffness { get; }
	float movingFrictionStiffness { get; }
}
