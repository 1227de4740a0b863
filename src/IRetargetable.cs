/// <summary>
/// Points the implementer at a new target identified by a string.
/// </summary>
internal interface IRetargetable
{
    void Retarget(string target);
}
