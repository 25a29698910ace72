using System.Collections.Generic;

namespace VehicleDynamics
{
    /// <summary>
    /// The ignition key, which several systems can block at once, each as its own owner.
    /// </summary>
    public class IgnitionController : IIgnitionController
    {
        readonly HashSet<object> owners = new HashSet<object>();

        public IgnitionState KeyStatus { get; set; }

        public bool IsBlocked
        {
            get { return owners.Count > 0; }
        }

        public void SetBlocked(object owner, bool isBlocked)
        {
            if (isBlocked)
            {
                owners.Add(owner);
            }
            else
            {
                owners.Remove(owner);
            }
        }
    }
}
