/*
 * Mediates inputs for a machine with swing, boom, arm, rear bucket and front bucket through an
 * ExcavatorLoaderControl, gating each on the engine running and Enabled. CheckCollisions polls the
 * shovel CollisionCheckers into per-direction flags. While any contact exists it raises every
 * input gravity to 100; otherwise it restores the values captured in SetVehicle. When aguilon mode
 * resolves on, the swing, boom, arm and rear bucket setters refuse moves toward a colliding side
 * and record the refusal, so the moving queries still report movement. SetVehicle must run first,
 * and the setters read whatever flags the latest CheckCollisions left.
 */
using UnityEngine;
using VehiclePhysics.Specialized;

namespace VehicleDynamics
{
    public class ExcavatorLoader : IExcavatorLoader, IVehicleReliant
    {
        public bool AguilonMode { get; private set; }

        private ExcavatorLoaderControl excavatorControl;
        IEngine engine;

        private bool enabled = true;
        private bool isShovelColliding = false;
        /// <summary>
        /// Rebuilt by CheckCollisions and read by the setters; between calls they keep their last
        /// values.
        /// </summary>
        private bool CollidingFromRight = false;
        private bool CollidingFromLeft = false;
        private bool CollidingFromUp = false;
        private bool CollidingFromDown = false;
        private bool CollidingFromForward = false;
        private bool CollidingFromBack = false;

        /// <summary>
        /// Set when a setter zeroed a move because of a collision, and cleared at the start of that
        /// setter's next aguilon-resolved call.
        /// </summary>
        private bool AguilonActivatedInBucket = false;
        private bool AguilonActivatedInBoom = false;
        private bool AguilonActivatedInArm = false;
        private bool AguilonActivatedInSwing = false;

        /// <summary>
        /// When true, overrides AguilonMode in IsAguilonModeResolve.
        /// </summary>
        private bool isAguilonModeAlwaysActive = false;
        /// <summary>
        /// When true, the front bucket input is forced to zero in both directions.
        /// </summary>
        private bool isShovelOpeningBlocked = false;

        /// <summary>
        /// Captured in SetVehicle so CollisionFriction can restore them after contact ends.
        /// </summary>
        private float initialSwingGravityFactor;
        private float initialArmGravityFactor;
        private float initialBoomGravityFactor;
        private float initialRearBucketGravityFactor;
        private float initialFrontBucketGravityFactor;

        private CollisionChecker[] shovelColliders;

        public void SetVehicle(Vehicle vehicle)
        {
            excavatorControl = vehicle.VehicleBase.GetComponent<ExcavatorLoaderControl>();

            initialSwingGravityFactor = excavatorControl.swingInputGravity;
            initialArmGravityFactor = excavatorControl.armInputGravity;
            initialBoomGravityFactor = excavatorControl.boomInputGravity;
            initialRearBucketGravityFactor = excavatorControl.rearBucketInputGravity;
            initialFrontBucketGravityFactor = excavatorControl.frontBucketInputGravity;

            engine = vehicle.GetInteriorComponent<IEngine>();
            // Includes inactive children, so disabled checkers are polled too.
            shovelColliders = vehicle.VehicleBase.GetComponentsInChildren<CollisionChecker>(true);
        }

        public void SetAguilonModeAlwaysActive(bool enable)
        {
            isAguilonModeAlwaysActive = enable;
        }

        public void SetBucketOpeningBlocked(bool blocked) 
        {
            isShovelOpeningBlocked = blocked;
        }

        /// <summary>
        /// Under aguilon, input 0 always passes. A positive input passes unless colliding from the
        /// right, a negative one unless colliding from the left, and any nonzero input is refused
        /// while colliding from the back. Example: input 0.7 with CollidingFromRight writes 0 and
        /// sets AguilonActivatedInSwing.
        /// </summary>
        public void SetSwingInput(float input)
        {
            if (IsAguilonModeResolve()) 
            {
                AguilonActivatedInSwing = false;
                if((((input > 0 && CollidingFromRight == false) || (input < 0 && CollidingFromLeft == false)) && CollidingFromBack == false) || input == 0)
                {
                    excavatorControl.swingInput = IsOn() && enabled ? input : 0;
                }
                else 
                {
                    excavatorControl.swingInput = 0;
                    AguilonActivatedInSwing = true;
                }
            }
            else
            {
                excavatorControl.swingInput = IsOn() && enabled ? input : 0;
            }
        }

