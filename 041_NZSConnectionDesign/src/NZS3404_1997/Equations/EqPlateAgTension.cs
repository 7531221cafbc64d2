/*
 * Computes t * ((n_p - 1)*s_p + a_e6), optionally multiplied by TimesFactor, and logs the symbolic
 * and substituted forms when logging is active. Calc does the arithmetic, then passes every input
 * and the result to WriteToLog. The four-argument overload uses a factor of 1. The returned value
 * does not depend on logging.
 */
using General;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqPlateAgTension : EqEquation
    {
        /// <summary>
        /// t, s_p and a_e6 are formatted with DataType.Lenght inside the {2} unit markers, n_p with
        /// the default formatting, and the result with DataType.Force. Entries are logged at high
        /// priority with an empty reference.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double n_p, double s_p, double a_e6, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} + {11})) = {7} * ({12}*(({13} - 1)*{14} + {15})) = {5}{16}{5}", //TEQUATION
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, // 0-5
                         NomenclatureMembers.DisplayName(30), // 6
                         TimesFactor.ToSmartString(), //7
                         NomenclatureMembers.DisplayName(564), //8
                         NomenclatureMembers.DisplayName(393), // 9
                         NomenclatureMembers.DisplayName(547), // 10
                         NomenclatureMembers.DisplayName(16), // 11
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 12
                         n_p.ToSmartString(), // 13
                         s_p.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                         a_e6.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                         Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 16
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
            else
            {
                // Without the factor, every placeholder after slot 6 moves down by one, matching
                // the shorter array.
                AddEquationToLog("{6} = {7}*(({8} - 1)*{9} + {10}) = {11}*(({12} - 1)*{13} + {14}) = {5}{15}{5}", //TEQUATION
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, // 0-5
                         NomenclatureMembers.DisplayName(30), // 6
                         NomenclatureMembers.DisplayName(564), //7
                         NomenclatureMembers.DisplayName(393), // 8
                         NomenclatureMembers.DisplayName(547), // 9
                         NomenclatureMembers.DisplayName(16), // 10
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 11
                         n_p.ToSmartString(), // 12
                         s_p.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 13
                         a_e6.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                         Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 15
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
        }

        /// <summary>
        /// Example: t = 10, n_p = 3, s_p = 70, a_e6 = 35 give 10 * (2*70 + 35) = 1750 before
        /// scaling. n_p = 1 removes the s_p term, leaving t * a_e6.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double n_p, double s_p, double a_e6)
        {
            double Result = TimesFactor * (t * ((n_p - 1) * s_p + a_e6));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_p, s_p, a_e6, Result);
            }

            return Result;
        }

        /// <summary>
        /// n_p = 0 is not rejected. It subtracts one s_p, giving t * (a_e6 - s_p), which can go
        /// negative.
        /// </summary>
        public static double Calc(double t, double n_p, double s_p, double a_e6)
        {
            double Result = t * ((n_p - 1) * s_p + a_e6);

            if (IsLogginActive())
            {
                WriteToLog(1, t, n_p, s_p, a_e6, Result);
            }

            return Result;
        }
    }
}
