/// <summary>
/// Abstract answerable operation that fixes its code at 2, its kind at 0 and its display name to a
/// resource string; subclasses supply the rest.
/// </summary>
internal abstract class ItemDescriptor2 : AnswerableOperation {
    public ItemDescriptor2(string serviceName, string operationName, int operationCode) : base(serviceName, operationName, operationCode) {
    }
    protected override short OperationCode() {
        return 2;
    }
    protected override string DisplayName() {
        return ResourceStrings.DescriptorDisplayName;
    }
    protected override byte Kind() {
        return 0;
    }
    protected override INetworkSession CreateDefault() {
        // The default session comes from the shared locator instance.
        return ServiceLocator.Instance().GetSession();
    }
}
