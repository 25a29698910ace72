// Stand-in for the Unity engine's Bounds, which IBlade only names.
namespace UnityEngine
{
    public struct Bounds
    {
    }
}
