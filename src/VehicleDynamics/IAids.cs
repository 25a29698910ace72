namespace VehicleDynamics {
	public interface IAids  {
		/// <summary>
		/// ABS, ESP and ASR each report active, enabled and engaged separately. Only active and
		/// enabled have setters, so engaged is read-only here.
		/// </summary>
		bool IsAbsActive { get; }
		bool IsAbsEnabled { get; }
		bool IsAbsEngaged { get; }
		
		/// <summary>
		/// The differential lock has only an active state, with no enabled or engaged counterpart.
		/// </summary>
		bool IsDifferentialLockActive { get; }

		bool IsEspActive { get; }
		bool IsEspEnabled { get; }
		bool IsEspEngaged { get;  }
		
		bool IsAsrActive { get; }
		bool IsAsrEnabled { get; }
		bool IsAsrEngaged { get; }

		void SetAbsActive(bool active);

		void SetAbsEnabled(bool enabled);

		// Returns the new state of the ABS active state
		bool ToggleAbs();

		void SetDifferentialLockActive(bool active);

		// Returns the new state of the Differential Lock active state
		bool ToggleDifferentialLock();

		void SetEspActive(bool active);
		void SetEspEnabled(bool enabled);

		// Returns the new state of the ESP active state
		bool ToggleEsp();

		void SetAsrActive(bool active);
		void SetAsrEnabled(bool enabled);

		// Returns the new state of the ASR active state
		bool ToggleAsr();
	}
}
