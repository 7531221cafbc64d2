/*
 * Returns a fixed length of 400 mm, optionally scaled by a multiplier, converted into the
 * program's internal length units, and logs it. Both Calc overloads take no measured input. They
 * multiply by GlobalUnitSystem.Length.mm and call WriteToLog when IsLogginActive is on. The name
 * printed comes from NomenclatureHSSMitredKnee's WidthMaxStif.
 */
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMemberWidthMaxStif : EqEquation
    {
        /// <summary>
        /// The 400 mm literal is written into the templates themselves rather than passed as an
        /// argument. Only the multiplier and the formatted result are substituted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (400 {2}[mm]{2}) = {7} * (400 {2}[mm]{2}) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.WidthMaxStif),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}")
                    },
                    "ASI DG25 Table 3.1",
                    EQuationPriority.High);
            }
            else
            {
                // The unscaled entry prints only the constant and never formats Result. Any change
                // to the 400 in Calc must be repeated in this template by hand.
                AddEquationToLog(
                    "{6} = 400 {2}[mm]{2}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.EPropName.WidthMaxStif)
                    },
                    "ASI DG25 Table 3.1",
                    EQuationPriority.High);
            }

        }

        public static double Calc(
            double TimesFactor)
        {
            // Multiplying by GlobalUnitSystem.Length.mm converts 400 mm into whatever internal
            // length unit is active, so callers get a value comparable with other lengths.
            // Example: TimesFactor 0.5 gives the equivalent of 200 mm.
            var Result = TimesFactor * (400.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        public static double Calc()
        {
            // Unscaled constant, identical to Calc(1.0) in value.
            var Result = 400.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                WriteToLog(1.0, Result);
            }

            return Result;
        }
    }
}
