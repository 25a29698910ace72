/*
 * Adapts a vehicle's DumperControl for dumping input and reports the dump body's position and
 * rotation. SetDumpInput boosts the dump rate with engine rpm and cuts the input while the engine
 * is off; the flag properties are only stored here.
 */
using VehiclePhysics.Specialized;

namespace VehicleDynamics
{
    public class Dumper: IDumper
    {
        DumperControl dumperControl;
        IEngine engine;

        private bool floatingDump = false;
        private const float MaxRpmPowerBoostModifier = 1.4f;
        private float initialDumpRate;

        /// <summary>
        /// Returns null when the vehicle base has no DumperControl.
        /// </summary>
        public static Dumper CreateIfDumper(Vehicle vehicle)
        {
            var dumperControl = vehicle.VehicleBase.GetComponent<DumperControl>();

            if (dumperControl != null)
            {
                var engine = vehicle.GetInteriorComponent<IEngine>();
                return new Dumper(dumperControl, engine);
            }

            return null;
        }

        private Dumper(DumperControl dumperControl, IEngine engine)
        {
            this.engine = engine;
            this.dumperControl = dumperControl;
            // Kept so each SetDumpInput rescales from the original rate rather than compounding
            // earlier boosts.
            initialDumpRate = dumperControl.rate;
        }
        
        public void SetDumpInput(float input)
        {
            // Engine rpm, with the idle-to-max range, is passed to MathUtils.Scale with the bounds
            // 1 and 1.4 to get the rate multiplier.
            float mod = MathUtils.Scale(engine.Rpm(), engine.IdleRpm, engine.MaxRpm, 1f, MaxRpmPowerBoostModifier);
            dumperControl.rate = initialDumpRate * mod;
            dumperControl.input = engine.IsWorking() ? input : 0;
        }

        public bool FloatingDump
        {
            get { return floatingDump; }
            set { floatingDump = value; }
        }

        public bool FixedDump { get; set; } = false;

        public bool IsDumpGoingUp { get; set; } = false;

        public bool IsDumpGoingDown { get; set; } = false;

        public UnityEngine.Quaternion DumpLocalRotation
        {
            get { return dumperControl.dumpBodyJoint.transform.localRotation; }
        }


        public float DumpPosition { get { return dumperControl.position; } }
    }
}
