/// <summary>
/// Item descriptor that hands category and size to the base and always reports itself activatable.
/// </summary>
internal sealed class AlwaysActivatableItemDescriptor : ItemDescriptor {
    public AlwaysActivatableItemDescriptor(ItemCategory category, ItemSize size) : base(category, size) {
    }
    public override bool isActivable {
        get {
            return true;
        }
    }
}
