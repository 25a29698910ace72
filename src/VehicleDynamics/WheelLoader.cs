using UnityEngine;

namespace VehicleDynamics
{
    /// <summary>
    /// Placed on a vehicle that has a loader arm. The arm takes input while ArmEnabled.
    /// </summary>
    public class WheelLoader : MonoBehaviour, IWheelLoader
    {
        public bool ArmEnabled { get; set; } = true;
    }
}
