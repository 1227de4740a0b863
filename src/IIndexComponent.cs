/// <summary>
/// Exposes a single int index through one getter method.
/// </summary>
interface IIndexComponent
{
	int GetIndex();
}
