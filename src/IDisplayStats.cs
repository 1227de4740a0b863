/*
 * Supplies display strings for name, description, icon, color and tooltip. Each attribute and the
 * perk have their own dispatcher carrying an int, and a separate dispatcher carries season
 * information.
 */
using Svelto.ECS.Legacy;

interface IDisplayStats
{
    string GetName();

    string GetDescription();

    string GetIcon();

    string GetColor();

    string GetTooltip();

    Dispatcher<IDisplayStats, int> GetStrengthDispatcher();

    Dispatcher<IDisplayStats, int> GetAgilityDispatcher();

    Dispatcher<IDisplayStats, int> GetIntellectDispatcher();

    Dispatcher<IDisplayStats, int> GetStaminaDispatcher();

    Dispatcher<IDisplayStats, int> GetLuckDispatcher();

    Dispatcher<IDisplayStats, int> GetPerkDispatcher();

    Dispatcher<IDisplayStats, SeasonInformation> GetSeasonDispatcher();
}
