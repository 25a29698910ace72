using System;
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics;
using Xunit;

// The tests share the stand-in's static Time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does Unity's part for a test, as the example does: builds the vehicle, delivers Awake and
/// runs frames.
/// </summary>
static class Scene
{
    public static Vehicle Build<TPhysics>(out TPhysics physics, Action<GameObject> addParts = null) where TPhysics : VehicleBase, new()
    {
        var root = new GameObject("Vehicle");
        var vehicle = root.AddComponent<Vehicle>();
        physics = root.AddComponent<TPhysics>();
        addParts?.Invoke(root);
        root.BroadcastMessage("Awake");
        return vehicle;
    }

    public static T AddChild<T>(GameObject parent, Vector3 position) where T : Component, new()
    {
        var child = new GameObject(typeof(T).Name);
        child.transform.SetParent(parent.transform);
        child.transform.position = position;
        return child.AddComponent<T>();
    }

    public static void SetEngine(VehicleBase physics, bool working)
    {
        physics.data.Set(DataBus.VehicleChannel, DataBus.EngineWorking, working ? 1 : 0);
    }

    public static void Frame(Vehicle vehicle, float deltaTime)
    {
        Time.deltaTime = Time.unscaledDeltaTime = deltaTime;
        vehicle.gameObject.BroadcastMessage("Update");
    }
}
