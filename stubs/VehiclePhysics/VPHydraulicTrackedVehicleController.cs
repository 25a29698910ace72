// Stand-in for the vehicle physics engine's hydraulic tracked vehicle: plain values, nothing
// simulated.
namespace VehiclePhysics.Specialized
{
    public class VPHydraulicTrackedVehicleController : VehicleBase
    {
        public float fastIdleRpm;
        public float leftTrackInput;
        public float rightTrackInput;
        public EnergyProvider energyProvider = new EnergyProvider();

        public override object GetInternalObject(System.Type type)
        {
            return type.IsInstanceOfType(energyProvider) ? energyProvider : base.GetInternalObject(type);
        }
    }
}
