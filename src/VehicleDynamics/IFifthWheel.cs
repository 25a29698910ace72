/*
 * Coupling component: IsCoupled reports the state and SetState changes it.
 */
using PathSystem;
using UnityEngine;

namespace VehicleDynamics {
	public interface IFifthWheel : IComponent {

		bool IsCoupled { get; }

		void SetState(bool isCoupled);
	}
}
