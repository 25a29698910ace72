/*
 * Component reporting collision acceleration magnitude and average, raising OnHighAcceleration
 * with a float.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IAccelerometer: IComponent {
		event System.Action<float> OnHighAcceleration;

		// Collision acceleration (vector magnitude)
		float CollisionAccelerationMagnitude { get;  }
		float CollisionAccelerationAverage { get; }
	}
}
