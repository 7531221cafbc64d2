/*
 * Divides a branch diameter by MathEx.SinDeg of an angle, optionally scales the result by a
 * factor, and logs the symbolic and numeric form when logging is active. The result is computed
 * before logging, and logging leaves it unchanged.
 */
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360Truss;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundOverlappedWeld_dside0 : EqEquation
    {
        /// <summary>
        /// theta_i is printed without a unit tag, while D_bi and the result use cLenm.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D_bi,double theta_i,double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/SinDeg({9})) = {7} * ({10}/SinDeg({11})) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_dside0),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_D_bi), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Theta_bi),
                    D_bi.ToSmartString(cLenm), theta_i.ToSmartString(),
                    Result.ToSmartString(cLenm) });
            }
            else
            {
                AddEquationToLog("{6} = {7}/SinDeg({8}) = {9}/SinDeg({10}) = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_dside0),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_D_bi), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Theta_bi),
                    D_bi.ToSmartString(cLenm), theta_i.ToSmartString(),
                    Result.ToSmartString(cLenm) });
            }
        }

        public static double Calc(double TimesFactor, double D_bi, double theta_i)
        {
            // The quotient grows as SinDeg(theta_i) shrinks: a SinDeg value of 0.5 turns D_bi=4
            // into 8. A zero value gives Infinity, or NaN when D_bi is also 0, instead of
            // throwing, because the arithmetic is double.
            double Result = TimesFactor * (D_bi / MathEx.SinDeg(theta_i));
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_bi, theta_i, Result);
            return Result;
        }

        public static double Calc(double D_bi, double theta_i)
        {
            double Result = D_bi / MathEx.SinDeg(theta_i);
            // Passes 1 as the factor, so MustApplyTimesFactor still decides which template is
            // written.
            if (IsLogginActive())
                WriteToLog(1, D_bi, theta_i, Result);
            return Result;
        }
    }
}
