/*
 * String-keyed service request that answers with a Texture2D, runs as a Svelto task, and carries a
 * force-refresh flag.
 */
using Svelto.ServiceLayer;
using Svelto.Tasks;
using UnityEngine;

internal interface IImageRequest : IServiceRequest<string>, IAnswerOnComplete<Texture2D>, ITask, IServiceRequest, IAbstractTask
{
    bool GetForceRefresh();
    void SetForceRefresh(bool forceRefresh);
}
