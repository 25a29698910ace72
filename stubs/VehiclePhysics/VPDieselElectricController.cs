// Stand-in for the vehicle physics engine's diesel-electric hauler: plain values, nothing
// simulated.
namespace VehiclePhysics.Specialized
{
    public class VPDieselElectricController : VehicleBase
    {
        public enum AutoSpeedMode
        {
        }

        public float speed; // m/s, negative while reversing
        public float frontServiceBrakeTorque;
        public float rearServiceBrakeTorque;
        public bool loadDumpBrakeSwitch;
        public bool parkingBrakeSwitch;
    }
}
