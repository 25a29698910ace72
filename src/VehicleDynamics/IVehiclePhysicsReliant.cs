namespace VehicleDynamics {
	/// <summary>
	/// Vehicle calls SetVehiclePhysics once in its Awake, before any SetVehicle call.
	/// </summary>
	public interface IVehiclePhysicsReliant {
		void SetVehiclePhysics(VehiclePhysics.VehicleBase vehiclebase);
	}
}
