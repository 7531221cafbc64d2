/*
 * Computes the distance from a face to a plastic hinge as the MathEx.Min of half a depth and three
 * times a width, optionally scaled, and logs the equation with the values substituted. Both Calc
 * overloads compute first and log afterwards, only when IsLogginActive is true. The two-argument
 * form passes 1 as the factor. WriteToLog mirrors the formula in text as Min(.../2, 3*...), so a
 * change to the arithmetic needs the same change in both templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqDistFaceToPlasticHinge : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_b, double b, double Result)
        {
            // MustApplyTimesFactor decides whether the multiplier is printed. The scaled template
            // uses slots 7 to 12, the plain one slots 6 to 11.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (Min({8}/2, 3*{9})) = {7} * (Min({10}/2, 3*{11})) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.x), // 6
                        DoubleExtension.ToSmartString(TimesFactor), // 7 (Without DataType, the values  hav ethe number of decimals set by the user)
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d), // 8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b), // 9
                        DoubleExtension.ToSmartString(d_b, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(b, DataType.LengthInch, "{2}[", "]{2}"), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "MCSA Eq. 6.2", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = Min({7}/2, 3*{8}) = Min({9}/2, 3*{10}) = {5}{11}" + @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.x), // 6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d), // 7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b), // 8
                        DoubleExtension.ToSmartString(d_b, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(b, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "MCSA Eq. 6.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double d_b, double b)
        {
            // Example: d_b = 24 and b = 5 pass 12 and 15 to MathEx.Min. The value it returns is
            // then multiplied by TimesFactor, so the factor scales whichever term is chosen.
            var returnValue = TimesFactor * MathEx.Min(d_b / 2, 3 * b); //MCSA Eq. 6.2

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_b, b, returnValue);

            return returnValue;
        }

        public static double Calc(double d_b, double b) //MCSA Eq. 6.2
        {
            // Unscaled form: d_b/2 and 3*b are the only two candidates. The log shows the depth
            // under symbol d and the width under symbol b.
            var returnValue = MathEx.Min(d_b / 2, 3 * b);

            if (IsLogginActive())
                WriteToLog(1, d_b, b, returnValue);

            return returnValue;
        }
    }
}
