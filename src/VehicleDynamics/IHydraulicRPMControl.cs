namespace VehicleDynamics {
	public interface IHydraulicRPMControl {
		bool IsIdling { get; }
		bool IsIdleModeActive { get; }

		void SetMode(HydraulicRPMControl.Mode newMode);
		void SetAccelerator(float value);
		void SetBreakdownBehaviour(bool enable);

		/// <summary>
		/// Both are meant to be called every frame.
		/// </summary>
		void UpdateIdlingMode(bool IdleMode);
		void UpdateHydraulicsRpmFeedback();
	}
}
