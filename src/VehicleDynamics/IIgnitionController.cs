namespace VehicleDynamics {
	public interface IIgnitionController {
		IgnitionState KeyStatus { get; set; }

		/// <summary>
		/// Blocks are kept per owner, like the keys of IBrakes: the ignition stays blocked while
		/// any owner holds one.
		/// </summary>
		bool IsBlocked { get; }
		void SetBlocked(object owner, bool isBlocked);
	}
}
