/*
 * Component that controls an animation's playback and looping, and adds or removes callbacks for
 * its start and end.
 */
using System;
using Svelto.ES.Legacy;

interface IAnimationEvents : IComponent
{
    void SubscribeStart(Action callback);

    void SubscribeEnd(Action callback);

    void UnsubscribeStart(Action callback);

    void UnsubscribeEnd(Action callback);

    void Play();

    void Stop();

    void SetLooping(bool looping);
}
