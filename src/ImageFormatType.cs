/// <summary>
/// Two int-backed image formats: Jpg as 0 and Png as 1.
/// </summary>
enum ImageFormatType : int
{
  Jpg = 0,
  Png = 1
}
