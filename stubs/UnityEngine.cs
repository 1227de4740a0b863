// Plain stand-in for the UnityEngine engine API (the engine is not rebuilt): only the members that
// the project calls. Time is moved on by EngineFrame, which plays the engine's frame loop.
using System;

namespace UnityEngine
{
    public class GameObject
    {
        private bool _active = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; set; }

        // No transform hierarchy is modelled, so an object is active in the hierarchy when it is
        // active itself.
        public bool activeInHierarchy
        {
            get { return _active; }
        }

        public void SetActive(bool value)
        {
            _active = value;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; set; }
    }

    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; }
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return value < 0f ? 0f : (value > 1f ? 1f : value);
        }

        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Clamp01(t);
        }

        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }

    public static class Application
    {
        // The host program owns the process, so there is no player to close here.
        public static void Quit()
        {
        }
    }

    public struct AnimatorStateInfo
    {
        public float normalizedTime;
    }

    // Every state lasts one second, so the normalized time grows by speed per second of Time.time.
    public class Animator
    {
        private float _speed = 1f;
        private float _startTime;
        private float _startNormalizedTime;

        public float speed
        {
            get { return _speed; }
            set
            {
                _startNormalizedTime = NormalizedTime();
                _startTime = Time.time;
                _speed = value;
            }
        }

        // FNV-1a, so a state name gives the same hash in every run.
        public static int StringToHash(string name)
        {
            uint hash = 2166136261;
            foreach (char c in name)
            {
                hash = (hash ^ c) * 16777619;
            }
            return (int)hash;
        }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            _startNormalizedTime = normalizedTime;
            _startTime = Time.time;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { normalizedTime = NormalizedTime() };
        }

        private float NormalizedTime()
        {
            return _startNormalizedTime + (Time.time - _startTime) * _speed;
        }
    }

    // Its clip lasts one second of Time.time.
    public class Animation
    {
        private float _playStartTime = float.NegativeInfinity;

        public bool isPlaying
        {
            get { return Time.time - _playStartTime < 1f; }
        }

        public void Play()
        {
            _playStartTime = Time.time;
        }

        public void Stop()
        {
            _playStartTime = float.NegativeInfinity;
        }
    }

    public class AnimationCurve
    {
    }

    public class BitStream
    {
    }

    public class Bounds
    {
    }

    public class Camera
    {
    }

    public class Collider
    {
    }

    public class Color
    {
    }

    public class KeyCode
    {
    }

    public class Material
    {
    }

    public class MeshCollider
    {
    }

    public class ParticleSystem
    {
    }

    public class Quaternion
    {
    }

    public class RaycastHit
    {
    }

    public class Renderer
    {
    }

    public class Rigidbody
    {
    }

    public class Shader
    {
    }

    public class Texture2D
    {
    }

    public class Texture
    {
    }

    public class TrailRenderer
    {
    }

    public class Transform
    {
    }

    public class Vector2
    {
    }

    public class Vector3
    {
    }

    public class Vector4
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
    }
}
