using System.Globalization;

/// <summary>
/// Stand-in for the hidden strings: the text of an id is the id itself. Nothing is decoded.
/// </summary>
internal static class EncryptedStrings
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
