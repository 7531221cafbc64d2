/*
 * Computes the H factor of AISC HSS Manual Eq. 4-21e as the square root of (B - 0.4*L_SS)*(7*B +
 * 0.4*L_SS), for a stiffened seat on an HSS face, optionally multiplied by a factor. Each Calc
 * overload evaluates the expression and then calls WriteToLog only when IsLogginActive is true, so
 * logging never changes the returned value. The overload without a multiplier passes 1 to the
 * logger. WriteToLog uses MustApplyTimesFactor to choose between a template that shows the
 * multiplier and one that omits it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;
using static CSAConnectionDesign.CSAS16_2014.Equations.EquationNomenclatureAISC360;

// !!Summary!!
// HSS Manual Eq 4-21e
// !!End!!
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedHSSFaceHFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log writes the square root as the power 1/2 applied to the product. Symbols
                // fill slots 8 and 9, and the formatted lengths fill slots 10 and 11.
                AddEquationToLog("{6} = {7} * ((({8} - 0.4*{9})*(7*{8} + 0.4*{9})){1}1/2{1}) = {7} * ((({10} - 0.4*{11})*(7*{10} + 0.4*{11})){1}1/2{1}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FactorH_ReactionSideBreakThroughTheHSSFace),
                        ((TimesFactor).ToSmartString()),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS),
                        B_HSS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        L_SS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    "AISC HSS Manual Eq. 4-21e",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (({7} - 0.4*{8})*(7*{7} + 0.4*{8})){1}1/2{1} = (({9} - 0.4*{10})*(7*{9} + 0.4*{10})){1}1/2{1} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FactorH_ReactionSideBreakThroughTheHSSFace),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_SS),
                        B_HSS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        L_SS.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.copt_Archi_Imperial_Length, "{2}[", "]{2}")
                    },
                    "AISC HSS Manual Eq. 4-21e",
                    EQuationPriority.Low);
            }
        }
        public static double Calc( double TimesFactor, double B_HSS, double L_SS)
        {
            // Example: B_HSS = 8 and L_SS = 10 give (8 - 4)*(56 + 4) = 240 and a square root of
            // about 15.49. When B_HSS is below 0.4*L_SS the product is negative, and Math.Sqrt
            // returns NaN, which is returned and logged as is.
            var result = TimesFactor * Math.Sqrt((B_HSS - 0.4 * L_SS) * (7 * B_HSS + 0.4 * L_SS));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, L_SS,result);
            }
            return result;
        }
        public static double Calc(double B_HSS, double L_SS)
        {
            // Same expression as the scaled overload without the multiplication, so it equals that
            // overload called with a factor of 1.
            var result =Math.Sqrt((B_HSS - 0.4 * L_SS) * (7 * B_HSS + 0.4 * L_SS));
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, L_SS,result);
            }
            return result;
        }
    }
}
