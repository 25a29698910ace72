namespace VehicleDynamics {
	/// <summary>
	/// Fetches an object held inside the physics, through VehicleBase.GetInternalObject.
	/// </summary>
	public interface IInternalObjectReliant {
		void GetInternalObject();
	}
}
