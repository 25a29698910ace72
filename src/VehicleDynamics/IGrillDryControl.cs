namespace VehicleDynamics {
	public interface IGrillDryControl : IVehiclePhysicsReliant {
		bool GrillsAreDrying();
		void SetDryer(bool dryerEnabled);
	}
}
