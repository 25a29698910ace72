/*
 * Tests the Vehicle host: which interior components it hands out for each physics type and
 * attached part, and how the engine, grill dryer and ignition block interfaces behave. Every
 * vehicle comes from Scene.Build, so its parts are attached before Awake.
 */
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics;
using VehiclePhysics.Specialized;
using Xunit;

public class VehicleTests
{
    [Fact]
    public void ComponentsFollowThePhysicsAndAreHandedTheVehicle()
    {
        // A plain VehicleBase with excavator controls offers the excavator, ignition,
        // prelubrication and grill interfaces, but none of those tied to tracks, hauler brakes,
        // the dumper or the backhoe.
        var excavator = Scene.Build<VehicleBase>(out var physics, root =>
        {
            root.AddComponent<ExcavatorControl>();
            Scene.AddChild<HydraulicsPrelubrication>(root, new Vector3());
            Scene.AddChild<GrillDryControl>(root, new Vector3());
        });
        Scene.SetEngine(physics, true);
        excavator.GetInteriorComponent<IExcavator>().SetSwingInput(0.5f);
        Assert.Equal(0.5f, physics.GetComponent<ExcavatorControl>().swingInput);
        excavator.GetInteriorComponent<IIgnitionBlock>().SetBlocked(true);
        Assert.True(excavator.GetInteriorComponent<IIgnitionController>().IsBlocked);
        Assert.NotNull(excavator.GetInteriorComponent<IHydraulicsPrelubrication>());
        Assert.NotNull(excavator.GetInteriorComponent<IGrillDryControl>());
        Assert.Null(excavator.GetInteriorComponent<IExcavatorLoader>());
        Assert.Null(excavator.GetInteriorComponent<ITracks>());
        Assert.Null(excavator.GetInteriorComponent<IRigidFrameHaulerBrakes>());
        Assert.Null(excavator.GetInteriorComponent<IDumper>());
        Assert.Null(excavator.GetInteriorComponent<IBackhoeLoader>());

        // The tracked physics adds the loader, tracks, rpm control and loader settings, and no
        // plain excavator.
        var loader = Scene.Build<VPHydraulicTrackedVehicleController>(out var tracked, root => root.AddComponent<ExcavatorLoaderControl>());
        Scene.SetEngine(tracked, true);
        loader.GetInteriorComponent<IExcavatorLoader>().SetBoomInput(0.5f);
        Assert.Equal(0.5f, tracked.GetComponent<ExcavatorLoaderControl>().boomInput);
        loader.GetInteriorComponent<ITracks>().SetLeftTrackInput(1);
        Assert.Equal(1f, tracked.leftTrackInput);
        loader.GetInteriorComponent<IHydraulicRPMControl>().SetMode(HydraulicRPMControl.Mode.ECO);
        Assert.Equal(1600f, tracked.fastIdleRpm);
        Assert.NotNull(loader.GetInteriorComponent<ExcavatorLoaderSettings>());
        Assert.Null(loader.GetInteriorComponent<IExcavator>());

        // The diesel-electric physics adds hauler brakes, a gearbox and the dumper; the parking
        // brake engages at the default speed of 0 and locks the gearbox.
        var hauler = Scene.Build<VPDieselElectricController>(out var dieselElectric, root => root.AddComponent<DumperControl>());
        Scene.SetEngine(dieselElectric, true);
        hauler.GetInteriorComponent<IRigidFrameHaulerBrakes>().SetParkingBrake(true);
        Assert.True(hauler.GetInteriorComponent<IGearbox>().IsBlocked);
        hauler.GetInteriorComponent<IDumper>().SetDumpInput(0.5f);
        Assert.Equal(0.5f, dieselElectric.GetComponent<DumperControl>().input);
        Assert.Null(hauler.GetInteriorComponent<ITracks>());
    }

    [Fact]
    public void EngineWorksOnlyWhenPublishedWorkingAndNotStalled()
    {
        var vehicle = Scene.Build<VehicleBase>(out var physics);
        var engine = vehicle.GetInteriorComponent<IEngine>();
        // Working needs the engine flag on the bus and no stall.
        Assert.False(engine.IsWorking());
        Scene.SetEngine(physics, true);
        Assert.True(engine.IsWorking());
        physics.engineStalled = true;
        Assert.True(engine.IsStalled());
        Assert.False(engine.IsWorking());
    }

    [Fact]
    public void EngineFuelRateIsWhatWasUsedSinceThePreviousCall()
    {
        var vehicle = Scene.Build<VehicleBase>(out var physics);
        var engine = vehicle.GetInteriorComponent<IEngine>();
        physics.fuelConsumed = 3f;
        // Each call returns the fuel used since the previous one: 3 from 0, then 0, then 1.5 after
        // the total reaches 4.5.
        Assert.Equal(3f, engine.GetEngineFuelRate());
        Assert.Equal(0f, engine.GetEngineFuelRate());
        physics.fuelConsumed = 4.5f;
        Assert.Equal(1.5f, engine.GetEngineFuelRate());
    }

    [Fact]
    public void EngineTorqueComesFromPowerAndRpm()
    {
        var vehicle = Scene.Build<VehicleBase>(out var physics);
        var engine = vehicle.GetInteriorComponent<IEngine>();
        physics.enginePower = 100f;
        physics.engineRpm = 1000f;
        // 954.93 is 100 × 60000 / (2π × 1000); at 0 rpm the torque is 0 rather than a division by
        // zero.
        Assert.Equal(954.93f, engine.Torque(), 2);
        physics.engineRpm = 0f;
        Assert.Equal(0f, engine.Torque());
    }

    [Fact]
    public void GrillDryControlReportsTheDryerState()
    {
        var vehicle = Scene.Build<VehicleBase>(out _, root => Scene.AddChild<GrillDryControl>(root, new Vector3()));
        var grills = vehicle.GetInteriorComponent<IGrillDryControl>();
        grills.SetDryer(true);
        Assert.True(grills.GrillsAreDrying());
        grills.SetDryer(false);
        Assert.False(grills.GrillsAreDrying());
    }

    [Fact]
    public void IgnitionBlockForwardsOnlyChangesAndOwnersAreKeptApart()
    {
        var vehicle = Scene.Build<VehicleBase>(out _);
        var ignition = vehicle.GetInteriorComponent<IIgnitionController>();
        var block = vehicle.GetInteriorComponent<IIgnitionBlock>();
        var otherOwner = new object();

        // Each owner holds its own block, so releasing the interface's block leaves the other
        // owner's in force.
        block.SetBlocked(true);
        ignition.SetBlocked(otherOwner, true);
        block.SetBlocked(false);
        Assert.True(ignition.IsBlocked);
        ignition.SetBlocked(otherOwner, false);
        Assert.False(ignition.IsBlocked);

        // After the interface's block is cleared under its own key through the controller, setting
        // it true again is not forwarded, because the interface still holds true.
        block.SetBlocked(true);
        ignition.SetBlocked(block, false);
        block.SetBlocked(true);
        Assert.False(ignition.IsBlocked);
    }
}
