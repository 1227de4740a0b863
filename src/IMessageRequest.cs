/*
 * Service request answered on completion with an item bought response.
 */
using Svelto.ServiceLayer;

internal interface IMessageRequest : IServiceRequest, IAnswerOnComplete<ItemBoughtResponse>
{
    void Execute();
}
