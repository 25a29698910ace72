using UnityEngine;

namespace VehicleDynamics {
	/// <summary>
	/// This scale runs opposite to the brake: 1 here means no clutching.
	/// </summary>
	public interface IClutch {

		// Set/Get the normalized Clutch force 0 = Maximum clutching, 1 = No clutching
		float NormalizedClutch { get; set; }

	}
}
