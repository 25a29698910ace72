using UnityEngine;

namespace VehicleDynamics {
	/// <summary>
	/// The brake stays blocked while any Block key is outstanding, and writes to
	/// NormalizedBrakeTorque are ignored during that time. ForceUnblock drops every key, including
	/// those other systems still hold, so all their blocks end at once.
	/// </summary>
	public interface IBrakes {
		
		// Set/Get the normalized Brake torque 0 = No Braking, 1 = 100% Braking
		float NormalizedBrakeTorque { get; set; }


		// Set/Get the brake effectiveness to balance reaction time between rolling and non rolling state.
		float Effectiveness { get; set; }
        
        // Check if Brakes are set to the Blocked state. In a blocked state the set normalized
        // brake torque is ignored
		bool IsBlocked {  get; }

		// Put the brake to the blocked state. In blocked state the actual set normalized
		// brake torque is ignored (both get and set). You need to provide an object as key
        // for all Block and Unblock operations. That allows multiple systems Block/Unblock the
        // brakes at the same time without resetting each others state. The brake is blocked as
        // long as at least one key (created by a Block operation) is maintained. You have to make
        // sure that you not miss out Block and Unblock calls. You can use reference comparison to
        // do so.
		void Block(object obj);

		// Remove the blocked state of the brakes. In unblocked state the normalized torque value
        // is set to the handle input of the driver.
		void Unblock(object obj);

        // Discards all locking keys an thus clears the blocking state of the brake. You have to 
        // avoid using this method. It is a last resort to clear the brake.
		void ForceUnblock();
	}
}
