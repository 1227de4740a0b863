/*
 * Store item bundle, shortcut mode and a settable enabled flag for a shortcut.
 */
using Mothership;

interface IRealMoneyStoreShortCutComponent
{
	RealMoneyStoreItemBundle GetStoreItemBundle();
	ShortCutMode GetShortCutMode();
	bool IsShortCutEnabled();
	void SetShortCutEnabled(bool enabled);
}
