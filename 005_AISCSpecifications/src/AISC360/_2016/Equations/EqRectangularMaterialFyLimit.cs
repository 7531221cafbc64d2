/*
 * Returns the 52 ksi yield-stress limit for rectangular chords under Table K3.2A, optionally
 * multiplied by a factor. The limit is built from GlobalUnitSystem unit values, so the number is
 * in the program's working stress units. Each Calc overload computes the value first and passes it
 * to WriteToLog only when logging is active.
 */
#region Using directives

using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

#endregion;

namespace AISCSpecifications.AISC360._2016.Equations
    {
    /// <summary>
    /// Table K3.2A  Allowable Uniplanar Gap K-joint Limitations for RHS Chords
    /// </summary>
    [ConnectionDesignFramework.Design.Category("Equations")]
    [ConnectionDesignFramework.Design.DisplayName("Table K3.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Material Yield Stress Limit")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_RectMaterialFyLimit")]
    public class EqRectangularMaterialFyLimit : EqEquation
        {

        /// <summary>
        /// The templates print the limit as the literal text 52 ksi, while the factored result is
        /// formatted as a stress value.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                AddEquationToLog("{6} = {7} * (52 {2}[ksi]{2}) = {7} * (52 {2}[ksi]{2}) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Fy), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Table K3.2A");
                }
            else
                {
                AddEquationToLog("{6} = 52 {2}[ksi]{2}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Fy) }, "Table K3.2A");
                }

            }


        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // Kip divided by inch twice forms kips per square inch from GlobalUnitSystem, so the
            // stored number depends on the unit values rather than being a bare 52. Example: a
            // factor of 0.5 gives the equivalent of 26 ksi.
            double value = TimesFactor * (52 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);


            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, value);
                }

            return value;
            }

        public static double Calc()
            {
            // Same limit without a factor. Compare it only with stresses expressed in the same
            // unit system.
            double value = 52 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In;


            if (IsLogginActive())
                {
                WriteToLog(1.0, value);
                }

            return value;
            }
        #endregion
        }
    }
