/*
 * Supplies the 52 ksi yield-stress limit under Tables K1.1A and K1.2A, optionally scaled by a
 * factor and expressed in the program's internal stress units. Both Calc overloads compute the
 * value first and log it only when logging is active; the parameterless one passes a factor of 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    ///  Equation gives the Fy limit for HSS column members
    /// </summary>
    public class EqLimitHSSColumnFy : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the log shows the factor times 52 ksi
            // together with the result; otherwise only the constant 52 ksi is written, without a
            // result.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string Equation = @"{6} = {7} * (52 {2}[ksi]{2}) = {7} * (52 {2}[ksi]{2}) = {5}{8}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(263),
                TimesFactor.ToSmartString(),  // {7}
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Tables K1.1A, K1.2A", EQuationPriority.Medium);

            }
            else
            {
                string Equation = @"{6} = 52 {2}[ksi]{2}";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(263) },
                "Tables K1.1A, K1.2A", EQuationPriority.Medium);

            }
        }


        /// <summary>
        /// Check the condition F_y <= Limit
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Building ksi from GlobalUnitSystem kip and inch units keeps the limit in the same
            // units as other stresses; e.g. TimesFactor 0.5 gives 26 ksi. Only the limit is
            // returned and no comparison with F_y happens here.
            double Result = TimesFactor * (52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);

            }

            return Result;
        }


        /// <summary>
        /// Check the condition F_y <= Limit
        /// </summary>
        public static double Calc()
        {
            double Result = 52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);

            }

            return Result;
        }

    }
}
