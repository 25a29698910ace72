/*
 * Drives the load-dump, parking, retarder and service brakes of a diesel-electric controller, and
 * blocks the gearbox while either hold brake is engaged. Hold brake requests are stored but
 * switched on only when AreBrakesBlocked allows it. Service braking at speed builds heat that
 * removes brake torque until the heat falls back to zero. SetVehiclePhysics and SetVehicle must
 * both run before the setters.
 */
using VehiclePhysics.Specialized;
using UnityEngine;

namespace VehicleDynamics
{
    public class RigidFrameHaulerBrakes : IRigidFrameHaulerBrakes, IVehiclePhysicsReliant, IVehicleReliant
    {
        public bool LoadDumpBrake { get; private set; } = false;

        public bool ParkingBrake { get; private set; } = false;

        public bool BlockedBrakes
        {
            get { return AreBrakesBlocked(); }
        }
        public float ServiceBrake { get; private set; }

        public float RetarderPedal { get; private set; }

        VPDieselElectricController VPvehicle = null;
        IGearbox gearbox;
        bool isGearboxBlocked;

        float serviceBrakeHeatLevel;
        float initialFrontBrakesTorque;
        float initialRearBrakesTorque;
        /// <summary>
        /// Heat changes by 0.5 per second, so two seconds of hard braking at speed take it from 0
        /// to 1.
        /// </summary>
        const float heatRatio = 0.5f;

        public void SetVehiclePhysics(VehiclePhysics.VehicleBase vehiclebase)
        {
            VPvehicle = (VPDieselElectricController)vehiclebase;
            initialFrontBrakesTorque = VPvehicle.frontServiceBrakeTorque;
            initialRearBrakesTorque = VPvehicle.rearServiceBrakeTorque;
        }

        /// <summary>
        /// The request is stored before the switch is computed, so AreBrakesBlocked sees it.
        /// </summary>
        public void SetLoadDumpBrake(bool value)
        {
            LoadDumpBrake = value;
            VPvehicle.loadDumpBrakeSwitch = LoadDumpBrake && !AreBrakesBlocked();
            ResolveParkingAndLoadDumpBrakes();
        }

        public void SetParkingBrake(bool value)
        {
            ParkingBrake = value;
            VPvehicle.parkingBrakeSwitch = ParkingBrake && !AreBrakesBlocked();
            ResolveParkingAndLoadDumpBrakes();
            VPvehicle.data.Set(0, 3, ParkingBrake ? 10000 : 0);
        }

        public void SetRetarderBrake(float value)
        {
            RetarderPedal = value;
            VPvehicle.data.Set(0, 2, Utils.Float2ODBII(RetarderPedal, 10000f));
        }

        public void SetServiceBrake(float value)
        {
            ServiceBrake = value;
            VPvehicle.data.Set(0, 4, Utils.Float2ODBII(ServiceBrake, 10000f));
            UpdateBrakesHeatLevel();
        }

        /// <summary>
        /// Runs only from SetServiceBrake and uses Time.deltaTime, so heat tracks time only if that
        /// setter is called each frame. Torque drops to zero at full heat and returns only once
        /// heat reaches zero again; in between, the previous torque stays.
        /// </summary>
        private void UpdateBrakesHeatLevel()
        {
            if (ServiceBrake > 0.1f && Mathf.Abs(VPvehicle.speed) > 1f)
            {
                serviceBrakeHeatLevel += Time.deltaTime * heatRatio;
            }
            else
            {
                serviceBrakeHeatLevel -= Time.deltaTime * heatRatio;
            }

            serviceBrakeHeatLevel = Mathf.Clamp01(serviceBrakeHeatLevel);

            if (serviceBrakeHeatLevel == 1.0f)
            {
                VPvehicle.frontServiceBrakeTorque = 0f;
                VPvehicle.rearServiceBrakeTorque = 0f;
            }
            else if (serviceBrakeHeatLevel == 0f)
            {
                VPvehicle.frontServiceBrakeTorque = initialFrontBrakesTorque;
                VPvehicle.rearServiceBrakeTorque = initialRearBrakesTorque;
            }
        }

        /// <summary>
        /// isGearboxBlocked keeps the gearbox from receiving repeated calls with the same state.
        /// </summary>
        private void ResolveParkingAndLoadDumpBrakes()
        {
            if (VPvehicle.loadDumpBrakeSwitch || VPvehicle.parkingBrakeSwitch)
            {
                if (!isGearboxBlocked)
                {
                    isGearboxBlocked = true;
                    gearbox.SetBlocked(isGearboxBlocked);
                }
            }
            else if (!VPvehicle.loadDumpBrakeSwitch && !VPvehicle.parkingBrakeSwitch && isGearboxBlocked)
            {
                isGearboxBlocked = false;
                gearbox.SetBlocked(isGearboxBlocked);
            }
        }

        /// <summary>
        /// Blocked means a hold brake is requested while the vehicle moves at 0.1 or more and
        /// neither switch is on. At speed 5 a parking request leaves the switch off, while at 0.05
        /// it engages; once one switch is on, the other can engage at any speed.
        /// </summary>
        private bool AreBrakesBlocked()
        {
            bool hasBrakeReq = false;
            bool hasBrakeCause = false;
            if (LoadDumpBrake || ParkingBrake)
            {
                hasBrakeReq = true;
            }

            if (Mathf.Abs(VPvehicle.speed) < 0.1f || VPvehicle.loadDumpBrakeSwitch || VPvehicle.parkingBrakeSwitch)
            {
                hasBrakeCause = true;
            }

            return hasBrakeReq && !hasBrakeCause;
        }

        public void SetVehicle(Vehicle vehicle)
        {
            gearbox = vehicle.GetInteriorComponent<IGearbox>();
        }
    }
}
