/*
 * Exposes an inventory with callbacks for changes and item lookup by index or by descriptor. It
 * checks whether an item is present or fits a size, and loads through an enumerator that can force
 * a reload.
 */
using System;
using System.Collections;

interface IInventory
{
    void SubscribeChanged(Action callback);

    void UnsubscribeChanged(Action callback);

    int GetItemCount();

    ItemEquipmentDescriptor GetItem(int index);

    ItemEquipmentDescriptor GetItem(ItemDescriptor descriptor);

    bool HasItem(int id);

    bool CanFitItem(int id, ItemSize size);

    IEnumerator LoadInventory(bool forceReload);
}
