/// <summary>
/// Sets and reads the Mothership top bar, its build mode and style, and signals style changes.
/// </summary>
internal interface ITopBarController
{
	void SetTopBarBuildMode(global::Mothership.TopBarBuildMode buildMode);

	void SetTopBar(global::Mothership.TopBar buildModeTopBar);

	void SetTopBarStyle(TopBarStyle topBarStyle);

	void NotifyTopBarStyleChanged();

	global::Mothership.TopBar GetTopBar();
}
