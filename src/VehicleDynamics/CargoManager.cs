using UnityEngine;

namespace VehicleDynamics
{
    /// <summary>
    /// The vehicle's cargo. BackhoeLoader moves it between anchors by its transform.
    /// </summary>
    public class CargoManager : MonoBehaviour
    {
    }
}
