/*
 * Turns an axial resistance into an in-plane moment resistance by multiplying it by a lever arm,
 * optionally scaled by a factor, and logs the product when logging is active. The axial input is
 * logged under the display name that EqHSSRoundChordFaceFailure uses for its result. Both
 * overloads compute first and call WriteToLog only when logging is on.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// In-plane moment resistance of the chord face with a longitudinal plate, M_ip,1,Rd = h_1 N_1,Rd.
    /// </summary>
    public class EqHSSRoundChordFaceFailureBending : EqEquation
    {
        /// <summary>
        /// h_1 is formatted as a length, N_1Rd as a force and the result as a moment, so the log
        /// shows each in the units its data type carries. The indices in the factor branch are one
        /// higher than in the plain branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_1, double N_1Rd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1034), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1033), Nomenclature.DisplayName(1032), h_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), N_1Rd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1034), 
                        Nomenclature.DisplayName(1033), Nomenclature.DisplayName(1032), h_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), N_1Rd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the product, so a factor of 0.5 halves the example to about 22.2
        /// kNm.
        /// </summary>
        public static double Calc(double TimesFactor, double h_1, double N_1Rd)
        {
            // For example, 200 mm * 221875 N = 44.4 kNm.
            double result = TimesFactor * (h_1 * N_1Rd);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_1, N_1Rd, result);
            return result;
        }

        /// <summary>
        /// The result is simply the product of the two inputs, with no clamping, so a negative h_1
        /// or N_1Rd gives a negative moment. Units follow the inputs: 200 mm times 221875 N is
        /// 44375000 N·mm.
        /// </summary>
        public static double Calc(double h_1, double N_1Rd)
        {
            double result = h_1 * N_1Rd;
            if (IsLogginActive()) WriteToLog(1, h_1, N_1Rd, result);
            return result;
        }
    }
}
