// Stand-in for the Unity engine's MonoBehaviour: the base of scripts that the host sends messages
// such as Awake, Update and OnCollisionEnter (see GameObject.SendMessage).
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
