/// <summary>
/// Names seven filter groups, numbered explicitly from zero through six, covering movements,
/// weapons, CPU, sorting, searching, robot tier and part categories.
/// </summary>
internal enum FilterCategory
{
    Movements = 0,
    Weapons = 1,
    CPU = 2,
    SortBy = 3,
    SearchBy = 4,
    RobotTier = 5,
    PartCategories = 6,
}
