/*
 * Holds a dryer on/off flag set by SetDryer and reported by GrillsAreDrying; SetVehiclePhysics
 * does nothing.
 */
using UnityEngine;

namespace VehicleDynamics
{
    public class GrillDryControl : MonoBehaviour, IGrillDryControl
    {
        private bool _isDrying;
        
        public bool GrillsAreDrying()
        {
            return _isDrying;
        }

        public void SetDryer(bool dryerEnabled)
        {
            _isDrying = dryerEnabled;
        }

        public void SetVehiclePhysics(VehiclePhysics.VehicleBase vehiclebase)
        {
            return;
        }
    }
}
