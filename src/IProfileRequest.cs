/*
 * Shareable service request that runs on Execute and answers with a party captain request.
 */
using Svelto.ServiceLayer;

interface IProfileRequest : IServiceRequest, IAnswerOnComplete<PartyCaptainRequest>, IShareableRequest
{
    void Execute();
}
