/*
 * Shareable service request that answers with a read-only map from cube type to progression group
 * and accepts a parameter override.
 */
using Svelto.DataStructures;
using Svelto.ServiceLayer;

interface ICubeDataRequest : IServiceRequest, IAnswerOnComplete<ReadOnlyDictionary<CubeTypeID, ProgressionGroup>>, IShareableRequest
{
    void Execute();

    void ApplyOverride(ParameterOverride parameterOverride);
}
