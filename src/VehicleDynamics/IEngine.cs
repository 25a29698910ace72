using PathSystem;
using UnityEngine;
namespace VehicleDynamics
{
	/// <summary>
	/// GetEngineFuelRate reports only what accrued since its previous call. With two pollers, each
	/// sees only part of the total consumption.
	/// </summary>
	public interface IEngine : IComponent
	{
		// Return fuel consume since last call to this function
		float GetEngineFuelRate();
		void BlockFuelFlow(bool isBlocked);
		void SetFuelRatio(float ratio);

		// Get the RPM of the engine
		float Rpm();

		// Get the Minimal RPM of the engine
		float IdleRpm { get; }
		float MinRpm { get; }
		float MaxRpm { get; }

		// Get the calculated Torque of the engine based on power and rpm
		float Torque();
		float Power();

		// Returns true if the engine is stopped.			
		bool IsStalled();

		// Return true if engine scenario state is working and it's not stalled.
		bool IsWorking();

		// Sets if the engine can stall and die if rpm reaches below min rpm setting.
		bool CanStall { get; set; }
	}
}
