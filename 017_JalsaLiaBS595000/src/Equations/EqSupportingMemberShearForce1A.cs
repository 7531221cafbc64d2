/*
 * Scales a force F_v1 by the ratio n_2 / n_1, optionally multiplied by a factor, and logs the
 * substitution at low priority when logging is active. The plain overload logs through the same
 * writer with a factor of 1.0, and both overloads compute before logging.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supporting member, F_1A
    /// </summary>
    public class EqSupportingMemberShearForce1A : Design.EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_v1, int n_2, int n_1, double Result)
        {
            // The signature takes n_2 before n_1, in the same order the template writes
            // F_v1*n_2/n_1.
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v1A), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.F_v1), Nomenclature.DisplayName(NomenclatureIndex.n_2), Nomenclature.DisplayName(NomenclatureIndex.n_1), Core.DoubleExtension.ToSmartString(F_v1, Core.DataType.Force_Large), Convert.ToString(n_2), Convert.ToString(n_1), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p27", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v1A), Nomenclature.DisplayName(NomenclatureIndex.F_v1), Nomenclature.DisplayName(NomenclatureIndex.n_2), Nomenclature.DisplayName(NomenclatureIndex.n_1), Core.DoubleExtension.ToSmartString(F_v1, Core.DataType.Force_Large), Convert.ToString(n_2), Convert.ToString(n_1), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p27", Design.EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double F_v1, int n_2, int n_1)
        {
            // F_v1 * n_2 is a double, so the division by n_1 is floating-point rather than
            // integer; for example, F_v1 = 200, n_2 = 3 and n_1 = 4 give 150, which is then
            // multiplied by the factor. If n_1 = 0, the result is infinity or NaN, not an
            // exception.
            double Result = TimesFactor * (F_v1 * n_2 / n_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, F_v1, n_2, n_1, Result);

            return Result;
        }
        public static double Calc(double F_v1, int n_2, int n_1)
        {
            // Gives the same value as the factored overload at a factor of 1; when n_2 equals n_1,
            // the force comes back unchanged.
            double Result = F_v1 * n_2 / n_1;
            if (IsLogginActive()) WriteToLog(1.0, F_v1, n_2, n_1, Result);

            return Result;
        }
    }
}
