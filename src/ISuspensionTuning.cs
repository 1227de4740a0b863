/// <summary>
/// Reads and writes suspension stiffness and damping as floats.
/// </summary>
interface ISuspensionTuning
{
    float GetStiffness();

    void SetStiffness(float stiffness);

    float GetDamping();

    void SetDamping(float damping);
}