        /// <summary>
        /// Under aguilon, only lowering is checked: a negative input is refused while colliding
        /// from below or behind. Zero or positive input goes on to the engine and Enabled gate.
        /// </summary>
        public void SetBoomInput(float input)
        {
            if (IsAguilonModeResolve())
            {
                AguilonActivatedInBoom = false;
                if ((input < 0 && CollidingFromDown == false && CollidingFromBack == false) || input >= 0) 
                {
                    excavatorControl.boomInput = IsOn() && enabled ? input : 0;
                }
                else 
                {
                    excavatorControl.boomInput = 0;
                    AguilonActivatedInBoom = true;
                }
            }
            else
            {
                excavatorControl.boomInput = IsOn() && enabled ? input : 0;
            }
        }

        /// <summary>
        /// Same rule as the boom, applied to the arm input.
        /// </summary>
        public void SetArmInput(float input)
        {
            if (IsAguilonModeResolve())
            {
                AguilonActivatedInArm = false;
                if ((input < 0 && CollidingFromDown == false && CollidingFromBack == false) || input >= 0)
                {
                    excavatorControl.armInput = IsOn() && enabled ? input : 0;
                }
                else
                {
                    excavatorControl.armInput = 0;
                    AguilonActivatedInArm = true;
                }
            }
            else
            {
                excavatorControl.armInput = IsOn() && enabled ? input : 0;
            }
        }

        /// <summary>
        /// Same rule as the boom, applied to the rear bucket input.
        /// </summary>
        public void SetRearBucketInput(float input)
        {
            if (IsAguilonModeResolve())
            {
                AguilonActivatedInBucket = false;
                if ((input < 0 && CollidingFromDown == false && CollidingFromBack == false) || input >= 0)
                {
                    excavatorControl.rearBucketInput = IsOn() && enabled ? input : 0;
                }
                else
                {
                    excavatorControl.rearBucketInput = 0;
                    AguilonActivatedInBucket = true;
                }
            }
            else
            {
                excavatorControl.rearBucketInput = IsOn() && enabled ? input : 0;
            }
        }

        /// <summary>
        /// Ignores aguilon and collisions; only the engine, Enabled and the opening block gate it.
        /// </summary>
        public void SetFrontBucketInput(float input)
        {
            excavatorControl.frontBucketInput = IsOn() && enabled && !isShovelOpeningBlocked ? input : 0;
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
            return excavatorControl.armInput;
        }

        public float GetRearBucketInput()
        {
            return excavatorControl.rearBucketInput;
        }

        public float GetFrontBucketInput() 
        {
            return excavatorControl.frontBucketInput;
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
            get { return excavatorControl.armPosition; }
        }

        public float FrontBucketPosition
        {
            get { return excavatorControl.frontBucketPosition; }
        }

        public float RearBucketPosition
        {
            get { return excavatorControl.rearBucketPosition; }
        }

        public float SwingPosition
        {
            get { return excavatorControl.swingPosition; }
        }

        /// <summary>
        /// Splits the signed front bucket input into two pedal readings. A value of -0.4 gives 0
        /// here and 0.4 from GetCloseBucketPedal, while 0.4 gives 0.4 here and 0 there.
        /// </summary>
        public float GetOpenBucketPedal() 
        {
            float position = 0.0f;
            if (excavatorControl.frontBucketInput > 0) 
            {
                position = excavatorControl.frontBucketInput;
            }

            return position;
        }

