// Stand-in for the Unity engine's Collision, the argument of the OnCollisionEnter, Stay and Exit
// messages. The host's part makes it with the contact points of the touch.
namespace UnityEngine
{
    public class Collision
    {
        public ContactPoint[] contacts { get; }

        public Collision(params Vector3[] points)
        {
            contacts = new ContactPoint[points.Length];
            for (var i = 0; i < points.Length; i++)
            {
                contacts[i].point = points[i];
            }
        }
    }
}
