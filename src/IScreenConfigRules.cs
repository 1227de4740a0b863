/*
 * Exposes an array of rule names and an array of screen configuration rule specifications.
 */
using EnginesGUI;

internal interface IScreenConfigRules
{
    string[] ruleNames { get; }
    ScreenConfigRulesSpecification[] screenConfigurationRulesSpecifications { get; }
}
