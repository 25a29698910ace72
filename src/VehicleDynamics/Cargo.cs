namespace VehicleDynamics
{
    /// <summary>
    /// Only ICargo names these types.
    /// </summary>
    public class Cargo
    {
        public enum Type
        {
        }

        public enum LoadPosition
        {
        }

        public enum ViscosityMode
        {
        }

        public class Settings
        {
        }
    }
}
