/*
 * Excavator controls for four joints: swing, boom, arm and bucket. Each takes an input through a
 * Set method, returns it through a Get method, and has a position and a moving check. An aguilon
 * mode is set by SetAguilonMode and read by AguilonMode.
 */
using UnityEngine;

namespace VehicleDynamics
{
    public interface IExcavator
    {
		bool Enabled {get;set;}

        void SetSwingInput(float input);

        void SetBoomInput(float input);

        void SetArmInput(float input);

        void SetBucketInput(float input);

		void SetAguilonMode(bool _enable);
		
		
		float GetSwingInput();

		float GetBoomInput();
		
		float GetArmInput();

		float GetBucketInput();

		float BoomPosition { get; }

		float ArmPosition{ get; }

		float BucketPosition { get; }

		float SwingPosition { get; }

		bool AguilonMode {get;}

		bool IsBoomMoving();

		bool IsArmMoving();

		bool IsSwingMoving();

		bool IsBucketMoving();
    }
}
