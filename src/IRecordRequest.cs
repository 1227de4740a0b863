/*
 * Service request that runs on Execute and answers with a record result.
 */
using Svelto.ServiceLayer;

interface IRecordRequest : IServiceRequest, IAnswerOnComplete<RecordResult>
{
    void Execute();
}
