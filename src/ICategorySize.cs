/// <summary>
/// Exposes an ItemSize value through the read-only category property.
/// </summary>
internal interface ICategorySize
{
    ItemSize category { get; }
}
