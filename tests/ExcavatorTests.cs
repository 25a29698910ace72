/*
 * Exercises the excavator controls on a plain VehicleBase. Inputs reach ExcavatorControl only
 * while the engine works and the excavator is enabled, and Aguilon mode cuts lowering while the
 * shovel touches. Joints report motion against their end positions. Two more tests cover the
 * backhoe loader's seat switch and the dumper's rate.
 */
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics;
using VehiclePhysics.Specialized;
using Xunit;

public class ExcavatorTests
{
    /// <summary>
    /// The shovel's RampCollider sits at (0, 0, 5), and the engine is marked working before the
    /// interface is returned.
    /// </summary>
    static IExcavator Build(out ExcavatorControl control, out VehicleBase physics, out RampCollider ramp)
    {
        RampCollider shovel = null;
        var vehicle = Scene.Build<VehicleBase>(out physics, root =>
        {
            root.AddComponent<ExcavatorControl>();
            shovel = Scene.AddChild<RampCollider>(root, new Vector3(0f, 0f, 5f));
        });
        Scene.SetEngine(physics, true);
        control = physics.GetComponent<ExcavatorControl>();
        ramp = shovel;
        return vehicle.GetInteriorComponent<IExcavator>();
    }

    [Fact]
    public void InputPassesOnlyWithEngineWorkingAndEnabled()
    {
        var excavator = Build(out var control, out var physics, out _);
        excavator.SetBucketInput(0.7f);
        Assert.Equal(0.7f, excavator.GetBucketInput());

        excavator.Enabled = false;
        excavator.SetBucketInput(0.7f);
        // While disabled, the input never reaches the control, which keeps its default of 0.
        Assert.Equal(0f, control.bucketInput);

        excavator.Enabled = true;
        Scene.SetEngine(physics, false);
        excavator.SetBoomInput(0.7f);
        excavator.SetArmInput(0.7f);
        // With the engine stopped, boom and arm inputs are both cut; the arm drives the control's
        // stickInput.
        Assert.Equal(0f, control.boomInput);
        Assert.Equal(0f, control.stickInput);
    }

    [Fact]
    public void AguilonModeCutsLoweringWhileTheShovelTouches()
    {
        var excavator = Build(out var control, out _, out var ramp);
        // The contact is 1 below the shovel and, unlike the loader's, counts without any
        // CheckCollisions call.
        ramp.gameObject.SendMessage("OnCollisionEnter", new Collision(new Vector3(0f, -1f, 5f)));

        // Before Aguilon mode is turned on, the contact has no effect on lowering.
        excavator.SetBoomInput(-0.5f);
        Assert.Equal(-0.5f, control.boomInput);

        excavator.SetAguilonMode(true);
        excavator.SetBoomInput(-0.5f);
        excavator.SetArmInput(-0.5f);
        Assert.Equal(0f, control.boomInput);
        Assert.Equal(0f, control.stickInput);
        excavator.SetBoomInput(0.5f);
        excavator.SetArmInput(0.5f);
        Assert.Equal(0.5f, control.boomInput);
        Assert.Equal(0.5f, control.stickInput);

        // Once the contact ends, arm lowering passes again although Aguilon mode is still on.
        ramp.gameObject.SendMessage("OnCollisionExit", new Collision());
        excavator.SetArmInput(-0.5f);
        Assert.Equal(-0.5f, control.stickInput);
    }

    [Fact]
    public void JointsStopMovingAtTheirEnds()
    {
        var excavator = Build(out var control, out _, out _);
        excavator.SetBoomInput(1f);
        // Motion is judged from the input and the joint's position together. A positive input at
        // position 1 reports still, and so does a negative input at 0, while 0.5 and 0.2 report
        // moving.
        control.boomPosition = 0.5f;
        Assert.True(excavator.IsBoomMoving());
        control.boomPosition = 1f;
        Assert.False(excavator.IsBoomMoving());

        excavator.SetArmInput(-1f);
        control.stickPosition = 0f;
        Assert.False(excavator.IsArmMoving());
        excavator.SetBucketInput(-1f);
        control.bucketPosition = 0.2f;
        Assert.True(excavator.IsBucketMoving());

        // Swing shows no such end: at position 0 with a negative input it still reports moving.
        excavator.SetSwingInput(-1f);
        control.swingPosition = 0f;
        Assert.True(excavator.IsSwingMoving());
    }

    [Fact]
    public void BackhoeLoaderSeatChoosesTheArmAndTheCargoAnchor()
    {
        CargoManager cargo = null;
        CargoAnchorSwitcher front = null, back = null;
        var vehicle = Scene.Build<VehicleBase>(out _, root =>
        {
            root.AddComponent<ExcavatorControl>();
            root.AddComponent<WheelLoader>();
            back = Scene.AddChild<CargoAnchorSwitcher>(root, new Vector3(0f, 1f, -3f));
            front = Scene.AddChild<CargoAnchorSwitcher>(root, new Vector3(0f, 1f, 2f));
            cargo = Scene.AddChild<CargoManager>(root, new Vector3(0f, 1f, 0f));
        });
        var backhoe = vehicle.GetInteriorComponent<IBackhoeLoader>();
        var wheelLoader = vehicle.GetInteriorComponent<IWheelLoader>();
        var excavator = vehicle.GetInteriorComponent<IExcavator>();
        // The excavator starts disabled.
        Assert.False(excavator.Enabled);

        // The first front choice leaves the cargo under the vehicle root; only the later switches
        // move it under an anchor.
        backhoe.SetSeatPosition(BackhoeLoader.SeatPositionType.front);
        Assert.Equal(vehicle.transform, cargo.transform.parent);

        // The back seat hands control to the excavator, disables the wheel loader's arm and
        // parents the cargo to the anchor at z = -3.
        backhoe.SetSeatPosition(BackhoeLoader.SeatPositionType.back);
        Assert.False(wheelLoader.ArmEnabled);
        Assert.True(excavator.Enabled);
        Assert.Equal(back.transform, cargo.transform.parent);

        backhoe.SetSeatPosition(BackhoeLoader.SeatPositionType.front);
        Assert.True(wheelLoader.ArmEnabled);
        Assert.False(excavator.Enabled);
        Assert.Equal(front.transform, cargo.transform.parent);
        Assert.Equal(BackhoeLoader.SeatPositionType.front, backhoe.SeatPosition);
    }

    [Fact]
    public void DumperRateGrowsWithRpmAndInputNeedsTheEngine()
    {
        var vehicle = Scene.Build<VehicleBase>(out var physics, root => root.AddComponent<DumperControl>().rate = 2f);
        var control = physics.GetComponent<DumperControl>();
        physics.engineIdleRpm = 800f;
        physics.engineMaxRpm = 2000f;
        physics.engineRpm = 1400f;
        var dumper = vehicle.GetInteriorComponent<IDumper>();

        dumper.SetDumpInput(0.5f);
        // With rpm 1400 halfway between idle 800 and max 2000, the rate of 2 reads 2.4. This holds
        // even before the engine is marked working, while the input stays at 0.
        Assert.Equal(2.4f, control.rate, 4);
        Assert.Equal(0f, control.input);

        Scene.SetEngine(physics, true);
        dumper.SetDumpInput(0.5f);
        Assert.Equal(0.5f, control.input);
        // A second call leaves the rate at 2.4 rather than scaling it again.
        Assert.Equal(2.4f, control.rate, 4);
    }
}
