namespace VehicleDynamics
{
    /// <summary>
    /// Holds the gearbox lock that the brakes set.
    /// </summary>
    public class Gearbox : IGearbox
    {
        public bool IsBlocked { get; private set; }

        public void SetBlocked(bool isBlocked)
        {
            IsBlocked = isBlocked;
        }
    }
}
