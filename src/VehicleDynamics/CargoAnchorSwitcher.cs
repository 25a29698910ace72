using UnityEngine;

namespace VehicleDynamics
{
    /// <summary>
    /// A place on the vehicle that cargo can be held at, as a child of this anchor.
    /// </summary>
    public class CargoAnchorSwitcher : MonoBehaviour
    {
        public void Anchor(CargoManager cargoManager)
        {
            cargoManager.transform.SetParent(transform);
        }

        /// <summary>
        /// Does nothing unless this anchor holds the cargo.
        /// </summary>
        public void Release(CargoManager cargoManager)
        {
            if (cargoManager.transform.parent == transform)
            {
                cargoManager.transform.SetParent(null);
            }
        }
    }
}
