using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VehiclePhysics.Specialized;

namespace VehicleDynamics
{
    /// <summary>
    /// The start, on the vehicle's root. In Awake it creates the interior components that fit the
    /// vehicle's physics and hands them the vehicle and its physics.
    /// </summary>
    public class Vehicle : MonoBehaviour
    {
        [SerializeField] ExcavatorLoaderSettings excavatorLoaderSettings = new ExcavatorLoaderSettings();

        readonly List<object> interiorComponents = new List<object>();

        public VehiclePhysics.VehicleBase VehicleBase { get; private set; }

        /// <summary>
        /// The first interior component that is a T, else null.
        /// </summary>
        public T GetInteriorComponent<T>() where T : class
        {
            return interiorComponents.OfType<T>().FirstOrDefault();
        }

        void Awake()
        {
            VehicleBase = GetComponentInChildren<VehiclePhysics.VehicleBase>();

            interiorComponents.Add(new Engine());
            interiorComponents.Add(new IgnitionController());
            interiorComponents.Add(new Gearbox());
            interiorComponents.AddRange(GetComponentsInChildren<MonoBehaviour>(true).Where(behaviour => behaviour != this));
            interiorComponents.Add(Excavator.CreateIfExcavator(this));
            if (VehicleBase.GetComponent<ExcavatorLoaderControl>() != null)
            {
                interiorComponents.Add(new ExcavatorLoader());
                interiorComponents.Add(excavatorLoaderSettings);
            }
            if (VehicleBase is VPHydraulicTrackedVehicleController)
            {
                interiorComponents.Add(new HydraulicTracks());
                interiorComponents.Add(new HydraulicRPMControl());
            }
            if (VehicleBase is VPDieselElectricController)
            {
                interiorComponents.Add(new RigidFrameHaulerBrakes());
            }
            interiorComponents.Add(new IgnitionBlock());

            foreach (var component in interiorComponents.OfType<IVehiclePhysicsReliant>())
            {
                component.SetVehiclePhysics(VehicleBase);
            }
            foreach (var component in interiorComponents.OfType<IVehicleReliant>())
            {
                component.SetVehicle(this);
            }

            // These read IEngine, IWheelLoader and IExcavator when they are created, and a null
            // entry matches no type.
            interiorComponents.Add(Dumper.CreateIfDumper(this));
            interiorComponents.Add(BackhoeLoader.CreateIfBackhoeLoader(this));
        }

        void Update()
        {
            if (GetInteriorComponent<IExcavatorLoader>() != null)
            {
                excavatorLoaderSettings.Update();
            }
        }
    }
}
