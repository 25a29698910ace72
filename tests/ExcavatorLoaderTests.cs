/*
 * Drives the excavator loader through the interface the vehicle hands out, then reads the results
 * off the control component. Each test builds a fresh tracked vehicle and marks its engine
 * working. Shovel contacts arrive as collision messages on the checker and take effect only after
 * CheckCollisions. Settings are written into private fields before Awake, as the scene would fill
 * them.
 */
using System.Reflection;
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics.Specialized;
using Xunit;

public class ExcavatorLoaderTests
{
    /// <summary>
    /// The five input gravities are set to 1 through 5 so a test can see each one replaced and
    /// restored. The shovel sits at (0, 2, 6), so contact points are given relative to it.
    /// </summary>
    static IExcavatorLoader Build(out ExcavatorLoaderControl control, out CollisionChecker shovel, out Vehicle vehicle, bool blockBucketWhileTracksMove = false, bool aguilonAlwaysActive = false)
    {
        CollisionChecker checker = null;
        vehicle = Scene.Build<VPHydraulicTrackedVehicleController>(out var physics, root =>
        {
            var loaderControl = root.AddComponent<ExcavatorLoaderControl>();
            loaderControl.swingInputGravity = 1f;
            loaderControl.boomInputGravity = 2f;
            loaderControl.armInputGravity = 3f;
            loaderControl.rearBucketInputGravity = 4f;
            loaderControl.frontBucketInputGravity = 5f;
            checker = Scene.AddChild<CollisionChecker>(root, new Vector3(0f, 2f, 6f));

            // As Unity's serializer fills the vehicle's settings from the scene.
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // This runs inside the build callback, so both flags are in place before Scene.Build
            // sends Awake.
            var settings = typeof(Vehicle).GetField("excavatorLoaderSettings", flags).GetValue(root.GetComponent<Vehicle>());
            settings.GetType().GetField("areTracksBlockingBucketOpening", flags).SetValue(settings, blockBucketWhileTracksMove);
            settings.GetType().GetField("isAguilonModeAlwaysActive", flags).SetValue(settings, aguilonAlwaysActive);
        });
        Scene.SetEngine(physics, true);
        control = physics.GetComponent<ExcavatorLoaderControl>();
        shovel = checker;
        return vehicle.GetInteriorComponent<IExcavatorLoader>();
    }

    /// <summary>
    /// A contact on one side of the shovel, given as its offset from the shovel, and the commands
    /// that it blocks in Aguilon mode.
    /// </summary>
    [Theory]
    [InlineData(1f, 0.2f, 0f, true, false, false)]
    [InlineData(-1f, 0f, 0.3f, false, true, false)]
    [InlineData(0.2f, -1f, 0f, false, false, true)]
    [InlineData(0f, 0f, -1f, true, true, true)]
    [InlineData(0f, 1f, 0f, false, false, false)]
    [InlineData(0.3f, 0f, 1f, false, false, false)]
    public void AguilonModeBlocksMovesIntoTheSideThatTouches(float x, float y, float z, bool blocksSwingRight, bool blocksSwingLeft, bool blocksLowering)
    {
        var loader = Build(out var control, out var shovel, out _);
        loader.SetAguilonMode(true);
        // The contact point is the shovel position (0, 2, 6) plus the row's offset. Where a row
        // has a small second component, only the largest component picks the blocked side, so (1,
        // 0.2, 0) blocks swing right alone.
        shovel.gameObject.SendMessage("OnCollisionEnter", new Collision(new Vector3(x, 2f + y, 6f + z)));
        loader.CheckCollisions();

        loader.SetSwingInput(0.5f);
        // A blocked direction zeroes the control input, yet IsSwingMoving still reports true for
        // the request.
        Assert.Equal(blocksSwingRight ? 0f : 0.5f, control.swingInput);
        Assert.True(loader.IsSwingMoving());
        loader.SetSwingInput(-0.5f);
        Assert.Equal(blocksSwingLeft ? 0f : -0.5f, control.swingInput);
        Assert.True(loader.IsSwingMoving());

        loader.SetBoomInput(-0.5f);
        loader.SetArmInput(-0.5f);
        loader.SetRearBucketInput(-0.5f);
        // Lowering is a negative input on boom, arm and rear bucket alike, and a contact below or
        // behind the shovel cuts all three.
        var lowered = blocksLowering ? 0f : -0.5f;
        Assert.Equal(lowered, control.boomInput);
        Assert.Equal(lowered, control.armInput);
        Assert.Equal(lowered, control.rearBucketInput);
        Assert.True(loader.IsBoomMoving() && loader.IsArmMoving() && loader.IsBucketMoving());

        // Raising the boom passes in every row, even with the contact below.
        loader.SetBoomInput(0.5f);
        Assert.Equal(0.5f, control.boomInput);
        loader.SetBoomInput(0f);
        loader.SetSwingInput(0f);
        Assert.False(loader.IsBoomMoving() || loader.IsSwingMoving());
    }

