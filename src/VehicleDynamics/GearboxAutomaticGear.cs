/*
 * Automatic selector positions M to L; _Count, valued 6, equals their number.
 */
namespace VehicleDynamics {
	public enum GearboxAutomaticGear {M,P,R,N,D,L, _Count}
}
