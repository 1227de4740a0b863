/*
 * Reads and writes a label's text as a string.
 */
using UnityEngine;

interface ILabelSetting
{
    string GetLabelText();

    void SetLabelText(string text);
}
