/*
 * Keeps one process-wide unit setup: a converter for the current unit system and a table giving
 * each DataType a sample quantity, a decimal-place count and an auto flag. Set picks base units
 * for English, Metric or SI, or takes a caller's UnitSystemSpec. It then claims the global unit
 * system for one owner, replaces the converter and re-expresses every sample through it.
 * FromDataType turns raw doubles into quantities using those samples, and SetDataType overrides a
 * single entry. Converter and table are static and shared by all callers, and they start from SI
 * until Set runs.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using System;
using System.Collections.Generic;

namespace General.Core
    {
    public static class BaseUnitSystem
        {
        /// <summary>
        /// Immutable record for one DataType. To change an entry, a new instance is built and
        /// stored in the dictionary, as SyncDataTypes and SetDataType do. Its fields are never
        /// changed in place.
        /// </summary>
        private struct DataTypeConfig
            {
            public DataTypeConfig (Quantity units, uint decimalPlaces, bool auto)
                {
                this.m_units = units;
                this.m_decimalPlaces = decimalPlaces;
                this.m_auto = auto;
                }

            public Quantity Sample
                {
                get { return this.m_units; }
                }

            public uint DecimalPlaces
                {
                get { return this.m_decimalPlaces; }
                }

            public bool Auto
                {
                get { return this.m_auto; }
                }

            private readonly Quantity m_units;
            private readonly uint m_decimalPlaces;
            private readonly bool m_auto;
            }

        /// <summary>
        /// Starts as an SI converter so conversions work before any Set call. It is not readonly
        /// because Set replaces it, and SyncDataTypes and SetDataType read whichever instance is
        /// current at the time.
        /// </summary>
        private static UnitSystemConverter m_converter = new UnitSystemConverter(UnitSystems.SI);

        /// <summary>
        /// Every sample is built with value 0, so an entry holds a kind of quantity in chosen
        /// units, not a magnitude. The initial units are per type, for example centimeters for
        /// Displacement and meters for Length. Some entries are composed with the Quantity division
        /// operator instead of a dedicated factory.
        /// </summary>
        private static readonly Dictionary<DataType, DataTypeConfig> m_dataTypeConfig = new Dictionary<DataType, DataTypeConfig>
            {
        { DataType.Factor, new DataTypeConfig(Quantity.FromFactor(0), 4, true) },
        { DataType.Length, new DataTypeConfig(Quantity.FromL(0, LengthUnit.Meter), 4, true) },
        { DataType.Mass, new DataTypeConfig(Quantity.FromM(0, MassUnit.Kilogram), 4, true) },
        { DataType.Force, new DataTypeConfig(Quantity.FromF(0, ForceUnit.Kilogram), 4, true) },
        { DataType.Temperature, new DataTypeConfig(Quantity.FromTemp(0, TemperatureAbsoluteUnit.Celsius), 4, true) },
        { DataType.Rotation, new DataTypeConfig(Quantity.FromA(0, AngleUnit.Radian), 4, true) },
        { DataType.Damping, new DataTypeConfig(Quantity.FromF_T_PER_L(0, ForceUnit.KiloNewton, TimeUnit.Second, LengthUnit.Meter), 4, true) },
        { DataType.Displacement, new DataTypeConfig(Quantity.FromL(0, LengthUnit.Centimeter), 4, true) },
        { DataType.SectionDimension, new DataTypeConfig(Quantity.FromL(0, LengthUnit.Centimeter), 4, true) },
        { DataType.SectionArea, new DataTypeConfig(Quantity.FromL2(0, LengthUnit.Centimeter), 4, true) },
        { DataType.Moment, new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.Kilogram, LengthUnit.Meter), 4, true) },
        { DataType.DistributedForce, new DataTypeConfig(Quantity.FromF_PER_L(0, ForceUnit.Kilogram, LengthUnit.Meter), 4, true) },
        { DataType.SpringStiffness, new DataTypeConfig(Quantity.FromF_PER_L(0, ForceUnit.KiloNewton, LengthUnit.Meter), 4, true) },
        { DataType.RotationalSpringStiffness, new DataTypeConfig(Quantity.FromF_L_PER_A(0, ForceUnit.KiloNewton, LengthUnit.Meter, AngleUnit.Radian), 4, true) },
        { DataType.Acceleration, new DataTypeConfig(Quantity.FromL_PER_T2(0, LengthUnit.Meter, TimeUnit.Second), 4, true) },
        { DataType.Alpha, new DataTypeConfig(Quantity.FromONE_PER_Temp(0, TemperatureAbsoluteUnit.Celsius), 4, true) },
        { DataType.Area, new DataTypeConfig(Quantity.FromL2(0, LengthUnit.Meter), 4, true) },
        { DataType.Density, new DataTypeConfig(Quantity.FromF_PER_L3(0, ForceUnit.KiloNewton, LengthUnit.Centimeter), 4, true) },
        { DataType.DistributedMass, new DataTypeConfig(Quantity.FromM_PER_L(0, MassUnit.Kilogram, LengthUnit.Meter), 4, true) },
        { DataType.DistributedMoment, new DataTypeConfig(Quantity.FromF_L_PER_L(0, ForceUnit.Kilogram, LengthUnit.Meter, LengthUnit.Meter), 4, true) },
        { DataType.Length6, new DataTypeConfig(Quantity.FromL6(0, LengthUnit.Centimeter), 4, true) },
        { DataType.MassDensity, new DataTypeConfig(Quantity.FromM_PER_L3(0, MassUnit.Kilogram, LengthUnit.Meter), 4, true) },
        { DataType.Pressure, new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.Kilogram, LengthUnit.Meter), 4, true) },
        { DataType.Stress, new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.KiloNewton, LengthUnit.Centimeter), 4, true) },
        { DataType.RotationalMass, new DataTypeConfig(Quantity.FromM_L_L(0, MassUnit.Kilogram, LengthUnit.Meter, LengthUnit.Meter), 4, true) },
        { DataType.RotationalSpringStiffnessForLinearSupport, new DataTypeConfig(Quantity.FromF_L_PER_A_PER_L(0, ForceUnit.KiloNewton, LengthUnit.Meter, AngleUnit.Radian, LengthUnit.Meter), 4, true) },
        { DataType.RotationalSpringStiffnessForAreaSupport, new DataTypeConfig(Quantity.FromF_L_PER_A_PER_L2(0, ForceUnit.KiloNewton, LengthUnit.Meter, AngleUnit.Radian, LengthUnit.Meter), 4, true) },
        { DataType.SecondMomentArea, new DataTypeConfig(Quantity.FromL4(0, LengthUnit.Centimeter), 4, true) },
        { DataType.SectionModulus, new DataTypeConfig(Quantity.FromL3(0, LengthUnit.Centimeter), 4, true) },
        { DataType.SpringStiffnessForLinearSupport, new DataTypeConfig(Quantity.FromF_PER_L_PER_L(0, ForceUnit.Kilogram, LengthUnit.Meter, LengthUnit.Meter), 4, true) },
        { DataType.SpringStiffnessForAreaSupport, new DataTypeConfig(Quantity.FromF_PER_L_PER_L2(0, ForceUnit.Kilogram, LengthUnit.Meter, LengthUnit.Meter), 4, true) },
        { DataType.SubgradeModulus, new DataTypeConfig(Quantity.FromF_PER_L2_PER_L(0, ForceUnit.Kilogram, LengthUnit.Meter, LengthUnit.Meter), 4, true) },
        { DataType.LengthTolerance, new DataTypeConfig(Quantity.FromL(0, LengthUnit.Centimeter), 4, true) },
        { DataType.Velocity, new DataTypeConfig(Quantity.FromL_PER_T(0, LengthUnit.Meter, TimeUnit.Second), 4, true) },
        { DataType.Volume, new DataTypeConfig(Quantity.FromL3(0, LengthUnit.Meter), 4, true) },
        { DataType.Angle, new DataTypeConfig(Quantity.FromA(0, AngleUnit.Degree), 4, true) },
        { DataType.Time, new DataTypeConfig(Quantity.FromT(0, TimeUnit.Second), 4, true) },
        { DataType.Frequency, new DataTypeConfig(1 / Quantity.FromT(0, TimeUnit.Second), 4, true) },
        { DataType.MassPerArea, new DataTypeConfig(Quantity.FromM(0, MassUnit.Kilogram) / Quantity.FromL2(0, LengthUnit.Meter), 4, true) },
        { DataType.AngularAcceleration, new DataTypeConfig(Quantity.FromA(0, AngleUnit.Radian) / Quantity.FromT(0, TimeUnit.Second) / Quantity.FromT(0, TimeUnit.Second), 4, true) },
        { DataType.AngularVelocity, new DataTypeConfig(Quantity.FromA(0, AngleUnit.Radian) / Quantity.FromT(0, TimeUnit.Second), 4, true) },
        { DataType.Energy, new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.Kilogram, LengthUnit.Meter), 4, true) },
            };

        /// <summary>
        /// Static field initializers run first, then this check. It compares the number of distinct
        /// DataType values with the number of table entries. Because every key is a named DataType,
        /// equal counts mean each value has an entry, so the indexing in SyncDataTypes and
        /// FromDataType cannot miss. A mismatch throws inside the type initializer, so the first
        /// use of the class fails.
        /// </summary>
        static BaseUnitSystem()
            {
            if (new HashSet<DataType>((DataType[])Enum.GetValues(typeof(DataType))).Count != m_dataTypeConfig.Count)
                throw new System.InvalidOperationException("Some DataTypes has no configuration. Complete m_dataTypeConfig dictionary");
            }

        #region Métodos

        /// <summary>
        /// Walks the enum values, not the dictionary, so overwriting entries during the loop is
        /// allowed. Each sample's units are mapped through the current converter's ConvertTo.
        /// Decimal places and the auto flag are copied unchanged. Set must replace m_converter
        /// before calling this, or the samples stay in the old system.
        /// </summary>
        private static void SyncDataTypes()
            {
            foreach (DataType type in System.Enum.GetValues(typeof(DataType)))
                {
                var config = m_dataTypeConfig[type];
                var sample = config.Sample.ConvertTo(m_converter.ConvertTo);
                m_dataTypeConfig[type] = new DataTypeConfig(sample, config.DecimalPlaces, config.Auto);
                }
            }

        /// <summary>
        /// The stored sample supplies the units for the result, and the double supplies the number.
        /// An unknown DataType would throw KeyNotFoundException, which the static constructor check
        /// rules out for named values.
        /// </summary>
        internal static Quantity FromDataType (double value, DataType dataType)
            {
            return Quantity.FromSample(value, m_dataTypeConfig[dataType].Sample);
            }

        /// <summary>
        /// Exposed as a unit-to-unit function so QuantityExtensions.ToUnitSystem can pass it to
        /// Quantity.ConvertTo.
        /// </summary>
        internal static UniversalUnit ConvertTo(UniversalUnit unit)
            {
            return m_converter.ConvertTo(unit);
            }

        public static UnitSystems UnitSystem
            {
            get { return m_converter.UnitSystem; }
            }

        /// <summary>
        /// Only fills in the base units for each named system and then calls the overload. All
        /// three systems use degrees for angles and seconds for time. They differ in force, length,
        /// mass and temperature.
        /// </summary>
        public static void Set(string owner, UnitSystems unitsSystem)
            {
            UnitSystemSpec config = new UnitSystemSpec();
            switch (unitsSystem)
                {
                case UnitSystems.English:
                    config.Angle = AngleUnit.Degree;
                    config.Force = ForceUnit.Pound;
                    config.Length = LengthUnit.Inch;
                    config.Mass = MassUnit.Pound;
                    config.TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit;
                    config.TemperatureChange = TemperatureChangeUnit.Fahrenheit;
                    config.Time = TimeUnit.Second;
                    break;

                case UnitSystems.Metric:
                    config.Angle = AngleUnit.Degree;
                    config.Force = ForceUnit.Tonne;
                    config.Length = LengthUnit.Millimeter;
                    config.Mass = MassUnit.Kilogram;
                    config.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
                    config.TemperatureChange = TemperatureChangeUnit.Celsius;
                    config.Time = TimeUnit.Second;
                    break;

                case UnitSystems.SI:
                    config.Angle = AngleUnit.Degree;
                    config.Force = ForceUnit.KiloNewton;
                    config.Length = LengthUnit.Centimeter;
                    config.Mass = MassUnit.Kilogram;
                    config.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
                    config.TemperatureChange = TemperatureChangeUnit.Celsius;
                    config.Time = TimeUnit.Second;
                    break;


                // Any other UnitSystems value is rejected before anything global changes.
                default:
                    throw new System.ArgumentException("Invalid units system");
                }

            Set(owner, unitsSystem, config);
            }

        public static void Set(string owner, UnitSystems unitsSystem, UnitSystemSpec config)
            {
            // The UnitSystem is built before the owner check, so a rejected call still constructs
            // it but stores nothing.
            var unitSystem = new UnitSystem(config);

            // The first caller to pass a non-empty owner keeps control. The same owner may call
            // Set again to change systems, and a different owner gets InvalidOperationException.
            // If the global owner is null or empty, anyone may set it.
            if (!string.IsNullOrEmpty(GlobalUnitSystem.Owner) && GlobalUnitSystem.Owner.Equals(owner) == false)
                throw new System.InvalidOperationException($"The system of units was already established by the application '{GlobalUnitSystem.Owner}'.");

            GlobalUnitSystem.Set(unitSystem, owner);
            // The converter is built from the enum, not from config. With the three-argument
            // overload, sample conversion therefore follows the named system while
            // GlobalUnitSystem gets the custom spec.
            m_converter = new UnitSystemConverter(unitsSystem);

            // Runs last so every sample is converted with the converter just created.
            SyncDataTypes();
            }

        /// <summary>
        /// Only a quantity compatible with the type's current sample is accepted. For example, a
        /// Length override must be a length. The value is stored as m_converter.ToEquivalent of the
        /// given units. A later Set call re-converts it along with every other entry.
        /// </summary>
        public static void SetDataType(DataType dataType, Quantity units, uint decimalPlaces, bool auto)
            {
            if (m_dataTypeConfig[dataType].Sample.IsCompatible(units) == false)
                throw new System.ArgumentException("The units does not match with the datatype");

            var systemQty = m_converter.ToEquivalent(units);
            m_dataTypeConfig[dataType] = new DataTypeConfig(systemQty, decimalPlaces, auto);
            }

        #endregion Métodos
        }
    }
