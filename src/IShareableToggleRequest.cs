/*
 * Shareable service request that answers with yw and carries a force-refresh flag.
 */
using Svelto.ServiceLayer;

internal interface IShareableToggleRequest : IServiceRequest, IAnswerOnComplete<yw>, IShareableRequest
{
    bool GetForceRefresh();
    void SetForceRefresh(bool forceRefresh);
}
