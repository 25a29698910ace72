namespace VehicleDynamics {
	/// <summary>
	/// Vehicle calls SetVehicle once in its Awake, after every interior component exists.
	/// </summary>
	public interface IVehicleReliant {
		void SetVehicle(Vehicle vehicle);
	}
}
