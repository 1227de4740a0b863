/// <summary>
/// Gettable and settable CubeTypeID holding an entity's cube type.
/// </summary>
interface ICubeTypeComponent
{
	CubeTypeID cubeTypeId { get; set; }
}
