/*
 * Reads and sets a backhoe loader's seat position as BackhoeLoader.SeatPositionType.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IBackhoeLoader {
		BackhoeLoader.SeatPositionType SeatPosition { get; }
		void SetSeatPosition(BackhoeLoader.SeatPositionType position);
	}
}
