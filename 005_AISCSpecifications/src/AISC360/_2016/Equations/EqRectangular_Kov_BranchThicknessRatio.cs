/*
 * Divides branch thickness t_bi by t_bj, optionally multiplied by a factor, and when logging is
 * active writes the substituted ratio to the log under Table K3.2A. The two-argument Calc computes
 * the plain ratio and logs it as the factor form with a factor of 1.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRectangular_Kov_BranchThicknessRatio : EqEquation
    {
        /// <summary>
        /// The thicknesses are formatted as lengths, but the result is formatted with no data type
        /// because the ratio is dimensionless. The factor template inserts TimesFactor at {7},
        /// which moves the thickness values to {10} and {11}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_bi, double t_bj, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string equation = "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.eta),  TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bi), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bj), t_bi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_bj.ToSmartString(DataType.Length, "{2}[", "]{2}"),  Result.ToSmartString() }, "Table K3.2A", EQuationPriority.High);
            }
            else
            {
                string equation = "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}";
                AddEquationToLog(equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.eta), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bi), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_bj), t_bi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_bj.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "Table K3.2A", EQuationPriority.High);
            }
        }

        static public double Calc(double TimesFactor, double t_bi, double t_bj)
        {
            // Example: 1.0 × (8 / 10) = 0.8. A zero t_bj gives infinity, or NaN when t_bi is also
            // zero, because double division does not throw.
            double Result = TimesFactor * (t_bi/t_bj);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_bi, t_bj,Result);
            }

            return Result;
        }

        static public double Calc(double t_bi, double t_bj)
        {
            double Result = t_bi / t_bj;
            if (IsLogginActive())
            {
                WriteToLog(1, t_bi,  t_bj, Result);
            }

            return Result;
        }
    }
}
