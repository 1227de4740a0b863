/*
 * Sets a text string or clears it.
 */
using Simulation.Hardware;

interface ITextHandler
{
    void SetText(string text);

    void ClearText();
}
