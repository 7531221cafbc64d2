/*
 * Picks, for a given unit, the counterpart unit used by the unit system fixed at construction, so
 * that a Quantity can be re-expressed in that system. ConvertTo dispatches on the unit's type:
 * Angle and Time pass through, while Force, Length, Mass and the two temperature kinds each go to
 * their own method, which then switches on the system. A unit that a method does not list comes
 * back unchanged. A system other than English, Metric or SI throws InvalidOperationException. Only
 * target units are chosen here; no conversion factors are computed.
 */
using System;
using Bentley.Structural.Units;

namespace General.Core
{
   public class UnitSystemConverter
   {
      private readonly UnitSystems m_unitSystem;

      #region Unit Converter

      /// <summary>
      /// Under English, Celsius becomes Fahrenheit; under Metric or SI, Fahrenheit becomes Celsius;
      /// every other unit passes through unchanged.
      /// </summary>
      private UniversalUnit ConvertTempAbsolute(UniversalUnit unit)
      {
         switch (m_unitSystem)
         {
            case UnitSystems.English:
               if (unit == UniversalUnit.Celsius)
               {
                  return UniversalUnit.Fahrenheit;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
            case UnitSystems.SI:
               if (unit == UniversalUnit.Fahrenheit)
               {
                  return UniversalUnit.Celsius;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      /// <summary>
      /// Applies the same mapping as ConvertTempAbsolute, here to temperature-change units.
      /// </summary>
      private UniversalUnit ConvertTempChange(UniversalUnit unit)
      {
         switch (m_unitSystem)
         {
            case UnitSystems.English:
               if (unit == UniversalUnit.Celsius)
               {
                  return UniversalUnit.Fahrenheit;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
            case UnitSystems.SI:
               if (unit == UniversalUnit.Fahrenheit)
               {
                  return UniversalUnit.Celsius;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      /// <summary>
      /// English turns Kilogram into Pound and TonForce into TonneForce. Metric and SI turn Pound
      /// into Kilogram and TonneForce into TonForce. Other units are returned as they are.
      /// </summary>
      private UniversalUnit ConvertMass(UniversalUnit unit)
      {
         switch (m_unitSystem)
         {
            case UnitSystems.English:
               if (unit == UniversalUnit.Kilogram)
               {
                  return UniversalUnit.Pound;
               }
               else if (unit == UniversalUnit.TonForce)
               {
                  return UniversalUnit.TonneForce;
               }
               else
               {
                  return unit;
               }
            case UnitSystems.Metric:
            case UnitSystems.SI:
               if (unit == UniversalUnit.Pound)
               {
                  return UniversalUnit.Kilogram;
               }
               else if (unit == UniversalUnit.TonneForce)
               {
                  return UniversalUnit.TonForce;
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
            // English maps PoundForce, TonForce, Newton and KiloNewton all to KilogramForce.
            case UnitSystems.English:
               if (unit == UniversalUnit.PoundForce ||
                   unit == UniversalUnit.TonForce)
               {
                  return UniversalUnit.KilogramForce;
               }
               else if (unit == UniversalUnit.Newton ||
                        unit == UniversalUnit.KiloNewton)
               {
                  return UniversalUnit.KilogramForce;
               }
               else
               {
                  return unit;
               }
            // The branches are tested in order, so KilogramForce always takes the first branch and
            // becomes TonForce, as PoundForce does. Newton and TonneForce become KiloNewton.
            case UnitSystems.Metric:
               if (unit == UniversalUnit.PoundForce ||
                   unit == UniversalUnit.KilogramForce)
               {
                  return UniversalUnit.TonForce;
               }
               else if (unit == UniversalUnit.Newton ||
                        unit == UniversalUnit.KilogramForce ||
                        unit == UniversalUnit.TonneForce)
               {
                  return UniversalUnit.KiloNewton;
               }
               else
               {
                  return unit;
               }
            // SI maps KilogramForce and TonForce to PoundForce, and maps KiloNewton and TonneForce
            // to Newton.
            case UnitSystems.SI:
               if (unit == UniversalUnit.KilogramForce ||
                   unit == UniversalUnit.TonForce)
               {
                  return UniversalUnit.PoundForce;
               }
               else if (unit == UniversalUnit.KiloNewton ||
                        unit == UniversalUnit.KilogramForce ||
                        unit == UniversalUnit.TonneForce)
               {
                  return UniversalUnit.Newton;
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
            // English maps Centimeter and Millimeter to Foot, and maps Meter to Inch.
            case UnitSystems.English:
               if (unit == UniversalUnit.Centimeter ||
                   unit == UniversalUnit.Millimeter)
               {
                  return UniversalUnit.Foot;
               }
               else if (unit == UniversalUnit.Meter)
               {
                  return UniversalUnit.Inch;
               }
               else
               {
                  return unit;
               }
            // Centimeter meets the first test, so Metric gives Millimeter for both Centimeter and
            // Foot, and gives Meter only for Inch.
            case UnitSystems.Metric:
               if (unit == UniversalUnit.Centimeter ||
                   unit == UniversalUnit.Foot)
               {
                  return UniversalUnit.Millimeter;
               }
               else if (unit == UniversalUnit.Inch ||
                        unit == UniversalUnit.Centimeter)
               {
                  return UniversalUnit.Meter;
               }
               else
               {
                  return unit;
               }
            // SI maps Millimeter and Foot to Centimeter, and maps Inch and Centimeter to Meter, so
            // a Centimeter input comes back as Meter.
            case UnitSystems.SI:
               if (unit == UniversalUnit.Millimeter ||
                   unit == UniversalUnit.Foot)
               {
                  return UniversalUnit.Centimeter;
               }
               else if (unit == UniversalUnit.Inch ||
                        unit == UniversalUnit.Centimeter)
               {
                  return UniversalUnit.Meter;
               }
               else
               {
                  return unit;
               }
            default:
               throw new InvalidOperationException("Invalid unit system");
         }
      }

      /// <summary>
      /// Called once per unit through the delegate that ToEquivalent passes on. The result depends
      /// on both the unit's type and the system; for example, Meter under English yields Inch.
      /// </summary>
      internal UniversalUnit ConvertTo(UniversalUnit unit)
      {
         // Angle and Time pass through; any type not listed throws ArgumentException.
         switch (unit.TypeOf())
         {
            case UniversalUnitType.Angle:
            case UniversalUnitType.Time:
               return unit;
            case UniversalUnitType.Force:
               return ConvertForce(unit);
            case UniversalUnitType.Length:
               return ConvertLength(unit);
            case UniversalUnitType.Mass:
               return ConvertMass(unit);
            case UniversalUnitType.TemperatureAbsolute:
               return ConvertTempAbsolute(unit);
            case UniversalUnitType.TemperatureChanges:
               return ConvertTempChange(unit);
            default:
               throw new ArgumentException(string.Format("The unit '{0}' is unknown, because of this isn't possible set its equivalent in global units", unit));
         }
      }
      #endregion

      /// <summary>
      /// The system is fixed for the life of the instance and is not checked here, so an
      /// unsupported value fails only when a unit of Force, Length, Mass or temperature is
      /// converted.
      /// </summary>
      public UnitSystemConverter(UnitSystems unitSystem)
      {
         m_unitSystem = unitSystem;
      }

      /// <summary>
      /// Hands ConvertTo to the quantity's own ConvertTo as the rule for choosing target units.
      /// </summary>
      public Quantity ToEquivalent(Quantity quantity)
      {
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