        public float GetCloseBucketPedal()
        {
            float position = 0.0f;
            if (excavatorControl.frontBucketInput < 0)
            {
                position = Mathf.Abs(excavatorControl.frontBucketInput);
            }

            return position;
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
            get { return excavatorControl.armJoint.transform.localRotation; }
        }

        public Quaternion FrontBucketLocalRotation
        {
            get { return excavatorControl.frontBucketJoint.transform.localRotation; }
        }

        public Quaternion RearBucketLocalRotation
        {
            get { return excavatorControl.rearBucketJoint.transform.localRotation; }
        }

        /// <summary>
        /// Uses a 0.05 dead zone on the written input. It also returns true while the last
        /// aguilon-resolved call was refused, so a blocked lowering still reports movement.
        /// Example: boom input -0.6 with CollidingFromDown writes 0, but this returns true.
        /// </summary>
        public bool IsBoomMoving()
        {
            return System.Math.Abs(excavatorControl.boomInput) >= 0.05f || AguilonActivatedInBoom;
        }

        public bool IsArmMoving()
        {
            return System.Math.Abs(excavatorControl.armInput) >= 0.05f || AguilonActivatedInArm;
        }

        public bool IsSwingMoving()
        {
            return System.Math.Abs(excavatorControl.swingInput) >= 0.05f || AguilonActivatedInSwing;
        }

        public bool IsBucketMoving()
        {
            return System.Math.Abs(excavatorControl.rearBucketInput) >= 0.05f || AguilonActivatedInBucket;
        }

        /// <summary>
        /// Counts input above the dead zone in either direction, closing as well as opening.
        /// </summary>
        public bool IsBucketOpening() 
        {
            return System.Math.Abs(excavatorControl.frontBucketInput) >= 0.05f;
        }

        /// <summary>
        /// Always-active takes precedence; otherwise the value from SetAguilonMode applies.
        /// </summary>
        bool IsAguilonModeResolve()
        {
            if (isAguilonModeAlwaysActive)
            {
                return true;
            }
            else
            {
                return AguilonMode;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Applied to all five axes at once, including the front bucket, which has no aguilon
        /// check.
        /// </summary>
        void CollisionFriction(bool enable) 
        {
            excavatorControl.swingInputGravity = enable ? 100 : initialSwingGravityFactor;
            excavatorControl.armInputGravity = enable ? 100 : initialArmGravityFactor;
            excavatorControl.boomInputGravity = enable ? 100 : initialBoomGravityFactor;
            excavatorControl.rearBucketInputGravity = enable ? 100 : initialRearBucketGravityFactor;
            excavatorControl.frontBucketInputGravity = enable ? 100 : initialFrontBucketGravityFactor;
        }

        /// <summary>
        /// Clears every flag first so contacts from earlier calls do not persist, then ORs in each
        /// checker's reports. With no checkers, all flags stay false and the original gravities are
        /// restored.
        /// </summary>
        public void CheckCollisions()
        {
            isShovelColliding = CollidingFromRight = CollidingFromLeft = CollidingFromUp = CollidingFromForward = CollidingFromBack = CollidingFromDown = false;
            for (var i = 0; i < shovelColliders.Length; i++)
            {
                if (shovelColliders[i].IsColliding == true)
                {
                    isShovelColliding = true;
                }
                if (shovelColliders[i].CollisionFromRight == true)
                {
                    CollidingFromRight = true;
                }
                if (shovelColliders[i].CollisionFromLeft == true)
                {
                    CollidingFromLeft = true;
                }
                if (shovelColliders[i].CollisionFromUp == true)
                {
                    CollidingFromUp = true;
                }
                if (shovelColliders[i].CollisionFromDown == true)
                {
                    CollidingFromDown = true;
                }
                if (shovelColliders[i].CollisionFromForward == true)
                {
                    CollidingFromForward = true;
                }
                if (shovelColliders[i].CollisionFromBack == true)
                {
                    CollidingFromBack = true;
                }
            }
            CollisionFriction(isShovelColliding);
        }

        private float _minDisplacement = 0.01f;
    }
}
