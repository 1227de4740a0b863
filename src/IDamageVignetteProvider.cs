/// <summary>
/// Returns a damage vignette indicator from the simulation hardware namespace.
/// </summary>
interface IDamageVignetteProvider
{
    global::Simulation.Hardware.DamageVignetteIndicator GetDamageVignette();
}
