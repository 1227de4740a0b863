/*
 * Store slot presenter: takes the item view, plus availability view, slot index and display type.
 */
using Mothership;

interface IRealMoneyStoreSlotPresenter
{
	void SetItemView(IRealMoneyStoreView3 view);
	void SetAvailability(RealMoneyStoreItemCardAvailabilityView availabilityView, int slotIndex, RealMoneyStoreSlotDisplayType displayType);
}
