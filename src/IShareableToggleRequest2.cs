/*
 * Has the same force-refresh shape as IShareableToggleRequest, but answers with cvc.
 */
using Svelto.ServiceLayer;

internal interface IShareableToggleRequest2 : IServiceRequest, IAnswerOnComplete<cvc>, IShareableRequest
{
    bool GetForceRefresh();
    void SetForceRefresh(bool forceRefresh);
}
