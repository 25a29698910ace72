using UnityEngine;
using VehiclePhysics;
using VehiclePhysics.Specialized;

namespace VehicleDynamics {
	/// <summary>
	/// Mode values come from VPDieselElectricController.AutoSpeedMode, so this contract depends on
	/// that physics type.
	/// </summary>
	public interface IAutoSpeedMode : IVehiclePhysicsReliant {
		/// <summary>
		/// This is read-only here; switch modes through SetMode.
		/// </summary>
		VPDieselElectricController.AutoSpeedMode AutoSpeedModeSwitch { get;  }

		void SetMode(VPDieselElectricController.AutoSpeedMode newMode);

		// Indicates whether the target speed has been actively set by the
		// user (or by some other agent than the automatic speed mode):
		bool IsSpeedSetActive { get; }

		// Target speed for the auto speed control. Units are specific to
		// the auto speed mode.
		float TargetSpeed { get; }

		// Modify the target speed by the user. Will check for speed limits
		// without affecting the actual target speed.
		void ModifySpeed(float value);

		// Set the current speed as active target speed for the AutoSpeedMode
		void SetCurrentSpeed();

		// Store the current speed as the last known speed
		void SetLastSpeed();

		// The speed mode can be temporarily disabled to avoid controlling the
		// accelerator. This is supposed to be used by the speed monitor system.
		bool AutoSpeedDisabled { get; set; }
	}
}
