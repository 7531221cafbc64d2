using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
/// <summary>
/// Object that contains all the units system objects of a Bentley.Structural.UnitsApi1.UnitSystemSpec object i.e.
/// Angle, Force, Length, Mass, TemperatureAbsolute, TemperatureChange, Time, Area, Moment, Stress, and Volume objects.
/// </summary>
public class UnitSystem   // Angle, Force, Length, Mass, Temperature, Time, Area, Moment, Stress, Volume
    {
    /// <summary>
    /// Every unit in the spec is resolved here, so an unknown enum value in any field throws before
    /// the object exists.
    /// </summary>
    public UnitSystem (UnitSystemSpec unitSystemSpec)
        {
        this.Angle               = new Angle (unitSystemSpec.Angle);
        this.Force               = new Force (unitSystemSpec.Force);
        this.Length              = new Length (unitSystemSpec.Length);
        this.Mass                = new Mass (unitSystemSpec.Mass);
        this.TemperatureAbsolute = new TemperatureAbsolute (unitSystemSpec.TemperatureAbsolute);
        this.TemperatureChange   = new TemperatureChange (unitSystemSpec.TemperatureChange);
        this.Time                = new Time (unitSystemSpec.Time);
        // Area, Moment, Stress and Volume take the already built Length and Force objects. They
        // must stay after those assignments, or they would receive null. The bare Length on the
        // next lines is the same property as this.Length.
        this.Area                = new Area (this.Length);
        this.Moment              = new Moment (this.Force, Length);
        this.Stress              = new Stress (this.Force, Length);
        this.Volume              = new Volume (this.Length);
        }

    /// <summary>
    /// The angle object that is associated with the Bentley.Structural.UnitsApi1.AngleUnit in the Bentley.Structural.UnitsApi1.UnitSystemSpec
    /// object that was passed in on the object's construction.
    /// </summary>
    public Angle Angle { get; private set; }

    /// <summary>
    /// The force object that is associated with the Bentley.Structural.UnitsApi1.ForceUnit in the Bentley.Structural.UnitsApi1.UnitSystemSpec
    /// object that was passed in on the object's construction.
    /// </summary>
    public Force Force { get; private set; }

    /// <summary>
    /// The length object that is associated with the Bentley.Structural.UnitsApi1.LengthUnit in the Bentley.Structural.UnitsApi1.UnitSystemSpec
    /// object that was passed in on the object's construction.
    /// </summary>
    public Length Length { get; private set; }

    /// <summary>
    /// The mass object that is associated with the Bentley.Structural.UnitsApi1.MassUnit in the Bentley.Structural.UnitsApi1.UnitSystemSpec
    /// object that was passed in on the object's construction.
    /// </summary>
    public Mass Mass { get; private set; }

    /// <summary>
    /// The temperature absolute object that is associated with the Bentley.Structural.UnitsApi1.TemperatureAbsoluteUnit in the 
    /// Bentley.Structural.UnitsApi1.UnitSystemSpec object that was passed in on the object's construction.
    /// </summary>
    public TemperatureAbsolute TemperatureAbsolute { get; private set; }

    /// <summary>
    /// The temperature change object that is associated with the Bentley.Structural.UnitsApi1.TemperatureChangeUnit in the 
    /// Bentley.Structural.UnitsApi1.UnitSystemSpec object that was passed in on the object's construction.
    /// </summary>
    public TemperatureChange TemperatureChange { get; private set; }

    /// <summary>
    /// The time object that is associated with the Bentley.Structural.UnitsApi1.TimeUnit in the Bentley.Structural.UnitsApi1.UnitSystemSpec
    /// object that was passed in on the object's construction.
    /// </summary>
    public Time Time { get; private set; }

    /// <summary>
    /// The area object that is associated with the Length object.
    /// </summary>
    public Area Area { get; private set; }

    /// <summary>
    /// The moment object that is associated with the Force and Length objects.
    /// </summary>
    public Moment Moment { get; private set; }

    /// <summary>
    /// The stress object that is associated with the Force and Length objects.
    /// </summary>
    public Stress Stress { get; private set; }

    /// <summary>
    /// The volume object that is associated with the Length object.
    /// </summary>
    public Volume Volume { get; private set; }
    }
}
