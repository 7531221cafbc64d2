/*
 * Computes e, the column flange edge distance, as half the difference between the flange width b_c
 * and the gauge w, optionally scaled by a multiplier, and records the equation when logging is
 * active. Each Calc overload computes the value and then passes both inputs and the result to the
 * private WriteToLog. The overload without a factor logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Edge distance e of the column flange: (b_c - w)/2.
    /// </summary>
    public class EqColumnEdgeDistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_c, double w, double Result)
        {
            // The two texts show the same numbers. The factor branch adds the multiplier at
            // placeholder 7 and an extra bracket around the halved difference, shifting the later
            // indexes by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(16), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(179), NomenclatureBEP.DisplayName(92), b_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.8", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(16), 
                        NomenclatureBEP.DisplayName(179), NomenclatureBEP.DisplayName(92), b_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.8", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The subtraction happens before the halving. Equal b_c and w give 0, and a gauge wider
        /// than the flange gives a negative edge distance; for example, b_c = 200 and w = 240 give
        /// -20, with no error raised.
        /// </summary>
        public static double Calc(double TimesFactor, double b_c, double w)
        {
            // For example, b_c = 300 and w = 100 give 100.
            double result = TimesFactor * ((b_c - w) / 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_c, w, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, b_c = 250
        /// and w = 90 give 80.
        /// </summary>
        public static double Calc(double b_c, double w)
        {
            double result = (b_c - w) / 2.0;
            if (IsLogginActive()) WriteToLog(1, b_c, w, result);
            return result;
        }
    }
}
