namespace VehicleDynamics
{
    /// <summary>
    /// Only IDoorCollection names this type.
    /// </summary>
    public class Door
    {
    }
}
