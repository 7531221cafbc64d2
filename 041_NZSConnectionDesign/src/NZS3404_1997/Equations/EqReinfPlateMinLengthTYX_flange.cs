using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<summary>
    ///This equation calculates the length of the CHS reinforcement plate, on the side of a CHS to RHS connection with 
    ///two diagonal secondary members, connected on the RHS flange. 
    ///</summary>
    ///<remarks>
    ///ARAS4 - 2012 Vol 3 Sec 10.3 ER22 (M12)
    ///</remarks>
    ///<key>d_i/Sin(theta_i) + Sqrt(B_pr*(B_pr - b_i))</key>
    ///<symbol>L_{p,min}</symbol>
    public class EqReinfPlateMinLengthTYX_flange : EqEquation
    {
        #region Equation

        private static void WriteToLog(double TimesFactor, double d_i, double theta_i, double B_pr, double b_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // B_pr is printed twice ({14}) because it appears both outside and inside the
                // bracket under the square root. Both occurrences must take the same index.
                AddEquationToLog("{6} = {7} * ({8}/SinDeg({9}) + ({10}*({10} - {11})){1}0.5{1}) = {7} * ({12}/SinDeg({13}) + ({14}*({14} - {15})){1}0.5{1}) = {5}{16}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.MinLengthOfPlate),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.DiameterCHStension),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.AngleCHStension),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.CenteredWidth),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.WebThicknessRHS),
                                    d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_i.ToSmartString(),
                                    B_pr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }
            else
            {
                // The square root is written as a power of 0.5 in the report, matching the
                // Math.Pow call in Calc.
                AddEquationToLog("{6} = {7}/SinDeg({8}) + ({9}*({9} - {10})){1}0.5{1} = {11}/SinDeg({12}) + ({13}*({13} - {14})){1}0.5{1} = {5}{15}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.MinLengthOfPlate),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.DiameterCHStension),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.AngleCHStension),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.CenteredWidth),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.WebThicknessRHS),
                                    d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_i.ToSmartString(),
                                    B_pr.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="d_i">
        /// Measurement: Distance, [mm]. The diameter of the secondary tube.
        /// </param>
        /// <param name="theta_i">
        /// Measurement: Angle, [deg]. The angle between the main and each of the secondary profiles.
        /// </param>
        /// <param name="B_pr">
        /// Measurement: Distance, [mm]. The length of the plate measured perpendicular to the main beam web.
        /// </param>
        /// <param name="b_i">
        /// Measurement: Distance, [mm]. The horizontal distance between the intersection points of axes.
        /// </param>
        /// <returns>
        /// Measurement: Distance, [mm]. The minimum length of the reinforcement plate.
        /// </returns>
        //ARAS4 - 2012 Vol 3 Sec 10.3 ER22 (M12)
        public static double Calc(double TimesFactor, double d_i, double theta_i, double B_pr, double b_i)
        {
            // The projected diameter is added to the square root of B_pr * (B_pr - b_i), and the
            // factor scales both terms. For example, d_i = 100 at 45°, B_pr = 200 and b_i = 150
            // give 141.4 + 100 = 241.4 mm.
            var Result = TimesFactor * (d_i / MathEx.SinDeg(theta_i) + Math.Pow(B_pr * (B_pr - b_i), 0.5));

            // Logging happens after the result exists, so the report shows the same value Calc
            // returns.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, theta_i, B_pr, b_i, Result);
            }

            return Result;
        }

        public static double Calc(double d_i, double theta_i, double B_pr, double b_i)
        {
            // If b_i exceeds B_pr, the product is negative and Math.Pow returns NaN. That NaN
            // propagates to the result without an exception.
            var Result = d_i / MathEx.SinDeg(theta_i) + Math.Pow(B_pr * (B_pr - b_i), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, d_i, theta_i, B_pr, b_i, Result);
            }

            return Result;
        }

        #endregion
    }
}
