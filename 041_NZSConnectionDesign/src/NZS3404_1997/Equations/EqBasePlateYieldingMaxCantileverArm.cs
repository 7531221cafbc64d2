/*
 * Computes a length as the largest of a_1, a_2 and lambdaa_4, optionally scaled by a times factor.
 * When logging is active, it records the working against ASI DG7 Table 6. Both Calc overloads
 * compute the result before logging, so logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateYieldingMaxCantileverArm : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,
double a_1,
double a_2,
double lambdaa_4,
double Result)
        {
            // When the factor applies, slot {7} holds the formatted factor. The symbol and value
            // slots therefore sit one place higher than in the else branch, which ends at {13}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
"{6} = {7} * (max({8}, " +
"{9}, {10})) = " +
"{7} * (max({11}, " +
"{12}, {13})) = {5}" +
"{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(0),
TimesFactor.ToSmartString(DataType.Unitless),
NomenclatureBasePlate.DisplayName(2), NomenclatureBasePlate.DisplayName(5),
NomenclatureBasePlate.DisplayName(70), a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), lambdaa_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
"ASI DG7 Table 6", EQuationPriority.High);
            }
            else
                AddEquationToLog(
"{6} = max({7}, {8}, {9}) = " + "max({10}, {11}, {12}) = {5}" +
"{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureBasePlate.DisplayName(0),
NomenclatureBasePlate.DisplayName(2), NomenclatureBasePlate.DisplayName(5),
NomenclatureBasePlate.DisplayName(70), a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
lambdaa_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG7 Table 6", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double a_1, double a_2, double lambdaa_4)
        {
            // The factor scales the maximum, not each input. For example, a factor of 1.5 with 30,
            // 45 and 40 mm gives 1.5 × 45 = 67.5 mm.
            double Result = TimesFactor * MathEx.Max(a_1, a_2, lambdaa_4);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, a_1, a_2, lambdaa_4, Result);
            }

            return Result;
        }

        public static double Calc(double a_1, double a_2, double lambdaa_4)
        {
            double Result = MathEx.Max(a_1, a_2, lambdaa_4);

            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, and MustApplyTimesFactor decides whether the factor
                // appears in the logged formula.
                WriteToLog(1.0, a_1, a_2, lambdaa_4, Result);
            }

            return Result;
        }
        #endregion Methods
    }
}
