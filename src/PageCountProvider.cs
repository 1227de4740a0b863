/*
 * Reports item counts for a paged provider: only section 0 has items, counted from pageItems once
 * pageData is non-null.
 */
using Svelto.ServiceLayer;

internal sealed class PageCountProvider : PagedDataBase
{
    public PageCountProvider(ProviderContext context, IServiceRequestFactory requestFactory, IPlayerLoader playerLoader, EventSink eventSink)
        : base(context, requestFactory, playerLoader, eventSink)
    {
    }

    public override int CountItems(int section)
    {
        if (section == 0)
        {
            // Until page data loads, the section reports empty.
            if (pageData == null)
            {
                return 0;
            }

            return pageItems.Count;
        }

        // Any other section, including a negative index, always reports zero items.
        return 0;
    }
}
