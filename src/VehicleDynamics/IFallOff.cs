using PathSystem;
using System;
using UnityEngine;

namespace VehicleDynamics {
	/// <summary>
	/// Interface to read children parent fall off status
	/// </summary>
	public interface IFallOff  { 
		// True if falled off from the parent
		bool IsFallOff { get;  }
		event System.Action OnFallOff;

		// If fall off, sent event for starts getting up
		event System.Action OnGetUp;
		/// <summary>
		/// This is public, so any holder of this interface can trigger the fall and, through GetUp,
		/// the recovery.
		/// </summary>
		void FallOff();

		// Getting up from falled state
		void GetUp();
	}
}
