using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
/// <summary>
/// This class is used to create/instantiate a time units object that is based on a specific time units that is in a Bentley.Structural.UnitsApi1.UnitSystemSpec 
/// object.  The class has properties that contain the value for a given time unit so that a user may obtain the conversion factor in order to convert from one
/// time unit type to another.  For example if a user wants to compute the conversion factor between seconds and days, then a Time object should be instantiated
/// with a TimeUnit of second.  The Day and ToDay properties may then be used to perform the desired conversion. 
/// </summary>
public class Time
    {
    /// <summary>
    /// Each factor relates one fixed time unit to the unit given here. The four are computed once,
    /// so later changes to the converter do not affect an existing object.
    /// </summary>
    public Time(TimeUnit unit)
        {
        Unit = unit;

        Day     = UnitConverter.ConversionFactor(TimeUnit.Day,    unit);
        Hour    = UnitConverter.ConversionFactor(TimeUnit.Hour,   unit);
        Minute  = UnitConverter.ConversionFactor(TimeUnit.Minute, unit);
        Second  = UnitConverter.ConversionFactor(TimeUnit.Second, unit);
        }

    /// <summary>
    /// The time unit associated with the Time object 
    /// </summary>    
    public TimeUnit Unit { get; private set; }

    /// <summary>
    /// Number of day type units in the Time Unit associated with this class
    /// </summary>
    public double Day { get; private set; }

    /// <summary>
    /// Number of time units in the current Time Unit associated with this class multiplied by this value to obtain the same value in day types
    /// </summary>
    public double ToDay
        {
        // This is the reciprocal of Day, so the two always multiply to 1. It is computed on every
        // read, and a Day of zero would give infinity rather than throw.
        get { return 1.0 / Day; }
        }

    /// <summary>
    /// Number of hour type units in the Time Unit associated with this class
    /// </summary>
    public double Hour { get; private set; }

    /// <summary>
    /// Number of time units in the current Time Unit associated with this class multiplied by this value to obtain the same value in hour types
    /// </summary>
    public double ToHour
        {
        // This is the reciprocal of Hour and is recomputed on each read.
        get { return 1.0 / Hour; }
        }

    /// <summary>
    /// Number of minute type units in the Time Unit associated with this class
    /// </summary>
    public double Minute { get; private set; }

    /// <summary>
    /// Number of time units in the current Time Unit associated with this class multiplied by this value to obtain the same value in minute types
    /// </summary>
    public double ToMinute
        {
        // This is the reciprocal of Minute and is recomputed on each read.
        get { return 1.0 / Minute; }
        }

    /// <summary>
    /// Number of seconds type units in the Time Unit associated with this class
    /// </summary>
    public double Second { get; private set; }

    /// <summary>
    /// Number of time units in the current Time Unit associated with this class multiplied by this value to obtain the same value in second types
    /// </summary>
    public double ToSecond
        {
        // This is the reciprocal of Second and is recomputed on each read.
        get { return 1.0 / Second; }
        }
    }
}
