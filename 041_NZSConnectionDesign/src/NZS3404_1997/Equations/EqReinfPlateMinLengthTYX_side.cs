using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    ///<summary>
    ///This equation calculates the length of the CHS reinforcement plate, on the side of a CHS to RHS connection with 
    ///two diagonal secondary members, connected on the side. 
    ///</summary>
    ///<remarks>
    ///ARAS4 - 2012 Vol 3 Sec 10.3 ER22 (M12)
    ///</remarks>
    ///<key>1.5*d_i/Sin(theta_i)</key>
    ///<symbol>L_{p,min}</symbol>    
    public class EqReinfPlateMinLengthTYX_side : EqEquation
    {
        #region Equation

        private static void WriteToLog(double TimesFactor, double d_i, double theta_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 1.5 multiplier is a literal in both report forms. It has to match the
                // constant in Calc.
                AddEquationToLog("{6} = {7} * (1.5*{8}/SinDeg({9})) = {7} * (1.5*{10}/SinDeg({11})) = {5}{12}{5}",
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
                                    d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_i.ToSmartString(),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[3]",
                                    EQuationPriority.Medium);
            }
            else
            {
                // Unscaled report form. Its indexes are one lower than the scaled form because
                // there is no factor entry at {7}.
                AddEquationToLog("{6} = 1.5*{7}/SinDeg({8}) = 1.5*{9}/SinDeg({10}) = {5}{11}{5}",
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
                                    d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta_i.ToSmartString(),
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
        /// <returns>
        /// Measurement: Distance, [mm]. The minimum length of the reinforcement plate.
        /// </returns>
        //ARAS4 - 2012 Vol 3 Sec 10.3 ER22 (M12)
        public static double Calc(double TimesFactor, double d_i, double theta_i)
        {
            // 1.5 * d_i is divided by the sine, which is the same as 1.5 times the projected
            // diameter. For example, d_i = 100 mm at 60° gives 150 / 0.866 = 173.2 mm.
            var Result = TimesFactor * ((1.5 * d_i) / MathEx.SinDeg(theta_i));

            // The report needs the finished result, so logging comes after the calculation.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, theta_i, Result);
            }

            return Result;
        }

        public static double Calc(double d_i, double theta_i)
        {
            // A zero sine gives infinity through double division, and nothing here guards against
            // it.
            var Result = (1.5 * d_i) / MathEx.SinDeg(theta_i);

            if (IsLogginActive())
            {
                WriteToLog(1, d_i, theta_i, Result);
            }

            return Result;
        }

        #endregion
    }
}
