/*
 * Carries the item category, size, column, row and index for a weapons change.
 */
using System;

struct WeaponsChangedEvent
{
    public ItemCategory Category;

    public ItemSize Size;

    public int Column;

    public int Row;

    public int Index;
}
