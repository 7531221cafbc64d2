/*
 * Computes the shear left over for a diagonal stiffener as the amount by which V_wpEd exceeds
 * V_wpRd, floored at zero, with an optional TimesFactor multiplier. Each Calc overload computes
 * the value and, only when logging is active, passes the inputs and result to WriteToLog, which
 * formats one of two equation layouts through AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDiagonalStiffenerShearDemand : EqEquation
    {
        /// <summary>
        /// With a factor, {7} is reused on both sides of the equation and the values start at {10}.
        /// Without it, the symbols fill {7} and {8} and the values start at {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_wpEd, double V_wpRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8} - {9}, 0.0)) = {7} * (Max({10} - {11}, 0.0)) = {5}{12}{5}",
                                new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        Nomenclature.DisplayName(Symbol.E_Vd),
                                        TimesFactor.ToSmartString(DataType.Integer),
                                        Nomenclature.DisplayName(Symbol.E_V_wpEd), Nomenclature.DisplayName(Symbol.E_V_wpRd),
                                        V_wpEd.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_wpRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    }, "SCI P398 p.35", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max({7} - {8}, 0.0) = Max({9} - {10}, 0.0) = {5}{11}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_Vd),
                                         Nomenclature.DisplayName(Symbol.E_V_wpEd), Nomenclature.DisplayName(Symbol.E_V_wpRd),
                                         V_wpEd.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_wpRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     }, "SCI P398 p.35", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The factor is applied after the floor: V_wpEd = 500, V_wpRd = 350, TimesFactor = 2 gives
        /// 2 × 150 = 300, while V_wpEd = 300 gives 2 × max(−50, 0) = 0.
        /// </summary>
        public static double Calc(double TimesFactor, double V_wpEd, double V_wpRd)
        {
            //SCI P398 p. 35
            double result = TimesFactor * MathEx.Max(V_wpEd - V_wpRd, 0);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteToLog(TimesFactor, V_wpEd, V_wpRd, result);
            }

            return result;
        }

        /// <summary>
        /// In this unfactored form, a demand at or below the resistance returns exactly 0, and the
        /// log is written with factor 1.
        /// </summary>
        public static double Calc(double V_wpEd, double V_wpRd)
        {
            //SCI P398 p. 35
            double result = MathEx.Max(V_wpEd - V_wpRd, 0);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteToLog(1, V_wpEd, V_wpRd, result);
            }

            return result;
        }
    }
}
