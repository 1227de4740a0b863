using Svelto.ServiceLayer;

/// <summary>
/// Shareable service request answered on completion with a store response.
/// </summary>
internal interface IStoreRequest : IServiceRequest, IAnswerOnComplete<StoreResponse>, IShareableRequest
{
    void Execute();
}
