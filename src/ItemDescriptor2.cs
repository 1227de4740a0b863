internal abstract class ItemDescriptor2 : AnswerableOperation {
    public ItemDescriptor2(string name, string description, int id) : base(name, description, id) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected override short OperationCode() {
        return 2;
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected override string DisplayName() {
        return ResourceStrings.DescriptorDisplayName;
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected override byte Kind() {
        return 0;
    }
    protected override INetworkSession CreateDefault() {
        // Looked up on every call, so the operation uses whichever session the registry holds at
        // that moment.
        return ServiceLocator.Instance().GetSession();
    }
}
