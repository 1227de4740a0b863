/// <summary>
/// Returns two name strings through separate getter methods.
/// </summary>
internal interface INameProvider
{
    string GetFirstName();
    string GetSecondName();
}
