/*
 * Component that supplies a fade-away speed and reads and writes the current alpha.
 */
using Svelto.ES.Legacy;

interface IFadeAwayComponent : IComponent
{
    float GetFadeAwaySpeed();

    float GetCurrentAlpha();

    void SetCurrentAlpha(float alpha);
}
