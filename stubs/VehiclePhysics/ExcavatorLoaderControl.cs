// Stand-in for the vehicle physics engine's excavator-loader arm control: plain values, nothing
// simulated.
using UnityEngine;

namespace VehiclePhysics.Specialized
{
    public class ExcavatorLoaderControl : MonoBehaviour
    {
        public float swingInput;
        public float boomInput;
        public float armInput;
        public float rearBucketInput;
        public float frontBucketInput;

        public float swingInputGravity;
        public float boomInputGravity;
        public float armInputGravity;
        public float rearBucketInputGravity;
        public float frontBucketInputGravity;

        public float swingPosition;
        public float boomPosition;
        public float armPosition;
        public float frontBucketPosition;
        public float rearBucketPosition;

        public Component swingJoint;
        public Component boomJoint;
        public Component armJoint;
        public Component frontBucketJoint;
        public Component rearBucketJoint;
    }
}
