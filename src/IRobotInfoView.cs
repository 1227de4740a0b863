/*
 * Write-only robot info panel fields: title and description, a toggle for showing power and rank,
 * their progress ratios, texts and values, and two lists of localized text lines.
 */
using System.Collections.Generic;

internal interface IRobotInfoView
{
    string title { set; }
    string description { set; }
    bool showPowerAndRank { set; }
    float rankProgressRatio { set; }
    string rankProgressText { set; }
    int subRank { set; }
    int majorRank { set; }
    float powerProgressRatio { set; }
    string powerProgressText { set; }
    int power { set; }
    IList<LocalizedTextTriple> statLines { set; }
    IList<LocalizedTextTriple> cpuAndRRLines { set; }
}
