/*
 * Extends IEngine with a vibration level, engine and refrigerant temperatures, and a settable
 * PowerTrainEnabled switch.
 */
namespace VehicleDynamics {
	public interface IEngineExtended : IEngine, IComponent {
		// Noise
		float NormalizedEngineVibration { get;  }

		float engineTemperature { get; }

	    float refrigerantTemperature { get; }

		bool PowerTrainEnabled { get; set; }

	}
}
