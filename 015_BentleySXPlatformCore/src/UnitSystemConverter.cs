using System;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core
{
   /// <summary>
   /// Swaps a unit for its counterpart in the chosen unit system; units without a mapped
   /// counterpart are returned unchanged.
   /// </summary>
   public class UnitSystemConverter
   {
      private readonly UnitSystems m_unitSystem;

      #region Unit Converter

      private UniversalUnit ConvertTempAbsolute(UniversalUnit unit)
      {
         // Only English, Metric and SI are handled; any other value throws.
         switch (m_unitSystem)
         {
            case UnitSystems.English:
               if (unit == UniversalUnit.UnitsTempAbsoluteMetric)
               {
                  return UniversalUnit.UnitsTempAbsoluteEnglish;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
            case UnitSystems.SI:
               if (unit == UniversalUnit.UnitsTempAbsoluteEnglish)
               {
                  return UniversalUnit.UnitsTempAbsoluteMetric;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      private UniversalUnit ConvertTempChange(UniversalUnit unit)
      {
         // Checks the absolute temperature units, the same as ConvertTempAbsolute, so TempChange
         // units come back unchanged.
         switch (m_unitSystem)
         {
            case UnitSystems.English:
               if (unit == UniversalUnit.UnitsTempAbsoluteMetric)
               {
                  return UniversalUnit.UnitsTempAbsoluteEnglish;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
            case UnitSystems.SI:
               if (unit == UniversalUnit.UnitsTempAbsoluteEnglish)
               {
                  return UniversalUnit.UnitsTempAbsoluteMetric;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      private UniversalUnit ConvertMass(UniversalUnit unit)
      {
         switch (m_unitSystem)
         {
            case UnitSystems.English:
               if (unit == UniversalUnit.UnitsMassMetric)
               {
                  return UniversalUnit.UnitsMassEnglish;
               }
               else if (unit == UniversalUnit.UnitsMassEnglishForce)
               {
                  return UniversalUnit.UnitsMassMetricForce;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
            case UnitSystems.SI:
               if (unit == UniversalUnit.UnitsMassEnglish)
               {
                  return UniversalUnit.UnitsMassMetric;
               }
               else if (unit == UniversalUnit.UnitsMassMetricForce)
               {
                  return UniversalUnit.UnitsMassEnglishForce;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      private UniversalUnit ConvertForce(UniversalUnit unit)
      {
         switch (m_unitSystem)
         {
            // Each system has its own mapping of force units; e.g. for English, Newton becomes
            // Kilogramf.
            case UnitSystems.English:
               if (unit == UniversalUnit.UnitsForcePoundlef ||
                   unit == UniversalUnit.UnitsForceUSTon)
               {
                  return UniversalUnit.UnitsForceKGf;
               }
               else if (unit == UniversalUnit.UnitsForceNewton ||
                        unit == UniversalUnit.UnitsForcekNewton)
               {
                  return UniversalUnit.UnitsForceKilogramf;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
               if (unit == UniversalUnit.UnitsForcePoundlef ||
                   unit == UniversalUnit.UnitsForceKGf)
               {
                  return UniversalUnit.UnitsForceUSTon;
               }
               else if (unit == UniversalUnit.UnitsForceNewton ||
                        unit == UniversalUnit.UnitsForceKilogramf ||
                        unit == UniversalUnit.UnitsMassMetricForce)
               {
                  return UniversalUnit.UnitsForcekNewton;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.SI:
               if (unit == UniversalUnit.UnitsForceKGf ||
                   unit == UniversalUnit.UnitsForceUSTon)
               {
                  return UniversalUnit.UnitsForcePoundlef;
               }
               else if (unit == UniversalUnit.UnitsForcekNewton ||
                        unit == UniversalUnit.UnitsForceKilogramf ||
                        unit == UniversalUnit.UnitsMassMetricForce)
               {
                  return UniversalUnit.UnitsForceNewton;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      private UniversalUnit ConvertLength(UniversalUnit unit)
      {
         switch (m_unitSystem)
         {
            // Each system maps several length units to one target; e.g. for Metric, feet becomes
            // mm and inch becomes meter.
            case UnitSystems.English:
               if (unit == UniversalUnit.UnitsLengthMetric ||
                   unit == UniversalUnit.UnitsLengthmm)
               {
                  return UniversalUnit.UnitsLengthFeet;
               }
               else if (unit == UniversalUnit.UnitsLengthMeter)
               {
                  return UniversalUnit.UnitsLengthInch;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
               if (unit == UniversalUnit.UnitsLengthMetric ||
                   unit == UniversalUnit.UnitsLengthFeet)
               {
                  return UniversalUnit.UnitsLengthmm;
               }
               else if (unit == UniversalUnit.UnitsLengthInch ||
                        unit == UniversalUnit.UnitsLengthcm)
               {
                  return UniversalUnit.UnitsLengthMeter;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.SI:
               if (unit == UniversalUnit.UnitsLengthmm ||
                   unit == UniversalUnit.UnitsLengthFeet)
               {
                  return UniversalUnit.UnitsLengthMetric;
               }
               else if (unit == UniversalUnit.UnitsLengthInch ||
                        unit == UniversalUnit.UnitsLengthcm)
               {
                  return UniversalUnit.UnitsLengthMeter;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      internal UniversalUnit ConvertTo(UniversalUnit unit)
      {
         // Angle, Area and Time pass through; any type not listed throws ArgumentException.
         switch (unit.TypeOf())
         {
            case UniversalUnitType.Angle:
            case UniversalUnitType.Area:
            case UniversalUnitType.Time:
               return unit;
            case UniversalUnitType.Force:
               return ConvertForce(unit);
            case UniversalUnitType.Length:
               return ConvertLength(unit);
            case UniversalUnitType.Mass:
               return ConvertMass(unit);
            case UniversalUnitType.TempAbsolute:
               return ConvertTempAbsolute(unit);
            case UniversalUnitType.TempChange:
               return ConvertTempChange(unit);
            default:
               throw new ArgumentException(string.Format("The unit '{0}' is unknown, because of this isn't possible set its equivalent in global units", unit));
         }
      }
      #endregion

      public UnitSystemConverter(UnitSystems unitSystem)
      {
         m_unitSystem = unitSystem;
      }

      public Quantity ToEquivalent(Quantity quantity)
      {
         // ConvertTo is passed as a delegate, so it converts the units of the quantity.
         return quantity.ConvertTo(ConvertTo);
      }

      public UnitSystems UnitSystem
      {
         get
         {
            return m_unitSystem;
         }
      }
   }
}
