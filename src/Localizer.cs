/// <summary>
/// Localised strings by key. No language file exists, so a key stands for its own text.
/// </summary>
internal static class Localizer
{
    public static string GetString(string key)
    {
        return StringTableBase<StringTable>.Instance.GetString(key);
    }
}

internal class StringTableBase<T> where T : StringTableBase<T>, new()
{
    public static readonly T Instance = new T();

    public string GetString(string key)
    {
        return key;
    }
}

internal sealed class StringTable : StringTableBase<StringTable>
{
}

internal static class ResourceStrings
{
    public static string DescriptorDisplayName
    {
        get { return Localizer.GetString("DescriptorDisplayName"); }
    }
}
