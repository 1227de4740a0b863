/*
 * Stack index, expiry time, per-stack damage and maximum stacks, plus a bool hit dispatcher.
 */
using Svelto.ECS;

interface IStackableBuffComponent
{
	int currentStackIndex { get; set; }
	float buffStackExpireTime { get; set; }
	int buffDamagePerStack { get; set; }
	int buffMaxStacks { get; set; }
	Svelto.ECS.DispatchOnSet<bool> stackableHit { get; }
}
