namespace VehicleDynamics {
	public interface IGearbox {
		bool IsBlocked { get; }
		void SetBlocked(bool isBlocked);
	}
}
