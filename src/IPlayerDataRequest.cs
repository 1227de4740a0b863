/*
 * Service request answered with a dictionary of store item data keyed by string.
 */
using System.Collections.Generic;
using Svelto.ServiceLayer;

internal interface IPlayerDataRequest : IServiceRequest, IAnswerOnComplete<Dictionary<string, StoreItemData>>
{
    void Execute();
}
