/*
 * Exposes a Unity Animation, its clip name, a playing flag and an int-carrying legacy dispatcher.
 */
using Svelto.ECS;
using Svelto.ECS.Legacy;

interface IAnimationPlaybackComponent
{
	bool IsPlaying();
	void SetPlaying(bool playing);
	UnityEngine.Animation GetAnimation();
	string GetClipName();
	Dispatcher<IAnimationPlaybackComponent, int> GetDispatcher();
}
