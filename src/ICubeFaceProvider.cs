/// <summary>
/// Reports which cube face counts as front, back and top.
/// </summary>
interface ICubeFaceProvider
{
    CubeFace GetFrontFace();

    CubeFace GetBackFace();

    CubeFace GetTopFace();
}
