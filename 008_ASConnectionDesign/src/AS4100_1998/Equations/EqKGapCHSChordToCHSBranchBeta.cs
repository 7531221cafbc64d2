/*
 * Computes β as the mean of two diameters divided by a third, (d_1 + d_2)/(2·d_0), optionally
 * scaled by a multiplier, and logs the working when logging is active. The result is logged under
 * the β key that EqKGapCHSChordQuFactorJoint takes as input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ASConnectionDesign.Design;
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.GeometryNET;

//DESIGN GUIDE 26

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ECCL9: equation 3.11.3-12
    /// </summary>
    public class EqKGapCHSChordToCHSBranchBeta : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double d_2, double d_0, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The diameters are printed as distances with units, but the result is printed as
                // a plain factor because the units cancel in the ratio. Symbols are {8}–{10},
                // values {11}–{13} and the result {14}.
                AddEquationToLog("{6} = {7} * (({8} + {9})/(2*{10})) = {7} * (({11} + {12})/(2*{13})) = {5}{14}{5}",
                            new string[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.β_IPi),
                                TimesFactor.ToSmartString(DataType.Double_Times_Symbol),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_1_DG26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_2_DG26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_0_DG26_IPi),
                                d_1.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                d_2.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                d_0.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Double_Times_Symbol)
                            }, "DG26 Sec. 3.11.3", EQuationPriority.Low);


            }
            else
            {
                // Without the multiplier the indices drop by one: symbols {7}–{9}, values
                // {10}–{12}, result {13}.
                AddEquationToLog("{6} = ({7} + {8})/(2*{9}) = ({10} + {11})/(2*{12}) = {5}{13}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.β_IPi),
                    NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_1_DG26_IPi),
                    NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_2_DG26_IPi),
                    NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.d_0_DG26_IPi),
                    d_1.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                    d_2.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Distance_DG_Steel, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Double_Times_Symbol)
                }, "DG26 Sec. 3.11.3", EQuationPriority.Low);



            }

        }


        public static double Calc(double TimesFactor, double d_1, double d_2, double d_0)
        {
            // Example: d_1 = 100, d_2 = 80, d_0 = 200 gives 180/400 = 0.45, and swapping d_1 and
            // d_2 gives the same value. d_0 = 0 yields infinity, or NaN when both other diameters
            // are also zero, rather than an exception.
            double Result = TimesFactor * ((d_1 + d_2) / (2 * d_0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, d_2, d_0, Result);
            return Result;
        }



        public static double Calc(double d_1, double d_2, double d_0)
        {
            // Same ratio without the multiplier; keep it in step with the overload above.
            double Result = (d_1 + d_2) / (2 * d_0);
            if (IsLogginActive())
                WriteToLog(1, d_1, d_2, d_0, Result);
            return Result;
        }


    }
}
