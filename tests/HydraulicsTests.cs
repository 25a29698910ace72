/*
 * Tests the tracked vehicle's hydraulics: track inputs, the fast idle rpm each power mode sets,
 * idling after the hydraulics go unused, and prelubrication holding the ignition. Build gives the
 * energy provider a maximum of 100, so delivered energy has a scale. The tests share the static
 * Time, and each one sets the step it needs.
 */
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics.Specialized;
using Xunit;

public class HydraulicsTests
{
    static Vehicle Build(out VPHydraulicTrackedVehicleController physics, out HydraulicsPrelubrication prelubrication)
    {
        HydraulicsPrelubrication pump = null;
        var vehicle = Scene.Build(out physics, root => pump = Scene.AddChild<HydraulicsPrelubrication>(root, new Vector3()));
        physics.energyProvider.maxEnergy = 100f;
        prelubrication = pump;
        return vehicle;
    }

    [Fact]
    public void TrackInputNeedsTheEngineAndNoBlock()
    {
        var vehicle = Build(out var physics, out _);
        var tracks = vehicle.GetInteriorComponent<ITracks>();
        tracks.SetLeftTrackInput(1);
        // With the engine not yet marked working, the track input is dropped.
        Assert.Equal(0f, physics.leftTrackInput);
        Assert.False(tracks.AreTracksMoving());

        Scene.SetEngine(physics, true);
        tracks.SetLeftTrackInput(1);
        tracks.SetRightTrackInput(-1);
        Assert.Equal(1f, physics.leftTrackInput);
        Assert.Equal(-1f, physics.rightTrackInput);
        Assert.True(tracks.AreTracksMoving());

        tracks.IsBlocked = true;
        tracks.SetLeftTrackInput(1);
        tracks.SetRightTrackInput(1);
        // Blocking zeroes the tracks even for fresh input.
        Assert.Equal(0f, tracks.RightTrack);
        Assert.False(tracks.AreTracksMoving());
    }

    [Fact]
    public void ModesSetTheFastIdleRpmOnlyWithTheEngineWorking()
    {
        var vehicle = Build(out var physics, out _);
        var rpm = vehicle.GetInteriorComponent<IHydraulicRPMControl>();
        rpm.SetMode(HydraulicRPMControl.Mode.ECO);
        // A mode chosen with the engine stopped leaves fastIdleRpm at 0.
        Assert.Equal(0f, physics.fastIdleRpm);

        Scene.SetEngine(physics, true);
        rpm.SetMode(HydraulicRPMControl.Mode.HIGH_POWER);
        Assert.Equal(1950f, physics.fastIdleRpm);
        rpm.SetMode(HydraulicRPMControl.Mode.POWER);
        Assert.Equal(1900f, physics.fastIdleRpm);
        rpm.SetMode(HydraulicRPMControl.Mode.ECO);
        Assert.Equal(1600f, physics.fastIdleRpm);

        rpm.SetMode(HydraulicRPMControl.Mode.HIGH_POWER);
        // Breakdown behaviour forces the ECO figure of 1600 over HIGH_POWER, and clearing it
        // restores 1950.
        rpm.SetBreakdownBehaviour(true);
        Assert.Equal(1600f, physics.fastIdleRpm);
        rpm.SetBreakdownBehaviour(false);
        Assert.Equal(1950f, physics.fastIdleRpm);

        rpm.SetAccelerator(0.25f);
        // An accelerator of 0.25 reaches the bus as 2500, scaled by 10000.
        Assert.Equal(2500, physics.data.Get(0, 1));
    }

