/*
 * Checks the vehicle database's constant tables by reflection, comparing each table's public
 * static fields as name and value pairs in the order reflection returns them.
 */
using System;
using System.Linq;
using System.Reflection;
using VehicleDatabase;
using Xunit;

public class DatabaseTests
{
    /// <summary>
    /// Pairs each public static field's name with its raw constant value, so the tables are
    /// compared by both.
    /// </summary>
    static (string Name, object Value)[] Constants(Type table)
    {
        return table.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (f.Name, f.GetRawConstantValue())).ToArray();
    }

    [Fact]
    public void AllVehiclesIdIsTheMotorThenTrailerTable()
    {
        Assert.Equal(Constants(typeof(MotorVehicleId)).Concat(Constants(typeof(TrailerVehicleId))), Constants(typeof(AllVehiclesId)));
    }

    [Fact]
    public void UserIdsAndVariableIdsFillTheirRangesOnce()
    {
        // Sorting and then matching 0 to 51 shows that every value appears once, with no gap or
        // duplicate.
        Assert.Equal(Enumerable.Range(0, 52), Constants(typeof(UserVehicleId)).Select(c => (int)c.Value).OrderBy(v => v));
        Assert.Equal(Enumerable.Range(0, 15), Constants(typeof(VariableId)).Select(c => (int)c.Value).OrderBy(v => v));
    }

    [Fact]
    public void MenuKeyMirrorsUserVehicleIdWithUniqueKeys()
    {
        var keys = Constants(typeof(MenuKey));
        Assert.Equal(Constants(typeof(UserVehicleId)).Select(c => c.Name), keys.Select(c => c.Name));
        Assert.Equal(keys.Length, keys.Select(c => c.Value).Distinct().Count());
    }
}
