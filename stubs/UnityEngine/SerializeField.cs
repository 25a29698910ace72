// Stand-in for the Unity engine's SerializeField: marks a private field that Unity's serializer
// fills from the scene.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}
