namespace VehicleDynamics {
	public interface IHydraulicsPrelubrication {
		bool IsPrelubricating { get; }
	}
}
