/// <summary>
/// Holds a Svelto FasterList of Unity colliders that callers can read or replace as a whole.
/// </summary>
internal interface IColliderList
{
	Svelto.DataStructures.FasterList<UnityEngine.Collider> GetColliders();

	void SetColliders(Svelto.DataStructures.FasterList<UnityEngine.Collider> colliders);
}
