/// <summary>
/// Holds mutable ready and host flags and an int slot index.
/// </summary>
internal interface IPlayerFlags
{
    bool IsReady();
    void SetReady(bool ready);
    bool IsHost();
    void SetHost(bool host);
    int GetSlotIndex();
    void SetSlotIndex(int slotIndex);
}
