/*
 * Exposes one readable and writable flag, IsDead, for a dead-man state.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IDeadMan {
		bool IsDead{ get; set; }
	}
}
