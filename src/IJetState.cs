/// <summary>
/// Holds mutable jet playback state: a playing flag, level, timing values and camera distance.
/// </summary>
internal interface IJetState
{
    bool isJetPlaying { get; set; }
    float playStopTimePerLevel { get; set; }
    float lastRamp { get; set; }
    int level { get; set; }
    float cameraDistance { get; set; }
}
