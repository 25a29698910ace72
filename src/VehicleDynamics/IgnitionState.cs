namespace VehicleDynamics {
	/// <summary>
	/// The key positions.
	/// </summary>
	public enum IgnitionState {Off,On,Ignite}
}
