/// <summary>
/// Supplies a UILabel through a single getter method.
/// </summary>
internal interface ILabelProvider
{
    UILabel GetLabel();
}
