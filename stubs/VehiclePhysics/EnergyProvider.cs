// Stand-in for the vehicle physics engine's EnergyProvider, the hydraulic energy source: plain
// values that the host's part sets.
namespace VehiclePhysics
{
    public class EnergyProvider
    {
        public float sensorDeliveredEnergy;
        public float maxEnergy;
    }
}
