/*
 * Exposes a single readable and writable Stopped flag for an emergency stop.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IEmergencyStop {
		bool Stopped{ get; set; }
	}
}
