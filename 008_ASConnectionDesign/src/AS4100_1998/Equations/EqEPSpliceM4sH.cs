/*
 * Computes a dimensionless ratio H = (d - g_ep) / (d + e_1) from three lengths, optionally scaled
 * by TimesFactor. When logging is active, WriteToLog prints it with its inputs. The logged result
 * is formatted as a plain factor without the {2} unit wrapping used for the inputs.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceM4sH : EqEquation
    {
        /// <summary>
        /// Template index {n} reads array element n. Elements 0 to 5 are fixed tokens, and {6} is
        /// the symbol for H.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double d,  double g_ep,  double e_1,  double Result)
        {
            // With the factor, {7} is TimesFactor, {8} to {10} are symbols for d, g_ep and e_1,
            // {11} to {13} are their values, and {14} is the result. The other branch shifts each
            // index down by one. {8} and {11} each appear twice because d is in both numerator and
            // denominator.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} + {10})) = {7} * (({11} - {12})/" +
                                 "({11} + {13})) = {5}" +
                                 "{14}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 743 /*m*/), // 1
 TimesFactor.ToSmartString( DataType.FACTOR/*f_1*/), // 2
 Nomenclature.DisplayName( 114 /*d*/), // 3
 Nomenclature.DisplayName( 747 /*g_ep*/), // 4
 Nomenclature.DisplayName( 701 /*e_1*/), // 5
 d.ToSmartString(DataType.Meters2/*LENGTH02 d*/, "{2}[", "]{2}"), // 6
 g_ep.ToSmartString(DataType.Meters2/*LENGTH02 g_ep*/, "{2}[", "]{2}") , // 7
 e_1.ToSmartString(DataType.Meters2/*LENGTH02 e_1*/, "{2}[", "]{2}") , // 8
 Result.ToSmartString( DataType.FACTOR/*FACTOR H */) }, // 9  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/({7} + {9}) = ({10} - {11})/({10} + {12}) = {5}" +
                                 "{13}" +
                                 "{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0 NOMENCLATURE
 Nomenclature.DisplayName( 743 /*m*/), // 1
 Nomenclature.DisplayName( 114 /*d*/), // 2
 Nomenclature.DisplayName( 747 /*g_ep*/), // 3
 Nomenclature.DisplayName( 701 /*e_1*/), // 4
 d.ToSmartString(DataType.Meters2/*LENGTH02 d*/, "{2}[", "]{2}"), // 5
 g_ep.ToSmartString(DataType.Meters2/*LENGTH02 g_ep*/, "{2}[", "]{2}") , // 6
 e_1.ToSmartString(DataType.Meters2/*LENGTH02 e_1*/, "{2}[", "]{2}") , // 7
 Result.ToSmartString( DataType.FACTOR/*FACTOR H */) }, // 8  VALUES
                                 "DG24 Sec. 4.11.5", EQuationPriority.Low);
            }
        }

        public static double Calc( double TimesFactor,  double d,  double g_ep,  double e_1)
        {
            // Example: d = 500, g_ep = 460, e_1 = 40 gives (500 - 460) / (500 + 40) = 40 / 540 ≈
            // 0.074. If g_ep exceeds d the ratio goes negative. If d + e_1 is 0 it gives Infinity
            // or NaN.
            var H = TimesFactor * ((d - g_ep) / (d + e_1));
            if(IsLogginActive())
                WriteToLog(TimesFactor,d,g_ep,e_1,H);
            return H;
        }

        public static double Calc( double d,  double g_ep,  double e_1)
        {
            // Unscaled form. The log receives 1.0 as the factor.
            var H = (d - g_ep) / (d + e_1);
            if(IsLogginActive())
                WriteToLog(1.0,d,g_ep,e_1,H);
            return H;
        }
    }
}
