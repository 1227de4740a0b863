/// <summary>
/// Exposes two read-only sides, zSide of type bga and xSide of type ix.
/// </summary>
internal interface IHingeSides
{
    bga zSide { get; }
    ix xSide { get; }
}
