/*
 * Computes the F factor of AISC HSS Manual Eq. 4-21c for a stiffened seat on an HSS face as 1/(B -
 * 0.2*L_SS), optionally scaled by a multiplier. Each public Calc overload does the arithmetic
 * first and only afterwards, when IsLogginActive reports true, passes its inputs and result to
 * WriteToLog, which formats them into a design-log line. The two overloads differ only in the
 * multiplier: the short one passes 1 to the logger. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;
using static CSAConnectionDesign.CSAS16_2014.Equations.EquationNomenclatureAISC360;

// !!Summary!!
// AISC HSS Manual Eq. 4-21c
// !!End!!
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceFFactor : EqEquation
    {
        /// <summary>
        /// Picks one of two log templates: the one that shows the multiplier when
        /// MustApplyTimesFactor accepts it, otherwise the plain formula. Array slots from index 6
        /// onward fill the symbol and value placeholders in the order the template names them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/({8} - 0.2*{9})) = {7} * (1/({10} - 0.2*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FactorF_ReactionSideBreakThroughTheHSSFace),
                        ((TimesFactor).ToSmartString()),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS),
                        B_HSS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        L_SS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "AISC HSS Manual Eq. 4-21c",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1/({7} - 0.2*{8}) = 1/({9} - 0.2*{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FactorF_ReactionSideBreakThroughTheHSSFace),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS),
                        B_HSS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        L_SS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "AISC HSS Manual Eq. 4-21c",
                    EQuationPriority.Low);
            }
        }


        public static double Calc( double TimesFactor, double B_HSS, double L_SS)
        {
            // Worked example: B_HSS = 8 and L_SS = 10 give 8 - 2 = 6 and a result of about 0.1667
            // before scaling. There is no guard, so B_HSS equal to 0.2*L_SS yields infinity and a
            // smaller B_HSS gives a negative factor.
            var result = TimesFactor * (1 / (B_HSS - 0.2 * L_SS));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, L_SS, result);
            }
            return result;
        }

        public static double Calc(double B_HSS, double L_SS)
        {
            var result = 1 / (B_HSS - 0.2 * L_SS);
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, L_SS, result);
            }
            return result;
        }
    }
}
