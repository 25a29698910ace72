namespace VehicleDynamics {
	public interface IIgnitionBlock {
		void SetBlocked(bool isBlocked);
	}
}
