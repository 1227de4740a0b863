/// <summary>
/// Holds a grounded flag and a count of grounded wheels, both settable.
/// </summary>
interface IGroundedState
{
    bool grounded { get; set; }
    int groundedWheelCount { get; set; }
}
