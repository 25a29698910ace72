/*
 * Forwards ignition block changes to the vehicle's IIgnitionController under this object's
 * identity, calling it only when the state changes, so a first SetBlocked(false) does nothing.
 */
namespace VehicleDynamics
{
    public class IgnitionBlock : IIgnitionBlock, IVehicleReliant
    {
        IIgnitionController ignitionController;
        bool _isBlocked;

        public void SetVehicle(Vehicle vehicle)
        {
            ignitionController = vehicle.GetInteriorComponent<IIgnitionController>();
        }

        public void SetBlocked(bool isBlocked)
        {
            if (isBlocked != _isBlocked)
            {
                ignitionController.SetBlocked(this, isBlocked);
            }
            _isBlocked = isBlocked;
        }
    }
}
