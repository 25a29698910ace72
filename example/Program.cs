// Does Unity's part for one vehicle, a hydraulic tracked excavator loader: builds its scene with
// the stand-ins, delivers Awake, then runs frames, setting what the physics would report and
// calling a few jobs.
using System;
using System.Reflection;
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics;
using VehiclePhysics.Specialized;

var root = new GameObject("Excavator loader");
var vehicle = root.AddComponent<Vehicle>();
var physics = root.AddComponent<VPHydraulicTrackedVehicleController>();
physics.energyProvider.maxEnergy = 100f;
var control = root.AddComponent<ExcavatorLoaderControl>();
control.boomInputGravity = 3f;
var prelubrication = root.AddComponent<HydraulicsPrelubrication>();
prelubrication.timeToPrelubricate = 1f;
var shovel = new GameObject("Shovel");
shovel.transform.SetParent(root.transform);
shovel.transform.position = new Vector3(0f, 2f, 8f);
shovel.AddComponent<CollisionChecker>();

// Unity's serializer fills the vehicle's settings from the scene.
var flags = BindingFlags.Instance | BindingFlags.NonPublic;
var settings = typeof(Vehicle).GetField("excavatorLoaderSettings", flags).GetValue(vehicle);
settings.GetType().GetField("areTracksBlockingBucketOpening", flags).SetValue(settings, true);

root.BroadcastMessage("Awake");

var ignition = vehicle.GetInteriorComponent<IIgnitionController>();
var rpmControl = vehicle.GetInteriorComponent<IHydraulicRPMControl>();
var tracks = vehicle.GetInteriorComponent<ITracks>();
var loader = vehicle.GetInteriorComponent<IExcavatorLoader>();

void Frame(string what)
{
    Time.deltaTime = Time.unscaledDeltaTime = 0.5f;
    root.BroadcastMessage("Update");
    Console.WriteLine($"{what,-42} prelubricating {prelubrication.IsPrelubricating,-5} ignition blocked {ignition.IsBlocked,-5} fast idle {physics.fastIdleRpm} rpm");
}

ignition.KeyStatus = IgnitionState.Ignite;
for (var i = 0; i < 3; i++)
{
    Frame("key at Ignite, engine off");
}

physics.data.Set(DataBus.VehicleChannel, DataBus.EngineWorking, 1);
ignition.KeyStatus = IgnitionState.On;
rpmControl.SetMode(HydraulicRPMControl.Mode.ECO);
Frame("engine working, ECO mode");

physics.energyProvider.sensorDeliveredEnergy = 40f;
rpmControl.UpdateHydraulicsRpmFeedback();
Frame("hydraulics in use");

tracks.SetLeftTrackInput(1);
Frame("left track moving");
loader.SetFrontBucketInput(0.6f);
Console.WriteLine($"front bucket input 0.6 with tracks moving -> {loader.GetFrontBucketInput()}");
tracks.SetLeftTrackInput(0);
Frame("tracks stopped");
loader.SetFrontBucketInput(0.6f);
Console.WriteLine($"front bucket input 0.6 with tracks stopped -> {loader.GetFrontBucketInput()}, close pedal {loader.GetCloseBucketPedal()}, open pedal {loader.GetOpenBucketPedal()}");

// The shovel touches the ground below it.
shovel.SendMessage("OnCollisionEnter", new Collision(new Vector3(0f, 1.5f, 8f)));
loader.SetAguilonMode(true);
loader.CheckCollisions();
loader.SetBoomInput(-0.8f);
Console.WriteLine($"shovel on the ground, Aguilon mode: boom input -0.8 -> {loader.GetBoomInput()}, boom moving {loader.IsBoomMoving()}, boom gravity {control.boomInputGravity}");
loader.SetBoomInput(0.8f);
Console.WriteLine($"shovel on the ground, Aguilon mode: boom input 0.8 -> {loader.GetBoomInput()}");
shovel.SendMessage("OnCollisionExit", new Collision());
loader.CheckCollisions();
loader.SetBoomInput(-0.8f);
Console.WriteLine($"shovel lifted: boom input -0.8 -> {loader.GetBoomInput()}, boom gravity {control.boomInputGravity}");
