/*
 * Forklift fork controls. Lift, tilt, side shift and forward shift each take an input through a
 * setter and report a value and an in-motion flag; lift is also given in centimetres. The
 * interface also exposes tines lights and an out-of-frustum event. It returns the visual
 * transform, the fork transform and a pallet controller.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IFork
	{
		float LiftInCm { get; }
		float Lift { get; }
		float Tilt { get; }
		float SideShift { get; }
		float ForwardShift { get; }

        bool IsLifting { get; }
        bool IsTitling { get; }
        bool IsSideShifting { get; }
        bool IsForwardShifting { get; }

		bool TinesLights { get; }

        bool IsMoving();
        Movement GetMovement();

        void SetLiftInput(float liftInput);
        void SetTiltInput(float tiltInput);
        void SetSideShifter(float sideShifterInput);
        void SetForwardShifter(float forwardShifterInput);
		void SetTinesPoint(bool tinesPointsInput);

		event System.Action OnOutOfFrustum;

		Transform GetVisual();

		Transform GetFork();
		ForkPalletController GetPalletController();
	}
}
