/// <summary>
/// Nine capture-point and spawn events; an unset field of this type defaults to CaptureStarted, the
/// value 0.
/// </summary>
internal enum CaptureEventType
{
	CaptureStarted,
	CaptureStoppedNoAttackers,
	CaptureStoppedByDefenders,
	CaptureLocked,
	CaptureUnlocked,
	CaptureCompleted,
	SegmentCompleted,
	Dominating,
	Spawn
}
