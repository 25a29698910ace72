// Stand-in for the vehicle physics engine's data bus: int values by channel and id, which the
// project writes its inputs to and reads the vehicle's state from. Nothing is simulated.
using System.Collections.Generic;

namespace VehiclePhysics
{
    public class DataBus
    {
        /// <summary>
        /// The channel and id on which the physics publishes whether the engine works (non-zero).
        /// </summary>
        public const int VehicleChannel = 1;
        public const int EngineWorking = 0;

        readonly Dictionary<(int, int), int> values = new Dictionary<(int, int), int>();

        public void Set(int channel, int id, int value)
        {
            values[(channel, id)] = value;
        }

        /// <summary>
        /// Returns 0 for a value never set.
        /// </summary>
        public int Get(int channel, int id)
        {
            values.TryGetValue((channel, id), out var value);
            return value;
        }
    }
}
