/*
 * Chooses the fast idle rpm of a hydraulic tracked vehicle controller from the work mode, a
 * breakdown flag and an automatic idle state. OnModeChanged recomputes the rpm when one of these
 * changes, with idling taking precedence over breakdown and breakdown over the mode.
 * UpdateIdlingMode tracks how long the hydraulics go unused. UpdateHydraulicsRpmFeedback writes
 * the same field from current hydraulic demand, so whichever runs last decides the value.
 * SetVehiclePhysics must run first to supply the controller and energy provider.
 */
using VehiclePhysics;
using VehiclePhysics.Specialized;
using UnityEngine;

namespace VehicleDynamics
{
    public class HydraulicRPMControl : IHydraulicRPMControl, IVehiclePhysicsReliant, IInternalObjectReliant
    {
        public enum Mode
        {
            ECO,
            POWER,
            HIGH_POWER
        }

        public bool IsIdling { get; private set; } = false;
        public bool IsIdleModeActive { get; private set; } = false;

        bool breakdown;
        Mode currentMode = Mode.POWER;
        VPHydraulicTrackedVehicleController VPvehicle;
        EnergyProvider energyProvider;
        float timeToIdling = 0f;

        /// <summary>
        /// Ignored while the engine is off, so a mode chosen then is not stored.
        /// </summary>
        public void SetMode(Mode newMode)
        {
            if (Utils.IsEngineWorking(VPvehicle) == false)
            {
                return;
            }

            Mode lastMode = currentMode;
            currentMode = newMode;
            if (lastMode != currentMode)
            {
                OnModeChanged();
            }
        }

        public void SetAccelerator(float value)
        {
            VPvehicle.data.Set(0, 1, Utils.Float2ODBII(value, 10000f));
        }

        /// <summary>
        /// Always recomputes, even when the value is unchanged.
        /// </summary>
        public void SetBreakdownBehaviour(bool enable)
        {
            breakdown = enable;
            OnModeChanged();
        }

        /// <summary>
        /// Idle time grows only while idle mode is requested and the hydraulics deliver under 1% of
        /// max energy. After more than 3 s of unscaled time, IsIdling is set and the rpm drops to
        /// 1400. Any hydraulic demand, or turning idle mode off, resets the timer and, if idling,
        /// restores the mode rpm.
        /// </summary>
        public void UpdateIdlingMode(bool IdleMode)
        {
            if (IsIdleModeActive != IdleMode)
            {
                IsIdleModeActive = IdleMode;
            }

            if (AreHydraulicsWorking() == false && IdleMode == true)
            {
                timeToIdling += Time.unscaledDeltaTime;
            }
            else 
            {
                timeToIdling = 0;
                if (IsIdling)
                {
                    IsIdling = false;
                    OnModeChanged();
                }
            }

            if (timeToIdling > 3 && IsIdling == false)
            {
                IsIdling = true;
                OnModeChanged();
            }
        }

        /// <summary>
        /// Sets 1800 while the hydraulics work, and 1900 when they don't and the machine isn't
        /// idling, overwriting what OnModeChanged last wrote; idling keeps its 1400.
        /// </summary>
        public void UpdateHydraulicsRpmFeedback()
        {
            if (AreHydraulicsWorking())
            {
                VPvehicle.fastIdleRpm = 1800f;
            }
            else if(IsIdling == false)
            {
                VPvehicle.fastIdleRpm = 1900;
            }
        }

        /// <summary>
        /// Working means delivered energy above 1% of the provider's maximum; for example, 5 of
        /// 1000 is idle and 20 of 1000 is working.
        /// </summary>
        bool AreHydraulicsWorking()
        {
            return energyProvider.sensorDeliveredEnergy / energyProvider.maxEnergy > 0.01f;
        }

        void OnModeChanged()
        {
            if (IsIdling)
            {
                VPvehicle.fastIdleRpm = 1400f;
            }
            else if (breakdown)
            {
                VPvehicle.fastIdleRpm = 1600f;
            }
            else
            {
                switch (currentMode)
                {
                    case Mode.ECO: VPvehicle.fastIdleRpm = 1600f; break;
                    case Mode.POWER: VPvehicle.fastIdleRpm = 1900f; break;
                    case Mode.HIGH_POWER: VPvehicle.fastIdleRpm = 1950f; break;
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other VehicleBase type.
        /// </summary>
        public void SetVehiclePhysics(VehiclePhysics.VehicleBase vehiclebase)
        {
            VPvehicle = (VPHydraulicTrackedVehicleController)vehiclebase;

            GetInternalObject();
        }

        public void GetInternalObject()
        {
            energyProvider = VPvehicle.GetInternalObject(typeof(EnergyProvider)) as EnergyProvider;
        }
    }
}
