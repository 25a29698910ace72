/*
 * Holds the ignition blocked for a prelubrication period when the key is turned to Ignite with the
 * engine stopped. Each Update adds frame time while the key stays there, and once
 * timeToPrelubricate seconds pass the block is lifted. Leaving Ignite, or the engine running,
 * releases the block and resets the timer. Nothing happens until SetVehicle runs.
 */
using UnityEngine;

namespace VehicleDynamics
{
    public class HydraulicsPrelubrication : MonoBehaviour, IHydraulicsPrelubrication, IVehicleReliant
    {
        public bool IsPrelubricating { get; private set; }

        IIgnitionController ignitionController;
        IEngine engine;
        public float timeToPrelubricate = 6f;
        private bool _initialized = false;
        private bool isPrelubricating;
        private float prelubricationTime;

        public void SetVehicle(Vehicle vehicle)
        {
            ignitionController = vehicle.GetInteriorComponent<IIgnitionController>();
            engine = vehicle.GetInteriorComponent<IEngine>();
            _initialized = true;
        }

        private void Update()
        {
            if (_initialized)
            {
                if (ignitionController.KeyStatus == IgnitionState.Ignite && engine.IsWorking() == false)
                {
                    if (prelubricationTime < timeToPrelubricate)
                    {
                        // Takes the block only if the ignition is not already blocked, though the
                        // timer runs either way. With the default 6 s, releasing the key at 4 s
                        // resets the count, so the next attempt waits the full 6 s.
                        if (IsPrelubricating == false && ignitionController.IsBlocked == false)
                        {
                            ignitionController.SetBlocked(this, true);
                            IsPrelubricating = true;
                        }
                        prelubricationTime += Time.deltaTime;
                    }
                    else 
                    {
                        if (IsPrelubricating)
                        {
                            ignitionController.SetBlocked(this, false);
                            IsPrelubricating = false;
                        }
                    }
                }
                else 
                {
                    if (IsPrelubricating)
                    {
                        ignitionController.SetBlocked(this, false);
                        IsPrelubricating = false;
                    }
                    prelubricationTime = 0f;
                }
            }
        }
    }
}
