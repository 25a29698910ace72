namespace VehicleDynamics
{
    /// <summary>
    /// The vehicle's engine, read from and driven through the physics.
    /// </summary>
    public class Engine : IEngine, IVehiclePhysicsReliant
    {
        VehiclePhysics.VehicleBase vehicleBase;
        float lastFuelConsumed;

        public void SetVehiclePhysics(VehiclePhysics.VehicleBase vehiclebase)
        {
            vehicleBase = vehiclebase;
            lastFuelConsumed = vehiclebase.fuelConsumed;
        }

        public float GetEngineFuelRate()
        {
            float used = vehicleBase.fuelConsumed - lastFuelConsumed;
            lastFuelConsumed = vehicleBase.fuelConsumed;
            return used;
        }

        public void BlockFuelFlow(bool isBlocked)
        {
            vehicleBase.fuelFlowBlocked = isBlocked;
        }

        public void SetFuelRatio(float ratio)
        {
            vehicleBase.fuelRatio = ratio;
        }

        public float Rpm()
        {
            return vehicleBase.engineRpm;
        }

        public float IdleRpm
        {
            get { return vehicleBase.engineIdleRpm; }
        }

        public float MinRpm
        {
            get { return vehicleBase.engineMinRpm; }
        }

        public float MaxRpm
        {
            get { return vehicleBase.engineMaxRpm; }
        }

        /// <summary>
        /// Torque in N·m from power in kW and rpm; 0 while the engine does not turn.
        /// </summary>
        public float Torque()
        {
            float rpm = Rpm();
            return rpm > 0 ? Power() * 60000f / (2f * (float)System.Math.PI * rpm) : 0f;
        }

        public float Power()
        {
            return vehicleBase.enginePower;
        }

        public bool IsStalled()
        {
            return vehicleBase.engineStalled;
        }

        public bool IsWorking()
        {
            return Utils.IsEngineWorking(vehicleBase) && !IsStalled();
        }

        public bool CanStall
        {
            get { return vehicleBase.engineCanStall; }
            set { vehicleBase.engineCanStall = value; }
        }
    }
}
