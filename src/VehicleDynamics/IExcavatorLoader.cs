/*
 * Excavator-loader controls with front and rear buckets. Swing, boom, arm and both buckets each
 * take an input through a Set method, return it through a Get method, and have a position. The
 * interface adds a collision check, an always-active aguilon mode, bucket-opening blocking, and
 * open and close bucket pedal readings. It also has moving checks for boom, arm, swing and bucket,
 * plus a bucket-opening check.
 */
using UnityEngine;

namespace VehicleDynamics
{
    public interface IExcavatorLoader
    {
		bool Enabled {get;set;}

		void CheckCollisions();

        void SetSwingInput(float input);

        void SetBoomInput(float input);

        void SetArmInput(float input);

        void SetRearBucketInput(float input);

        void SetFrontBucketInput(float input);

		void SetAguilonMode(bool _enable);
		
		void SetAguilonModeAlwaysActive(bool enable);
		
		void SetBucketOpeningBlocked(bool blocked);
		
		float GetSwingInput();

		float GetBoomInput();
		
		float GetArmInput();

		float GetRearBucketInput();

        float GetFrontBucketInput();

		float BoomPosition { get; }

		float ArmPosition{ get; }

		float FrontBucketPosition { get; }

        float RearBucketPosition { get; }

		float SwingPosition { get; }

		float GetOpenBucketPedal ();

		float GetCloseBucketPedal ();

		bool AguilonMode {get;}

		bool IsBoomMoving();

		bool IsArmMoving();

		bool IsSwingMoving();

		bool IsBucketMoving();

		bool IsBucketOpening();
    }
}
