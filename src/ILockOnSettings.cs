/// <summary>
/// Holds lock-on timings that can be written at runtime, plus read-only cone, looseness and
/// target-notification settings.
/// </summary>
internal interface ILockOnSettings
{
    float lockTime { get; set; }
    float fullLockReleaseTime { get; set; }
    float changeLockTime { get; set; }
    float lockOnConeDot { get; }
    bool isLooseLock { get; }
    bool notifyTargetOfLock { get; }
}
