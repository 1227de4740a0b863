/// <summary>
/// Counts rules and maps a rule string to a sprite name when found.
/// </summary>
interface ISpriteRuleProvider
{
	int GetRuleCount();
	bool SpriteTargetForRule(string rule, out string spriteName);
}
