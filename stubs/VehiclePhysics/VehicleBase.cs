// Stand-in for the vehicle physics engine's VehicleBase, the host's component on a vehicle. It
// holds what the physics would report and take as plain values; the host's part sets them.
using UnityEngine;

namespace VehiclePhysics
{
    public class VehicleBase : MonoBehaviour
    {
        public DataBus data = new DataBus();

        // Engine state.
        public float engineRpm;
        public float engineIdleRpm;
        public float engineMinRpm;
        public float engineMaxRpm;
        public float enginePower;
        public bool engineStalled;
        public bool engineCanStall;
        public float fuelConsumed;

        // Engine inputs.
        public bool fuelFlowBlocked;
        public float fuelRatio = 1f;

        /// <summary>
        /// The physics object of that type that this vehicle holds, else null.
        /// </summary>
        public virtual object GetInternalObject(System.Type type)
        {
            return null;
        }
    }
}
