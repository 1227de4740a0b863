/*
 * Service request taking an int parameter, answered with a shop response.
 */
using Svelto.ServiceLayer;

internal interface IShopRequest : IServiceRequest<int>, IAnswerOnComplete<ShopResponse>, IServiceRequest
{
    void Execute();
}
