/*
 * Passes excavator swing, boom, arm and bucket inputs to an ExcavatorControl and reads back its
 * joint positions and rotations. Inputs are zeroed when the engine is off or Enabled is false. In
 * AguilonMode, lowering the boom or arm stops while any shovel RampCollider reports a collision.
 * CreateIfExcavator only checks that the control exists; SetVehicle must run before any input or
 * getter, since it fills the control, engine and collider references.
 */
using UnityEngine;
using VehiclePhysics.Specialized;

namespace VehicleDynamics
{
    public class Excavator : IExcavator, IVehicleReliant
    {
        public bool AguilonMode { get; private set; }

        private ExcavatorControl excavatorControl;
        IEngine engine;
        RampCollider[] shovelColliders;
        private bool enabled = true;

        /// <summary>
        /// Builds an empty instance; its references stay null until SetVehicle.
        /// </summary>
        public static Excavator CreateIfExcavator(Vehicle vehicle)
        {
            if (vehicle.VehicleBase.GetComponent<ExcavatorControl>() != null)
            {
                return new Excavator();
            }

            return null;
        }

        public void SetVehicle(Vehicle vehicle)
        {
            excavatorControl = vehicle.VehicleBase.GetComponent<ExcavatorControl>();
            engine = vehicle.GetInteriorComponent<IEngine>();
            // The true argument includes inactive children, so colliders on disabled objects are
            // still polled.
            shovelColliders = vehicle.VehicleBase.GetComponentsInChildren<RampCollider>(true);
        }

        public void SetSwingInput(float input)
        {
            excavatorControl.swingInput = IsOn() && enabled ? input : 0;
        }

        /// <summary>
        /// Non-positive input under AguilonMode with the shovel on the ground forces zero. Positive
        /// input still passes the engine and Enabled gate, so the boom can be raised out of
        /// contact.
        /// </summary>
        public void SetBoomInput(float input)
        {
            if (input <= 0 && AguilonMode && IsShovelCollidingWithGround() == true)
            {
                excavatorControl.boomInput = 0;
            }
            else
            {
                excavatorControl.boomInput = IsOn() && enabled ? input : 0;
            }
        }

        /// <summary>
        /// Same rule as the boom, applied to the stick input.
        /// </summary>
        public void SetArmInput(float input)
        {
            if (input <= 0 && AguilonMode && IsShovelCollidingWithGround() == true)
            {
                excavatorControl.stickInput = 0;
            }
            else
            {
                excavatorControl.stickInput = IsOn() && enabled ? input : 0;
            }
        }

        public void SetBucketInput(float input)
        {
            excavatorControl.bucketInput = IsOn() && enabled ? input : 0;
        }

        public void SetAguilonMode(bool _enable)
        {
            AguilonMode = _enable;
        }

        public float GetSwingInput()
        {
            return excavatorControl.swingInput;
        }

        public float GetBoomInput()
        {
            return excavatorControl.boomInput;
        }

        public float GetArmInput()
        {
            return excavatorControl.stickInput;
        }

        public float GetBucketInput()
        {
            return excavatorControl.bucketInput;
        }

        bool IsOn()
        {
            return engine.IsWorking();
        }

        public float BoomPosition
        {
            get { return excavatorControl.boomPosition; }
        }

        public float ArmPosition
        {
            get { return excavatorControl.stickPosition; }
        }

        public float BucketPosition
        {
            get { return excavatorControl.bucketPosition; }
        }

        public float SwingPosition
        {
            get { return excavatorControl.swingPosition; }
        }

        public Quaternion SwingLocalRotation
        {
            get { return excavatorControl.swingJoint.transform.localRotation; }
        }

        public Quaternion BoomLocalRotation
        {
            get { return excavatorControl.boomJoint.transform.localRotation; }
        }

        public Quaternion ArmLocalRotation
        {
            get { return excavatorControl.stickJoint.transform.localRotation; }
        }

        public Quaternion BucketLocalRotation
        {
            get { return excavatorControl.bucketJoint.transform.localRotation; }
        }

        /// <summary>
        /// Positions are checked against 0 and 1, so moving means the input pushes toward a limit
        /// not yet reached; at boomPosition 1, an input of 0.5 reports false.
        /// </summary>
        public bool IsBoomMoving()
        {
            return (excavatorControl.boomPosition > 0 && excavatorControl.boomInput < 0) || (excavatorControl.boomPosition < 1 && excavatorControl.boomInput > 0);
        }

        public bool IsArmMoving()
        {
            return (excavatorControl.stickPosition > 0 && excavatorControl.stickInput < 0) || (excavatorControl.stickPosition < 1 && excavatorControl.stickInput > 0);
        }

        /// <summary>
        /// Swing has no limit check, so any nonzero input counts as moving.
        /// </summary>
        public bool IsSwingMoving()
        {
            return excavatorControl.swingInput != 0;
        }

        public bool IsBucketMoving()
        {
            return (excavatorControl.bucketPosition > 0 && excavatorControl.bucketInput < 0) || (excavatorControl.bucketPosition < 1 && excavatorControl.bucketInput > 0);
        }

        /// <summary>
        /// True as soon as one collider reports contact; false for an empty array.
        /// </summary>
        private bool IsShovelCollidingWithGround()
        {
            for (var i = 0; i < shovelColliders.Length; i++)
            {
                if (shovelColliders[i].IsColliding == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Combined with the engine state in every setter; false makes each of them write zero.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        private float _minDisplacement = 0.01f;
    }
}
