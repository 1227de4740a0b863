/// <summary>
/// Exposes read-only rotor data of type esr.
/// </summary>
internal interface IRotorSource
{
    esr rotorData { get; }
}
