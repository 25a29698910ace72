/*
 * Bulldozer controls: setters for idle-control and decelerator inputs with matching getters, plus
 * a contra-rotation flag.
 */
using UnityEngine;

namespace VehicleDynamics
{
    public interface IBulldozer
    {

		bool IsContraRotating {get;set;}

        void SetIdleControlInput(float input);

        void SetDeceleratorInput(float input);

		float IdleControlInput { get; }

		float DeceleratorControlInput { get; }
    }

}
