// Stand-in for the Unity engine, with just the members the scripts use.
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;

        public static implicit operator bool(GameObject gameObject) => gameObject != null;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();

        // calls the script's own method, as the engine calls Awake, Start and OnDestroy.
        public void SendMessage(string name) =>
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}
