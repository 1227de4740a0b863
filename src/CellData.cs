/*
 * Groups a Byte3 grid cell with an int value and a validity flag.
 */
using Svelto.ECS;

struct CellData
{
	public Byte3 Cell;
	public int Value;
	public bool IsValid;
}
