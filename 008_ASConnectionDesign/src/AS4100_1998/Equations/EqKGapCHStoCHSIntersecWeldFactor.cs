/*
 * Combines two lengths into L_1i + L_2i + 3·√(L_1i² + L_2i²), optionally scaled by a multiplier,
 * and logs the substituted formula at low priority when logging is active. The inputs are printed
 * as distances, and the result is printed with the plain factor format.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ASConnectionDesign.Design;
using ConnectionDesignFramework;
using MathExtensions;
using System;
using Bentley.GeometryNET;

//DESIGN GUIDE 26

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ECCL9: equation 3.11.6-2
    /// </summary>
    public class EqKGapCHStoCHSIntersecWeldFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_1i, double L_2i, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each input symbol and value is used three times in the template: symbols {8} and
                // {9}, values {10} and {11}. The two inputs therefore fill six slots, and {12} is
                // the result.
                AddEquationToLog("{6} = {7} * ({8} + {9} + 3*({8}{1}2{1} + {9}{1}2{1}){1}0.5{1}) = {7} * ({10} + {11} + 3*({10}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
                            new string[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.L_ij_IPi),
                                TimesFactor.ToSmartString(DataType.Double_Times_Symbol),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.L_1i_DG26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.L_2i_DG26_IPi),
                                L_1i.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                L_2i.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Double_Times_Symbol)
                            }, "DG26 Sec. 3.11.6", EQuationPriority.Low);


            }
            else
            {
                // Without the multiplier the symbols are {7} and {8}, the values {9} and {10}, and
                // the result {11}.
                AddEquationToLog("{6} = {7} + {8} + 3*({7}{1}2{1} + {8}{1}2{1}){1}0.5{1} = {9} + {10} + 3*({9}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
                            new string[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.L_ij_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.L_1i_DG26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.L_2i_DG26_IPi),
                                L_1i.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                L_2i.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Double_Times_Symbol)
                            }, "DG26 Sec. 3.11.6", EQuationPriority.Low);

            }

        }


        /// <summary>
        /// It is a times on top!
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="L_1i"></param>
        /// <param name="L_2i"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double L_1i,
            double L_2i)
        {
            // Example: L_1i = 3, L_2i = 4 gives 3 + 4 + 3·√(9 + 16) = 7 + 15 = 22. The squares
            // make the root term ignore the signs of the inputs, while the first two terms keep
            // them. The sum under the root is never negative, so the 0.5 power does not produce
            // NaN from finite inputs.
            double Result = TimesFactor * (L_1i + L_2i + 3 * Math.Pow(Math.Pow(L_1i, 2) + Math.Pow(L_2i, 2), 0.5));
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_1i, L_2i, Result);
            return Result;
        }



        public static double Calc(double L_1i, double L_2i)
        {
            // Factor-free form of the same sum; keep it identical to the bracket in the overload
            // above.
            double Result = L_1i + L_2i + 3 * Math.Pow(Math.Pow(L_1i, 2) + Math.Pow(L_2i, 2), 0.5);
            if (IsLogginActive())
                WriteToLog(1, L_1i, L_2i, Result);
            return Result;
        }


    }
}
