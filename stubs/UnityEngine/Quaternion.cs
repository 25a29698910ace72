// Stand-in for the Unity engine's Quaternion, which the project only stores and hands on.
namespace UnityEngine
{
    public struct Quaternion
    {
    }
}
