using UnityEngine;

namespace VehicleDynamics {
	/// <summary>
	/// This adds hand brake torque and engagement on top of the IBrakes contract.
	/// </summary>
	public interface IExtendedBrakes : IBrakes{
		
		// Set/Get the normalized handBrake torque 0 = No handBraking, 1 = 100% handBraking
		float NormalizedHandBrakeTorque { get; set; }

		// Set/Get handBrake engagement state.		
		bool HandBrakeEngaged { get; set; }
	}
}
