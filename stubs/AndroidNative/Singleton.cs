// Stand-in for the Android plug-in's SA.Pattern.Singleton: Instance is the live T in the scene, else a new
// GameObject named after T holding a new T. Not the plug-in's code.
using UnityEngine;

namespace SA.Pattern
{
    public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
    {
        public static T Instance
        {
            get
            {
                T live = FindObjectOfType<T>();
                return live != null ? live : new GameObject(typeof(T).Name).AddComponent<T>();
            }
        }
    }
}
