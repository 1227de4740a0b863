using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ExitGames.Client.Photon;
using Svelto.ServiceLayer;

/// <summary>
/// A list shown in pages: LoadPage asks the item list request for the items and keeps the page's
/// share of them. Until a page is loaded pageData is null.
/// </summary>
internal abstract class PagedDataBase
{
    private readonly ProviderContext _context;
    private readonly IServiceRequestFactory _requestFactory;

    protected IList<ItemListEntry> pageData;
    protected List<ItemListEntry> pageItems;

    protected PagedDataBase(ProviderContext context, IServiceRequestFactory requestFactory, IPlayerLoader playerLoader, EventSink eventSink)
    {
        _context = context;
        _requestFactory = requestFactory;
    }

    public abstract int CountItems(int section);

    public IEnumerator LoadPage(int page)
    {
        TaskService<IList<ItemListEntry>> task = _requestFactory.Create<IItemListRequest>().AsTask();
        yield return task;
        if (task.succeeded)
        {
            pageData = task.result;
            pageItems = pageData.Skip(page * _context.pageSize).Take(_context.pageSize).ToList();
        }
    }
}

/// <summary>
/// How the paged list is laid out.
/// </summary>
internal sealed class ProviderContext
{
    public readonly int pageSize;

    public ProviderContext(int pageSize)
    {
        this.pageSize = pageSize;
    }
}

internal class EventSink
{
}

internal sealed class ItemListEntry
{
    public string name;
}

/// <summary>
/// Loads the item list: parameter 0 of the response holds the items' names.
/// </summary>
internal sealed class ItemListRequest : PhotonRequest<IList<ItemListEntry>>, IItemListRequest
{
    public ItemListRequest() : base("Items", "LoadItemList", 24)
    {
    }

    protected override IList<ItemListEntry> ParseResponse(OperationResponse response)
    {
        return ((object[])response.Parameters[0]).Select(name => new ItemListEntry { name = (string)name }).ToList();
    }
}
