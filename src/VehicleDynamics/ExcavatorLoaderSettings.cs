/*
 * Inspector settings that configure the vehicle's IExcavatorLoader. SetVehicle pushes the
 * always-active aguilon choice once, and each Update blocks front bucket opening while the tracks
 * move if that option is set.
 */
using System;
using UnityEngine;

namespace VehicleDynamics
{
    [Serializable]
    public class ExcavatorLoaderSettings: IVehicleReliant
    {
        [SerializeField] bool areTracksBlockingBucketOpening;
        [SerializeField] bool isAguilonModeAlwaysActive;

        IExcavatorLoader excavatorLoader;
        ITracks tracks;

        public void SetVehicle(Vehicle vehicle)
        {
            tracks = vehicle.GetInteriorComponent<ITracks>();
            excavatorLoader = vehicle.GetInteriorComponent<IExcavatorLoader>();
            excavatorLoader.SetAguilonModeAlwaysActive(isAguilonModeAlwaysActive);
        }

        public void Update()
        {
            excavatorLoader.SetBucketOpeningBlocked(tracks.AreTracksMoving() && areTracksBlockingBucketOpening);
        }
    }
}