    [Fact]
    public void UnusedHydraulicsIdleAfterThreeSecondsAndUseLeavesIdling()
    {
        var vehicle = Build(out var physics, out _);
        var rpm = vehicle.GetInteriorComponent<IHydraulicRPMControl>();
        Scene.SetEngine(physics, true);
        Time.unscaledDeltaTime = 1.5f;
        rpm.UpdateIdlingMode(true);
        // Two 1.5 s updates, 3 s in all, are not yet enough; the third, at 4.5 s, starts idling at
        // 1400 rpm.
        rpm.UpdateIdlingMode(true);
        Assert.False(rpm.IsIdling);
        rpm.UpdateIdlingMode(true);
        Assert.True(rpm.IsIdling && rpm.IsIdleModeActive);
        Assert.Equal(1400f, physics.fastIdleRpm);
        // While idling, the feedback leaves the idle figure alone.
        rpm.UpdateHydraulicsRpmFeedback();
        Assert.Equal(1400f, physics.fastIdleRpm);

        physics.energyProvider.sensorDeliveredEnergy = 5f;
        // Delivered energy of 5, out of 100, ends idling at once and restores 1900. The feedback
        // then lowers that to 1800, and 0.5 brings back 1900.
        rpm.UpdateIdlingMode(true);
        Assert.False(rpm.IsIdling);
        Assert.Equal(1900f, physics.fastIdleRpm);
        rpm.UpdateHydraulicsRpmFeedback();
        Assert.Equal(1800f, physics.fastIdleRpm);

        physics.energyProvider.sensorDeliveredEnergy = 0.5f;
        rpm.UpdateHydraulicsRpmFeedback();
        Assert.Equal(1900f, physics.fastIdleRpm);
        // Passing false clears both the idling state and the idle mode.
        rpm.UpdateIdlingMode(false);
        rpm.UpdateIdlingMode(false);
        rpm.UpdateIdlingMode(false);
        Assert.False(rpm.IsIdling || rpm.IsIdleModeActive);
    }

    [Fact]
    public void PrelubricationBlocksTheIgnitionUntilItsTimeHasPassed()
    {
        var vehicle = Build(out var physics, out var prelubrication);
        prelubrication.timeToPrelubricate = 1f;
        var ignition = vehicle.GetInteriorComponent<IIgnitionController>();
        ignition.KeyStatus = IgnitionState.Ignite;

        // With 1 s to prelubricate and 0.6 s frames, the ignition is still held after two frames
        // and is only freed on the third.
        Scene.Frame(vehicle, 0.6f);
        Assert.True(ignition.IsBlocked && prelubrication.IsPrelubricating);
        Scene.Frame(vehicle, 0.6f);
        Assert.True(ignition.IsBlocked);
        Scene.Frame(vehicle, 0.6f);
        Assert.False(ignition.IsBlocked || prelubrication.IsPrelubricating);

        // Leaving Ignite and turning back starts the hold again, and Off frees it.
        ignition.KeyStatus = IgnitionState.On;
        Scene.Frame(vehicle, 0.6f);
        ignition.KeyStatus = IgnitionState.Ignite;
        Scene.Frame(vehicle, 0.6f);
        Assert.True(ignition.IsBlocked);
        ignition.KeyStatus = IgnitionState.Off;
        Scene.Frame(vehicle, 0.6f);
        Assert.False(ignition.IsBlocked);

        Scene.SetEngine(physics, true);
        ignition.KeyStatus = IgnitionState.Ignite;
        // With the engine working, Ignite is not held.
        Scene.Frame(vehicle, 0.6f);
        Assert.False(ignition.IsBlocked);
    }

    [Fact]
    public void PrelubricationTakesNoBlockThatAnotherOwnerHolds()
    {
        var vehicle = Build(out _, out var prelubrication);
        prelubrication.timeToPrelubricate = 1f;
        var ignition = vehicle.GetInteriorComponent<IIgnitionController>();
        var block = vehicle.GetInteriorComponent<IIgnitionBlock>();
        block.SetBlocked(true);
        ignition.KeyStatus = IgnitionState.Ignite;

        Scene.Frame(vehicle, 0.6f);
        // While the interface's block holds the ignition, prelubrication does not start.
        Assert.False(prelubrication.IsPrelubricating);
        block.SetBlocked(false);
        // Two frames after the release nothing holds the ignition, whereas a started
        // prelubrication still held it after two frames, so none begins while the key stays in
        // Ignite.
        Scene.Frame(vehicle, 0.6f);
        Scene.Frame(vehicle, 0.6f);
        Assert.False(ignition.IsBlocked || prelubrication.IsPrelubricating);
    }
}
