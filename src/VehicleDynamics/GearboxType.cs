/*
 * Two gearbox kinds; Manual is 0 and so the default value.
 */
namespace VehicleDynamics {
	public enum GearboxType {Manual,Automatic}
}
