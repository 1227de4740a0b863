/*
 * Shareable service request that answers with a list of item list entries.
 */
using System.Collections.Generic;
using Svelto.ServiceLayer;

interface IItemListRequest : IServiceRequest, IAnswerOnComplete<IList<ItemListEntry>>, IShareableRequest
{
    void Execute();
}
