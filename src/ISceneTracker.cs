/*
 * Holds the previous Unity scene as a read-write property.
 */
using UnityEngine.SceneManagement;

interface ISceneTracker
{
    Scene previousScene { get; set; }
}
