/*
 * Multiplies phi, f_y and Z_esplice, optionally scales the product by a times factor, and writes
 * the working to the equation log when logging is active. Both Calc overloads compute the result
 * first and then pass the inputs and that finished value to WriteToLog, so the log shows exactly
 * the number returned. WriteToLog uses MustApplyTimesFactor to choose one of two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacityMsx : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi, double f_y, double Z_esplice, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template the factor sits outside the bracketed product. Placeholders {6}
                // and higher index the array after its six fixed markers, in order, so adding or
                // removing an entry means renumbering every later index in both templates.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(425), TimesFactor.ToSmartString(), Nomenclature.DisplayName(412), Nomenclature.DisplayName(213), Nomenclature.DisplayName(681),
                phi.ToSmartString(), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_esplice.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(425), Nomenclature.DisplayName(412), Nomenclature.DisplayName(213), Nomenclature.DisplayName(681),
                phi.ToSmartString(), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_esplice.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_y, double Z_esplice)
        {
            // Example: TimesFactor 1.1, phi 0.9, f_y 300 and Z_esplice 1000 give 1.1 * (0.9 * 300
            // * 1000) = 297000.
            double result = TimesFactor * (phi * f_y * Z_esplice);

            if(IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_y, Z_esplice, result);
            }

            return result;
        }

        public static double Calc(double phi, double f_y, double Z_esplice)
        {
            double result = phi * f_y * Z_esplice;

            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the log takes whichever template MustApplyTimesFactor
                // selects for 1.
                WriteToLog(1, phi, f_y, Z_esplice, result);
            }

            return result;
        }
    }
}
