/// <summary>
/// Search filter operations: set a query, clear, apply and reset.
/// </summary>
internal interface ISearchFilter
{
    void SetQuery(string query);
    void Clear();
    void Apply();
    void Reset();
}
