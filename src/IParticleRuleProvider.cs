/*
 * Counts rules and resolves a rule string to a ParticleConfiguration, returning whether it
 * succeeded.
 */
using EnginesGUI;

interface IParticleRuleProvider
{
	int GetRuleCount();
	bool ParticleTargetForRule(string rule, out ParticleConfiguration configuration);
}
