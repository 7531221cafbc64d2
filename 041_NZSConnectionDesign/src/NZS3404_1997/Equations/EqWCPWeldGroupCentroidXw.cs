using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Calc the weld group centrid Xw
    /// </summary>
    public class EqWCPWeldGroupCentroidXw : EqEquation
    {
        /// <summary>
        /// The name and value of b_ww each appear twice in the format, matching its two uses in the
        /// formula.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ww, double d_iw, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}*{8})/{10}) = {7} * (({11}{1}2{1} + {12}*{11})/{13}) = {5}{14}{5}",
                            new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureMembers.DisplayName(NomenclatureMembers.Xwu),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.bww),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.diw),
                                NomenclatureMembers.DisplayName(NomenclatureMembers.Lw), b_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 
                            "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }

            else
            {
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}*{7})/{9} = ({10}{1}2{1} + {11}*{10})/{12} = {5}{13}{5}",
                                new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Xwu),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.bww),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.diw),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Lw), b_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    d_iw.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 
                                "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calcs the weld group centrid Xw
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="b_ww">Width from outside to outside of welds, can't be less than the base-plate width</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <param name="L_w">length of the welds</param>
        /// <returns>Weld group centroid Xw</returns>
        public static double Calc(double TimesFactor, double b_ww, double d_iw, double L_w)
        {
            // b_ww² + d_iw·b_ww equals b_ww·(b_ww + d_iw), so the result is zero when b_ww is
            // zero. Example: b_ww 100, d_iw 200, L_w 400 gives (10000 + 20000)/400 = 75, and a
            // factor of 2 gives 150. A zero L_w gives an infinity or NaN.
            double Result = TimesFactor * ((Math.Pow(b_ww , 2) + d_iw * b_ww) / L_w);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_ww, d_iw, L_w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the weld group centrid Xw
        /// </summary>
        /// <param name="b_ww">Width from outside to outside of welds, can't be less than the base-plate width</param>
        /// <param name="d_iw">height of the full moment capacity welds</param>
        /// <param name="L_w">length of the welds</param>
        /// <returns>Weld group centroid Xw</returns>
        public static double Calc(double b_ww, double d_iw, double L_w)
        {
            // Same formula as the factored overload. Keep both in step with the report strings.
            double Result = (Math.Pow(b_ww, 2) + d_iw * b_ww) / L_w;
            if (IsLogginActive())
            {
                // A factor of 1 leaves the value unfactored.
                WriteToLog(1, b_ww, d_iw, L_w, Result);
            }

            return Result;
        }
    }
}
