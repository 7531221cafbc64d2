/*
 * Computes half the difference between one length and 0.95 of another, optionally scaled by a
 * factor. When logging is active, it records the formula, the substituted lengths and the result
 * with a table reference string and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldinga_1 : EqEquation
    {
        /// <summary>
        /// In both templates {6} is the result symbol, followed by the two input names and then
        /// their formatted values. The factor template adds the factor at {7}, so every later index
        /// moves up by one. The 0.95 in the text has to be changed by hand together with the
        /// constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double d_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.5*({8} - 0.95*{9})) = {7} * (0.5*({10} - 0.95*{11})) = {5}{12}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_1),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_i),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_c), DoubleExtension.ToSmartString(d_i, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.5*({7} - 0.95*{8}) = 0.5*({9} - 0.95*{10}) = {5}{11}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_1),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_i),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_c), DoubleExtension.ToSmartString(d_i, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(d_c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, 
                    "DG7 Table 6", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double d_i, double d_c)
        {
            // Example: d_i = 400 and d_c = 310 give 0.95 * 310 = 294.5, then 400 - 294.5 = 105.5,
            // halved to 52.75. If d_i is below 0.95 * d_c the result goes negative (d_i = 250
            // gives -22.25), and it is returned as is.
            double a_1 = TimesFactor * (0.5 * (d_i - 0.95 * d_c));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, d_c, a_1);
            }
            
            return a_1;
        }

        /// <summary>
        /// Unscaled form; it passes 1 to WriteToLog so the logged value equals the one returned.
        /// </summary>
        public static double Calc(double d_i, double d_c)
        {
            double a_1 = 0.5 * (d_i - 0.95 * d_c);
            if (IsLogginActive())
            {
                WriteToLog(1, d_i, d_c, a_1);
            }

            return a_1;
        }

    }
}
