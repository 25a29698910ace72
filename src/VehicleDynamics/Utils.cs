using VehiclePhysics;

namespace VehicleDynamics
{
    public static class Utils
    {
        /// <summary>
        /// The engine state that the physics publishes on its data bus.
        /// </summary>
        public static bool IsEngineWorking(VehicleBase vehicleBase)
        {
            return vehicleBase.data.Get(DataBus.VehicleChannel, DataBus.EngineWorking) != 0;
        }

        /// <summary>
        /// value times scale, rounded to the int that the data bus takes: 0.5 at scale 10000 is
        /// 5000.
        /// </summary>
        public static int Float2ODBII(float value, float scale)
        {
            return (int)System.Math.Round(value * scale);
        }
    }
}
