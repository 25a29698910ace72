// Stand-in for the vehicle physics engine's excavator arm control: plain values, nothing
// simulated.
using UnityEngine;

namespace VehiclePhysics.Specialized
{
    public class ExcavatorControl : MonoBehaviour
    {
        public float swingInput;
        public float boomInput;
        public float stickInput;
        public float bucketInput;

        public float swingPosition;
        public float boomPosition;
        public float stickPosition;
        public float bucketPosition;

        public Component swingJoint;
        public Component boomJoint;
        public Component stickJoint;
        public Component bucketJoint;
    }
}
