/*
 * Computes the G factor of AISC HSS Manual Eq. 4-21d, 1 + 0.661*(B/L_SS), for a stiffened seat
 * bearing on an HSS face, with an optional multiplier applied to the whole expression. Both Calc
 * overloads compute first and then, only while IsLogginActive is true, hand inputs and result to
 * WriteToLog for the design log. The overload without a multiplier forwards 1 as the factor, so
 * the logger receives the same arguments in either case. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;
using static CSAConnectionDesign.CSAS16_2014.Equations.EquationNomenclatureAISC360;

// !!Summary!!
// AISC HSS Manual Eq. 4-21d
// !!End!!
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceGFactor : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides whether the logged line includes the multiplier. Apart from
        /// that, the two templates show the same formula, first with symbols and then with the
        /// formatted lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1 + 0.661*({8}/{9})) = {7} * (1 + 0.661*({10}/{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FactorG_ReactionSideBreakThroughTheHSSFace),
                        ((TimesFactor).ToSmartString()),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS),
                        B_HSS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        L_SS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    "AISC HSS Manual Eq. 4-21d",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1 + 0.661*({7}/{8}) = 1 + 0.661*({9}/{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FactorG_ReactionSideBreakThroughTheHSSFace),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS),
                        B_HSS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        L_SS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    "AISC HSS Manual Eq. 4-21d",
                    EQuationPriority.Low);
            }
        }

        public static double Calc( double TimesFactor, double B_HSS, double L_SS)
        {
            // Example: B_HSS = 8 and L_SS = 10 give 8/10 = 0.8, 0.661*0.8 = 0.5288 and a factor of
            // 1.5288. The factor is at least 1 whenever both lengths are positive. An L_SS of zero
            // makes the ratio infinite, or NaN if B_HSS is also zero.
            var result = TimesFactor * (1 + 0.661 * (B_HSS / L_SS));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, L_SS, result);
            }
            return result;
        }

        public static double Calc(double B_HSS, double L_SS)
        {
            var result = 1 + 0.661 * (B_HSS / L_SS);
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, L_SS, result);
            }
            return result;
        }
    }
}
