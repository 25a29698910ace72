/*
 * Feeds left and right track inputs to a hydraulic tracked vehicle controller, writing zero while
 * the engine is off or IsBlocked is set, and reports whether the tracks are moving. SetVehicle
 * must run first.
 */
using System;
using VehiclePhysics.Specialized;

namespace VehicleDynamics
{
    public class HydraulicTracks : IVehicleReliant, ITracks
    {
        VPHydraulicTrackedVehicleController trackVehicleController;
        IEngine engine;

        public float LeftTrack { get; private set; }

        public float RightTrack { get; private set; }

        public bool IsBlocked { get; set; }

        public void SetLeftTrackInput(int input)
        {
            LeftTrack = IsOn() && !IsBlocked ? input : 0;
            trackVehicleController.leftTrackInput = LeftTrack;
        }

        public void SetRightTrackInput(int input)
        {
            RightTrack = IsOn() && !IsBlocked ? input : 0;
            trackVehicleController.rightTrackInput = RightTrack;
        }

        /// <summary>
        /// Inputs are integers, so the 0.5 threshold means any nonzero stored track value counts as
        /// moving.
        /// </summary>
        public bool AreTracksMoving()
        {
            if (Math.Abs(LeftTrack) > 0.5f || Math.Abs(RightTrack) > 0.5f)
            {
                return true;
            }
            return false;
        }

        public void SetVehicle(Vehicle vehicle)
        {
            trackVehicleController = (VPHydraulicTrackedVehicleController)vehicle.VehicleBase;
            engine = vehicle.GetInteriorComponent<IEngine>();
        }

        bool IsOn()
        {
            return engine.IsWorking();
        }
    }
}
