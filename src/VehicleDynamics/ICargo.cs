using UnityEngine;

namespace VehicleDynamics {
	public interface ICargo {
		Cargo.Type Type { get; }

		// Unladen mass - amount of bulk to be transported
		float Tare { get; }

		// Actual amount of bulk more than tara
		float Payload { get; }

		// If the load is at max
		// Since Load.Weight is float, this should be compared with Epsilon
		bool IsFull();
		bool IsEmpty();

		float LoadWeight { get; }

		float WholeWeight { get; }

		// Returns the cargo fill percentage
	    float FillLevel();
		float AverageLoadPercent();
		
		// Tells if the load is being transferred currently or not
		bool IsLoadChanging { get; }
		
		// Sending an event every time the load is changing
		event System.Action OnLoadChanged;

		Cargo.LoadPosition LongitudinalPosition { get; }
		Cargo.LoadPosition VerticalPosition { get; }
		Cargo.LoadPosition LateralPosition { get; }
		Cargo.ViscosityMode Viscosity { get; }

		/// <summary>
		/// Arguments run lateral, vertical, longitudinal, the reverse of the property order. All
		/// three share one type, so a swapped pair compiles silently.
		/// </summary>
		void SetLoad(
			float percentage, 
			Cargo.LoadPosition lateral, 
			Cargo.LoadPosition vertical, 
			Cargo.LoadPosition longitudinal);

		/// <summary>
		/// SetLoadPercentage sets an absolute level, while IncreaseLoadPercentage adds a delta to
		/// the current one.
		/// </summary>
		void SetLoadPercentage(float percentage);
		void IncreaseLoadPercentage(float delta);
		void SetLongitudinalPosition(Cargo.LoadPosition newPos);
		void SetVerticalPosition(Cargo.LoadPosition newPos);
		void SetLateralPosition(Cargo.LoadPosition newPos);
		void SetViscosity(Cargo.ViscosityMode viscosity);

		void Reconfigure(Cargo.Settings s);
	}
}