    [Fact]
    public void ContactRaisesInputGravitiesUntilItEnds()
    {
        var loader = Build(out var control, out var shovel, out _);
        // The contact at (0, 0, 6) is 2 below the shovel, yet with Aguilon mode off the boom still
        // lowers; the contact only lifts every gravity to 100.
        shovel.gameObject.SendMessage("OnCollisionStay", new Collision(new Vector3(0f, 0f, 6f)));
        loader.CheckCollisions();
        Assert.Equal(new[] { 100f, 100f, 100f, 100f, 100f }, new[] { control.swingInputGravity, control.boomInputGravity, control.armInputGravity, control.rearBucketInputGravity, control.frontBucketInputGravity });

        loader.SetBoomInput(-0.5f);
        Assert.Equal(-0.5f, control.boomInput);

        // Ending the contact restores the gravities set in Build, 1 to 5, not a shared default.
        shovel.gameObject.SendMessage("OnCollisionExit", new Collision());
        loader.CheckCollisions();
        Assert.Equal(new[] { 1f, 2f, 3f, 4f, 5f }, new[] { control.swingInputGravity, control.boomInputGravity, control.armInputGravity, control.rearBucketInputGravity, control.frontBucketInputGravity });
    }

    [Fact]
    public void AguilonModeAlwaysActiveAppliesWithAguilonModeOff()
    {
        var loader = Build(out var control, out var shovel, out _);
        // (0, 0, 6) lies below the shovel, so lowering is the side that is cut once the
        // always-active flag applies.
        shovel.gameObject.SendMessage("OnCollisionEnter", new Collision(new Vector3(0f, 0f, 6f)));
        loader.CheckCollisions();
        loader.SetAguilonModeAlwaysActive(true);
        loader.SetArmInput(-0.5f);
        Assert.Equal(0f, control.armInput);
        loader.SetAguilonModeAlwaysActive(false);
        loader.SetArmInput(-0.5f);
        Assert.Equal(-0.5f, control.armInput);
    }

    [Fact]
    public void FrontBucketSplitsIntoPedalsAndIsCutWhileOpeningIsBlocked()
    {
        var loader = Build(out var control, out _, out _);
        loader.SetFrontBucketInput(-0.4f);
        // A negative input drives the close pedal with its magnitude while the open pedal stays at
        // 0, and IsBucketOpening still reports true.
        Assert.Equal(0f, loader.GetOpenBucketPedal());
        Assert.Equal(0.4f, loader.GetCloseBucketPedal());
        Assert.True(loader.IsBucketOpening());

        loader.SetFrontBucketInput(0.3f);
        Assert.Equal(0.3f, loader.GetOpenBucketPedal());
        Assert.Equal(0f, loader.GetCloseBucketPedal());

        // Once opening is blocked, even the 0.3 input that fed the open pedal is cut.
        loader.SetBucketOpeningBlocked(true);
        loader.SetFrontBucketInput(0.3f);
        Assert.Equal(0f, control.frontBucketInput);
        Assert.False(loader.IsBucketOpening());
    }

    [Fact]
    public void SettingsCutTheFrontBucketWhileTracksMoveAndReachTheLoader()
    {
        // Both private settings are set here, so the test shows that each one reaches the loader
        // without any call on it.
        var loader = Build(out var control, out var shovel, out var vehicle, blockBucketWhileTracksMove: true, aguilonAlwaysActive: true);
        var tracks = vehicle.GetInteriorComponent<ITracks>();

        tracks.SetRightTrackInput(-1);
        // With the right track driven at -1, a frame runs before the bucket input is tried, and
        // the whole input is cut.
        Scene.Frame(vehicle, 0.1f);
        loader.SetFrontBucketInput(0.5f);
        Assert.Equal(0f, control.frontBucketInput);

        tracks.SetRightTrackInput(0);
        Scene.Frame(vehicle, 0.1f);
        loader.SetFrontBucketInput(0.5f);
        Assert.Equal(0.5f, control.frontBucketInput);

        shovel.gameObject.SendMessage("OnCollisionEnter", new Collision(new Vector3(0f, 0f, 6f)));
        loader.CheckCollisions();
        loader.SetBoomInput(-0.5f);
        // AguilonMode stays false, so the cut comes only from the always-active setting.
        Assert.False(loader.AguilonMode);
        Assert.Equal(0f, control.boomInput);
    }
}
