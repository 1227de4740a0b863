/// <summary>
/// Read-only count queries with full, empty and ready checks for a capacity.
/// </summary>
interface ICapacityComponent
{
	int GetCount();
	int GetMaxCount();
	int GetCurrentCount();
	bool IsFull();
	bool IsEmpty();
	bool IsReady();
}
