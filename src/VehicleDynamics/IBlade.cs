/*
 * Read-only view of a blade's turn state, range, affected area and height, snow removal and
 * throwing figures, and its bounds in local space.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IBlade {
		
		float TurnInput { get; }
		float TurnPercentage { get; }
		float TurnSpeed { get; }
		float Turn { get; }
		float TurnFromMinimum { get; }
		float Range { get; }
		float AffectedArea { get; }
		float AffectedHeight { get; }
		float RemovingRate { get; }
		float SnowRemovedAccumulated { get; }
		float ThrowingDistance { get; }
		Bounds LocalBounds { get; }
	}
}
