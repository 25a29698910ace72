/*
 * Drives a dump body by input and exposes its position plus floating, fixed and movement flags.
 */
using UnityEngine;

namespace VehicleDynamics {
	public interface IDumper {
		float DumpPosition { get; }

		void SetDumpInput(float input);

		bool FloatingDump { get; set; }
		bool FixedDump { get; set; }

		bool IsDumpGoingUp { get; set; }

		bool IsDumpGoingDown { get; set; }
	}
}
