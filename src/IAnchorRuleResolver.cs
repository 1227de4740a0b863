/*
 * Looks up an AnchorConfiguration by rule name through a bool-returning out-parameter call, and
 * reports how many rules exist.
 */
using EnginesGUI;

internal interface IAnchorRuleResolver
{
    int GetRuleCount();
    bool AnchorConfigurationForRule(string ruleName, out AnchorConfiguration configuration);
}
