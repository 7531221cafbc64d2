using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<summary>
    ///This equation calculates the length of the CHS reinforcement plate, on the side of a CHS to CHS connection with 
    ///one top chord and two diagonal members connected. 
    ///</summary>
    ///<remarks>
    ///ARAS4 - 2012 Vol 3 Sec 7 ER33 (M17)
    ///</remarks>
    ///<key>1.5*(d_i/Sin(theta_i) + g + d_j/Sin(theta_j))</key>
    ///<symbol>L_p</symbol>
    public class EqReinfPlateMinLengthK : EqEquation
    {
        #region Equation

        private static void WriteToLog(double TimesFactor, double d_1, double theta_1, double g, double d_2, double theta_2 , double Result )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The angles are printed without a length unit, because they are formatted without
                // a DataType. The report writes SinDeg in the text, so the shown function name
                // follows the one Calc uses.
                AddEquationToLog("{6} = {7} * (1.5*({8}/SinDeg({9}) + {10} + {11}/SinDeg({12}))) = {7} * (1.5*({13}/SinDeg({14}) + {15} + {16}/SinDeg({17}))) = {5}{18}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.MinLengthOfPlate),
                                    TimesFactor.ToSmartString(),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.DiameterCHSmain),      
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.AngleCHSmain),      
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.GapBetweenWeldsTubular), 
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.DiameterCHSsec),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.AngleCHSsec),                                    
                                    d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_1.ToSmartString(),
                                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_2.ToSmartString(),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }
            else
            {
                // Diameter and angle labels are fixed to the main and secondary member symbols.
                // Swapping d_1 and d_2 at the call site changes the report labels but not the sum.
                AddEquationToLog("{6} = 1.5*({7}/SinDeg({8}) + {9} + {10}/SinDeg({11})) = 1.5*({12}/SinDeg({13}) + {14} + {15}/SinDeg({16})) = {5}{17}{5}",
                                    new string[] {
                                    "~*s~",
                                    "~*S~",
                                    "~Unit1~",
                                    "~symbol~",
                                    "~*I~",
                                    "~*B~",
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.MinLengthOfPlate),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.DiameterCHSmain),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.AngleCHSmain),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.GapBetweenWeldsTubular),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.DiameterCHSsec),
                                    NomenclatureTubular.DisplayName(NomenclatureTubular.AngleCHSsec),
                                    d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_1.ToSmartString(),
                                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_2.ToSmartString(),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// The equation is implemented here.
        /// </summary>
        /// <param name="d_1">
        /// Measurement: Distance, [mm]. The diameter of the main tube.
        /// </param>
        /// <param name="theta_1">
        /// Measurement: Angle, [deg]. The angle of slope.
        /// </param>
        /// <param name="g">
        /// Measurement: Distance, [mm]. The gap between the right and the left(or top to bottom) welds.
        /// </param>
        /// <param name="d_2">
        /// Measurement: Distance, [mm]. The diameter of the secondary tube.
        /// </param>
        /// <param name="theta_2">
        /// Measurement: Angle, [deg]. The angle between the main and the secondary profiles.
        /// </param>
        /// <returns>
        /// Measurement: Distance, [mm]. The minimum length of the reinforcement plate.
        /// </returns>
        //ARAS4 - 2012 Vol 3 Sec 7 ER33 (M17)
        public static double Calc(double TimesFactor, double d_1, double theta_1, double g, double d_2, double theta_2)
        {
            // Angles are in degrees, per the parameter docs. Each diameter is projected along the
            // chord by dividing by the sine of its angle, the gap is added, and the total is
            // multiplied by 1.5. For example, d_1 = 100 at 30°, g = 20 and d_2 = 100 at 90° give
            // 1.5 * (200 + 20 + 100) = 480 mm.
            var Result = TimesFactor * (1.5 * (d_1 / MathEx.SinDeg(theta_1) + g + d_2 / MathEx.SinDeg(theta_2)));

            // The result is ready before logging because the report line ends with it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_1, theta_1, g, d_2, theta_2, Result);
            }

            return Result;
        }

        public static double Calc(double d_1, double theta_1, double g, double d_2, double theta_2)
        {
            // If either sine is zero, double division yields infinity instead of throwing, and
            // that value reaches the caller and the report.
            var Result = 1.5 * (d_1 / MathEx.SinDeg(theta_1) + g + d_2 / MathEx.SinDeg(theta_2));

            if (IsLogginActive())
            {
                WriteToLog(1, d_1, theta_1, g, d_2, theta_2, Result);
            }

            return Result;
        }


        #endregion
    }
}
