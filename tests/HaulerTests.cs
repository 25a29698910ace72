/*
 * Checks the rigid-frame hauler's brakes on the diesel-electric physics. Parking and load dump
 * brakes close their switches and lock the gearbox only under the conditions each step sets up,
 * and service brakes fade as they heat. Bus entries are read by channel and index.
 */
using UnityEngine;
using VehicleDynamics;
using VehiclePhysics.Specialized;
using Xunit;

public class HaulerTests
{
    static IRigidFrameHaulerBrakes Build(out VPDieselElectricController physics, out IGearbox gearbox)
    {
        var vehicle = Scene.Build<VPDieselElectricController>(out physics, root =>
        {
            var hauler = root.GetComponent<VPDieselElectricController>();
            hauler.frontServiceBrakeTorque = 1000f;
            hauler.rearServiceBrakeTorque = 800f;
        });
        gearbox = vehicle.GetInteriorComponent<IGearbox>();
        return vehicle.GetInteriorComponent<IRigidFrameHaulerBrakes>();
    }

    [Fact]
    public void ParkingAndDumpBrakesEngageAtRestAndLockTheGearbox()
    {
        var brakes = Build(out var physics, out var gearbox);
        physics.speed = 5f;
        brakes.SetParkingBrake(true);
        // At 5 m/s the request is held: BlockedBrakes turns true and the bus entry reads 10000,
        // but the switch stays open and the gearbox free.
        Assert.False(physics.parkingBrakeSwitch);
        Assert.True(brakes.BlockedBrakes);
        Assert.False(gearbox.IsBlocked);
        Assert.Equal(10000, physics.data.Get(0, 3));

        physics.speed = 0f;
        brakes.SetParkingBrake(true);
        Assert.True(physics.parkingBrakeSwitch);
        Assert.True(gearbox.IsBlocked);

        physics.speed = 5f;
        // With the parking brake already engaged, the dump brake closes even at 5 m/s, and it
        // keeps the gearbox locked after the parking brake is released.
        brakes.SetLoadDumpBrake(true);
        Assert.True(physics.loadDumpBrakeSwitch);
        brakes.SetParkingBrake(false);
        Assert.True(gearbox.IsBlocked);
        Assert.Equal(0, physics.data.Get(0, 3));
        brakes.SetLoadDumpBrake(false);
        Assert.False(physics.loadDumpBrakeSwitch);
        Assert.False(gearbox.IsBlocked);

        // With neither brake engaged, the same request at 5 m/s is only recorded.
        brakes.SetLoadDumpBrake(true);
        Assert.False(physics.loadDumpBrakeSwitch);
        Assert.True(brakes.LoadDumpBrake && brakes.BlockedBrakes);

        physics.speed = -5f;
        // Reversing at -5 m/s also keeps the parking brake from engaging.
        brakes.SetParkingBrake(true);
        Assert.False(physics.parkingBrakeSwitch);
    }

    [Fact]
    public void HotServiceBrakesLoseTorqueUntilFullyCooled()
    {
        var brakes = Build(out var physics, out _);
        physics.speed = 10f;
        // Three full applications of 0.5 s each keep the front at 1000, and the fourth, at -10
        // m/s, drops both axles to 0.
        Time.deltaTime = 0.5f;
        for (var i = 0; i < 3; i++)
        {
            brakes.SetServiceBrake(1f);
        }
        Assert.Equal(1000f, physics.frontServiceBrakeTorque);
        physics.speed = -10f;
        brakes.SetServiceBrake(1f);
        Assert.Equal(0f, physics.frontServiceBrakeTorque);
        Assert.Equal(0f, physics.rearServiceBrakeTorque);

        for (var i = 0; i < 3; i++)
        {
            brakes.SetServiceBrake(0f);
        }
        Assert.Equal(0f, physics.frontServiceBrakeTorque);
        // After three released calls, the light 0.05 brings back 1000 and 800 and reaches the bus
        // as 500, the pedal scaled by 10000 as with the retarder's 0.7 to 7000.
        brakes.SetServiceBrake(0.05f);
        Assert.Equal(1000f, physics.frontServiceBrakeTorque);
        Assert.Equal(800f, physics.rearServiceBrakeTorque);
        Assert.Equal(500, physics.data.Get(0, 4));

        brakes.SetRetarderBrake(0.7f);
        Assert.Equal(7000, physics.data.Get(0, 2));
        Assert.Equal(0.7f, brakes.RetarderPedal);
    }
}
