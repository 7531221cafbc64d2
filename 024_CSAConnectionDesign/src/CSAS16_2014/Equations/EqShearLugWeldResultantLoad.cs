/*
 * Combines two stress components into a resultant, the square root of the sum of their squares,
 * optionally scaled by a factor. When equation logging is active, it logs the formula, substituted
 * values and result. Both Calc overloads compute before logging, and the unfactored one passes a
 * factor of 1 to the shared logger. The symbol names logged for the two inputs are the same ones
 * the Fc and Fv equations log for their results.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearLugWeldResultantLoad : EqEquation
    {
        /// <summary>
        /// Unlike the sibling equations, this one logs at EQuationPriority.Low.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_cWeld, double f_vWeld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the template the exponents 2 and 1/2 are each wrapped in placeholder {1}. The
                // factor occupies {7}, so later indices are shifted by one.
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureReslutantShearLugWeld),
                    TimesFactor.ToSmartString(DataType.NormalDoubleEquallity),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s_v),
                    f_cWeld.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}"),
                    f_vWeld.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}", new System.String[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureReslutantShearLugWeld),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.NomenclatureVAR_s_v),
                    f_cWeld.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}"),
                    f_vWeld.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.StressDoubleEquallity, "{2}[", "]{2}")
                }, "AISC DG1 p. 43", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double f_cWeld, double f_vWeld)
        {
            // Squaring makes the sign of either component irrelevant, and the root is never
            // negative, so the sign of Result follows TimesFactor. A NaN component makes Result
            // NaN. Example: factor 2 with components 3 and 4 gives 2 * sqrt(9 + 16) = 10.
            double Result = TimesFactor * Math.Sqrt(Math.Pow(f_cWeld, 2) + Math.Pow(f_vWeld, 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_cWeld, f_vWeld, Result);
            }

            return Result;
        }

        public static double Calc(double f_cWeld, double f_vWeld)
        {
            // Example: 3 and 4 give sqrt(25) = 5, and swapping the arguments gives the same
            // result.
            double Result = Math.Sqrt(Math.Pow(f_cWeld, 2) + Math.Pow(f_vWeld, 2));
            if (IsLogginActive())
            {
                WriteToLog(1, f_cWeld, f_vWeld, Result);
            }

            return Result;
        }
    }
}
