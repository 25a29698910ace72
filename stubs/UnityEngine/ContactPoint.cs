// Stand-in for the Unity engine's ContactPoint: where a collision touches, in world space.
namespace UnityEngine
{
    public struct ContactPoint
    {
        public Vector3 point;
    }
}
