using UnityEngine;

namespace VehicleDynamics
{
    /// <summary>
    /// Sits on the shovel. IsColliding holds while anything touches it, from Unity's collision
    /// messages.
    /// </summary>
    public class RampCollider : MonoBehaviour
    {
        public bool IsColliding { get; private set; }

        void OnCollisionEnter(Collision collision)
        {
            IsColliding = true;
        }

        void OnCollisionStay(Collision collision)
        {
            IsColliding = true;
        }

        void OnCollisionExit(Collision collision)
        {
            IsColliding = false;
        }
    }
}
