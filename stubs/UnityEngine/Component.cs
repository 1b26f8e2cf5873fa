// Stand-in for the Unity engine's components: Component, Behaviour, MonoBehaviour (Invoke) and Transform.
// Not Unity's code.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// Calls the method of that name, private ones too, once the given seconds of frames have run.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Application.Schedule(this, methodName, time);
        }
    }

    /// <summary>
    /// Local position, scale and rotation, with the parent that makes an object a child. The world
    /// position adds the parents' local positions.
    /// </summary>
    public sealed class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();

        Transform parentTransform;

        public Vector3 localPosition;

        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        public Vector3 localEulerAngles;

        internal Transform(GameObject owner)
        {
            gameObject = owner;
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                else
                {
                    GameObject.roots.Remove(gameObject);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
                else if (!gameObject.destroyed)
                {
                    GameObject.roots.Add(gameObject);
                }
            }
        }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// The direct child of that name, or null.
        /// </summary>
        public Transform FindChild(string name)
        {
            return children.FirstOrDefault(c => c.name == name);
        }

        public void Rotate(Vector3 eulers)
        {
            localEulerAngles = localEulerAngles + eulers;
        }

        /// <summary>
        /// This object and the objects below it that are active in the hierarchy, parents first.
        /// </summary>
        internal IEnumerable<GameObject> Tree()
        {
            if (!gameObject.activeSelf)
            {
                return Enumerable.Empty<GameObject>();
            }
            return new[] { gameObject }.Concat(children.ToArray().SelectMany(c => c.Tree()));
        }
    }
}
