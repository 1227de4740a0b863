/*
 * Service request that runs on Execute and answers with an integer.
 */
using Svelto.ServiceLayer;

interface IIntRequest : IServiceRequest, IAnswerOnComplete<int>
{
    void Execute();
}
