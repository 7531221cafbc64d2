using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    // --------------------------------------
    public class EqReinfPlateMinLengthTYX_side : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double theta_i, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The angle uses DataType.none because it is in degrees; lengths use Length3. The
                // 1.5 is template text and must match Calc.
                AddEquationToLog("{6} = {7} * (1.5*{8}/SinDeg({9})) = {7} * (1.5*{10}/SinDeg({11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.L_wi),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_i),
                        (d_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_i).ToSmartString(DataType.none),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7}/SinDeg({8}) = 1.5*{9}/SinDeg({10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.L_wi),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_i),
                        (d_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_i).ToSmartString(DataType.none),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Calculates the minimum length of a side reinforcing plate for a T-, Y- or X-connection. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="d_i"> Depth of the branch member </param>
        /// <param name="theta_i"> Angle of the branch member in degrees </param>
        /// <returns>Minimum length of the reinforcing plate. </returns>
        public static double Calc(double TimesFactor, double d_i, double theta_i)
        {

            // 1.5 × d_i / sin θ: d_i 100 at 30° gives 1.5 × 100 / 0.5 = 300, and at 90° it gives
            // 150. Smaller angles lengthen the plate without bound, and a zero sine gives infinity
            // rather than an exception.
            double Result = TimesFactor * (1.5 * d_i / MathExtensions.MathEx.SinDeg(theta_i));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, theta_i, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Calculates the minimum length of a side reinforcing plate for a T-, Y- or X-connection. </summary>
        /// <param name="d_i"> Depth of the branch member </param>
        /// <param name="theta_i"> Angle of the branch member in degrees </param>
        /// <returns>Minimum length of the reinforcing plate. </returns>
        public static double Calc(double d_i, double theta_i)
        {
            // The multiplication by 1.5 comes before the division, matching the factored overload
            // at factor 1.
            double Result = 1.5 * d_i / MathExtensions.MathEx.SinDeg(theta_i);
            if (IsLogginActive()) WriteToLog(1, d_i, theta_i, Result);
            return Result;
        } //---Calc

    } //---EqReinfPlateMinLengthTYX_side

} //---NS: ASConnectionDesign.AS4100_1998.Equations
