// Stand-in for the Unity engine's Transform, the host's type: a place in the parent/child
// hierarchy with a position. No rotation maths: rotations are stored, never applied.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        /// <summary>
        /// Keeps the world position, as Unity does by default. Null makes this a root.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            var worldPosition = position;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            position = worldPosition;
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            return point - position;
        }
    }
}
