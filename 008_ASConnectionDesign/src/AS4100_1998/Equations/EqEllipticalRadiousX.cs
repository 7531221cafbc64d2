/*
 * Computes the first radius of an ellipse as half of d, with an optional multiplying factor. Each
 * Calc overload computes the value and, only while IsLogginActive reports true, passes it to
 * WriteToLog. WriteToLog records the equation with HSS mitred-knee symbol names, d and the result
 * formatted as thicknesses, and a design-guide section reference.
 */
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// a = F * d/2
    /// </summary>
    public class EqEllipticalRadiousX : Design.EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template. The factored template places the factor at
        /// {7}. The plain template has no factor entry, so d's label moves to {7} and the values to
        /// {8} and {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.a ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.d ), // 8
                    DoubleExtension.ToSmartString( d, DataType.Thickness, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 10
                    }, "DG25 Sec. 3.11.5", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.a ), // 6
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.d ), // 7
                    DoubleExtension.ToSmartString( d, DataType.Thickness, "{2}[", "]{2}"), // 8
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 9
                    }, "DG25 Sec. 3.11.5", Design.EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double d)
        {
            // The factor scales the halved value. Example: d = 300 and a factor of 1.5 give 150 ×
            // 1.5 = 225. There is no check on sign, so a negative d gives a negative radius.
            var result = TimesFactor * (d / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, result);
            return result;
        }

        public static double Calc(double d)
        {
            // Example: d = 300 gives 150. Logging receives 1 as the factor.
            var result = d / 2;
            if (IsLogginActive())
                WriteToLog(1, d, result);
            return result;
        }
    }
}
