using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
/// <summary>
/// The Global Unit System class
/// </summary>
public class GlobalUnitSystem
    {
    //////////////////////////////////////////////////////////// Class Data /////
    private static UnitSystem s_global = null;
    /// <summary>
    /// A null owner means the global system is unclaimed, and the next Set call with any owner
    /// succeeds.
    /// </summary>
    private static string s_globalOwner = null;

    //////////////////////////////////////////////////////////// Properties /////
    
    /// <summary>
    /// The unit system for all objects using the Global Unit System functionality.
    /// </summary>
    public static UnitSystem UnitSystem
        {
        get { return s_global; }
        }

    /// <summary>
    /// *** Readonly ***
    /// A general object that may be used to label and associate a controlling Global Unit System object
    /// to prevent over-riding a previously set Global Unit System object.
    /// </summary>
    public static string Owner
        {
        get { return s_globalOwner; }
        }

    /// <summary>
    /// *** Readonly ***
    /// The angle from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Angle Angle { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The force from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Force Force { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The length from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Length Length { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The mass from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Mass Mass { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The absolute temperature from the Global Unit System's UnitSystem value.
    /// </summary>
    public static TemperatureAbsolute TemperatureAbsolute { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The change temperature from the Global Unit System's UnitSystem value.
    /// </summary>
    public static TemperatureChange TemperatureChange { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The time from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Time Time { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The area from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Area Area { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The moment from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Moment Moment { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The stress from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Stress Stress { get; private set; }

    /// <summary>
    /// *** Readonly ***
    /// The volume  from the Global Unit System's UnitSystem value.
    /// </summary>
    public static Volume Volume { get; private set; }

    //////////////////////////////////////////////////////////// Public methods ///// 
    /// <summary>
    /// Set all of the static properties with the specified Unit System and Owner.  A Unit System must always be specified
    /// even if it is null, however the Owner must be non-null.
    /// </summary>
    /// <param name="unitSystem">Unit System to be used for all objects that are dependent on the Global Unit System.</param>
    /// <param name="owner">A general object that may be used to label and associate a controlling Global Unit System object;
    /// this prevents the over-riding of the Global Unit System object.</param>
    public static void Set(UnitSystem unitSystem, string owner)
        {
        // A null owner is refused because null is the marker for "unclaimed". Accepting it would
        // leave the global system open to any caller.
        if (owner == null)
            throw new ArgumentNullException("Owner must be non-null");

        // Only the current owner, compared by string equality, may replace the system. The same
        // owner may call Set repeatedly.
        if (s_globalOwner != null && s_globalOwner != owner)
            throw new InvalidOperationException(string.Format("\"{0}\" trying to take control from Global Owner \"{1}\"", owner, s_globalOwner));           

        // Owner and system are assigned before the cached properties. Each cached property is then
        // mirrored from s_global, so all eleven stay consistent with UnitSystem.
        s_globalOwner = owner;
        s_global      = unitSystem;

        Angle               = (s_global == null) ? null : s_global.Angle;
        Area                = (s_global == null) ? null : s_global.Area;
        Force               = (s_global == null) ? null : s_global.Force;
        Length              = (s_global == null) ? null : s_global.Length;
        Mass                = (s_global == null) ? null : s_global.Mass;
        Moment              = (s_global == null) ? null : s_global.Moment;
        Stress              = (s_global == null) ? null : s_global.Stress;
        TemperatureAbsolute = (s_global == null) ? null : s_global.TemperatureAbsolute;
        TemperatureChange   = (s_global == null) ? null : s_global.TemperatureChange;
        Time                = (s_global == null) ? null : s_global.Time;
        Volume              = (s_global == null) ? null : s_global.Volume;

        // always reclaim owner if not set in case of previous exception
        if (s_global == null)
            s_globalOwner    = null;

        }

    /// <summary>
    /// The spec is expanded into a full UnitSystem before the ownership check. An unknown unit
    /// therefore throws here and leaves the global state untouched.
    /// </summary>
    public static void Set(UnitSystemSpec unitSystem, string owner)
        {
        Set(new UnitSystem(unitSystem), owner);
        }

    }
}
