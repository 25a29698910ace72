namespace VehicleDynamics {
	/// <summary>
	/// Marks a vehicle part that other parts reach through Vehicle.GetInteriorComponent.
	/// </summary>
	public interface IComponent {
	}
}
