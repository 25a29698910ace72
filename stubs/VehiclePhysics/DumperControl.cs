// Stand-in for the vehicle physics engine's dump body control: plain values, nothing simulated.
using UnityEngine;

namespace VehiclePhysics.Specialized
{
    public class DumperControl : MonoBehaviour
    {
        public float rate;
        public float input;
        public float position;
        public Component dumpBodyJoint;
    }
}
