namespace VehicleDynamics
{
    /// <summary>
    /// Only IFork names this type.
    /// </summary>
    public class Movement
    {
    }
}
