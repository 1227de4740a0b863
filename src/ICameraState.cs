/// <summary>
/// Holds mutable camera state: a float distance, an int level, and enabled and inverted flags.
/// </summary>
internal interface ICameraState
{
    float GetDistance();
    void SetDistance(float distance);
    int GetLevel();
    void SetLevel(int level);
    bool IsEnabled();
    void SetEnabled(bool enabled);
    bool IsInverted();
    void SetInverted(bool inverted);
}
