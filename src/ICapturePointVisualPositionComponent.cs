/// <summary>
/// Reads and writes the CapturePointVisualPosition shown for a capture point.
/// </summary>
interface ICapturePointVisualPositionComponent
{
	CapturePointVisualPosition GetVisualPosition();
	void SetVisualPosition(CapturePointVisualPosition visualPosition);
}
