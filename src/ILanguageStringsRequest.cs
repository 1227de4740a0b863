/*
 * String-keyed service request that answers with BrawlOverrideLanguageStrings, runs as a task, and
 * can be reset.
 */
using Services.Web;
using Svelto.ServiceLayer;
using Svelto.Tasks;

internal interface ILanguageStringsRequest : IServiceRequest<string>, IAnswerOnComplete<BrawlOverrideLanguageStrings>, ITask, IServiceRequest, IAbstractTask
{
    void ResetRequest();
}
