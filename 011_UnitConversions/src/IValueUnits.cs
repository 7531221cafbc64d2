using System;

namespace UnitConversions
{
    /// <summary>
    /// Provides an COM Interface layer between .NET programs and ValueWithUnit Structure.  See "ValueUnits.cs".
    /// </summary>
    public interface IValueUnits
    {
        #region ELength Length...

        /// <summary>
        /// Type of ELength
        /// </summary>
        ELength Length { get; }

        /// <summary>
        /// Current ELength as String
        /// </summary>
        string LengthString { get; }

        #endregion

        #region ELength Length...

        /// <summary>
        /// Type of SmallELength
        /// </summary>
        ELength SmallLength { get; }

        /// <summary>
        /// Current Small ELength as String
        /// </summary>
        string SmallLengthString { get; }

        #endregion

        #region EForce Force...

        /// <summary>
        /// Type of EForce
        /// </summary>
        EForce Force { get; }

        /// <summary>
        /// Current EForce as String
        /// </summary>
        string ForceString { get; }

        #endregion

        #region EArea Area...

        /// <summary>
        /// Type of EArea.
        /// </summary>
        EArea Area { get; }

        /// <summary>
        /// Current EArea as String.
        /// </summary>
        string AreaString { get; }

        #endregion

        #region EMoment Moment...

        /// <summary>
        /// Type of EMoment.
        /// </summary>
        EMoment Moment { get; }

        /// <summary>
        /// Current EMoment as String.
        /// </summary>
        string MomentString { get; }

        #endregion

        #region EStress Stress...

        /// <summary>
        /// Type of EStress.
        /// </summary>
        EStress Stress { get; }

        /// <summary>
        /// Current EStress as String.
        /// </summary>
        string StressString { get; }

        #endregion

        #region EUnitWeight UnitWeight...

        /// <summary>
        /// Type of EUnitWeight.
        /// </summary>
        EUnitWeight UnitWeight { get; }

        /// <summary>
        /// Current EUnitWeight.
        /// </summary>
        string UnitWeightString { get; }

        #endregion
    }
}
