/// <summary>
/// Settable mass values for the light and heavy machine cases.
/// </summary>
interface IMachineMassComponent
{
	float lightMachineMass { get; set; }
	float heavyMachineMass { get; set; }
}
