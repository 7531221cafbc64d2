using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
/// <summary>
/// This class is derived entirely from a Length object and stores no factors of its own, so each
/// value tracks that object.
/// </summary>
public class Volume
    {
    public Volume (Length length)
        {
        // The Length reference is shared, not copied, so one UnitSystem's Volume and Area rest on
        // the same Length.
        this.Length = length;
        }

    public Length Length { get; private set; }

    public LengthUnit LengthUnit
        {
        get { return this.Length.Unit; }
        }

    /// <summary>
    /// The number of centimeters cubed.
    /// </summary>
    public double Centimeter3
        {
        // Each volume factor is the matching length factor cubed. For example, a Length.Centimeter
        // of 100 gives 1,000,000.
        get { return Math.Pow (this.Length.Centimeter, 3.0); }
        }

    /// <summary>
    /// This is the reciprocal of the cubed factor, so the pair always multiplies to 1.
    /// </summary>
    public double ToCentimeter3
        {
        get { return 1.0 / this.Centimeter3; }
        }

    /// <summary>
    /// The number of feet cubed.
    /// </summary>
    public double Foot3
        {
        // If Length.Foot is 12, this is 12^3 = 1728.
        get { return Math.Pow (this.Length.Foot, 3.0); }
        }

    public double ToFoot3
        {
        get { return 1.0 / this.Foot3; }
        }

    /// <summary>
    /// The number of inches cubed.
    /// </summary>
    public double Inch3
        {
        get { return Math.Pow (this.Length.Inch, 3.0); }
        }

    public double ToInch3
        {
        get { return 1.0 / this.Inch3; }
        }

    /// <summary>
    /// The number of meters cubed.
    /// </summary>
    public double Meter3
        {
        get { return Math.Pow (this.Length.Meter, 3.0); }
        }

    public double ToMeter3
        {
        get { return 1.0 / this.Meter3; }
        }

    /// <summary>
    /// The number of millimeters cubed.
    /// </summary>
    public double Millimeter3
        {
        get { return Math.Pow (this.Length.Millimeter, 3.0); }
        }

    public double ToMillimeter3
        {
        get { return 1.0 / this.Millimeter3; }
        }

    /// <summary>
    /// The number of yards cubed.
    /// </summary>
    public double Yard3
        {
        get { return Math.Pow (this.Length.Yard, 3.0); }
        }

    public double ToYard3
        {
        get { return 1.0 / this.Yard3; }
        }
    }
}
