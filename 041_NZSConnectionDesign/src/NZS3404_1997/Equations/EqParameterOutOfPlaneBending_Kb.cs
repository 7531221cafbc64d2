/*
 * Computes (1 + 3/SinDeg(theta))/4 with an optional TimesFactor and, when logging is active,
 * writes the equation with the substituted theta and result. Both Calc overloads call
 * MathEx.SinDeg directly and pass the result to a shared WriteToLog. The one-argument form uses a
 * factor of 1.
 */
using General;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqParameterOutOfPlaneBending_Kb : EqEquation
    {
        /// <summary>
        /// Values are rendered with ToSmartString with no data type or unit markers, and entries
        /// are logged at medium priority. The trailing numbers in each array comment give the slot
        /// each string fills.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1 + 3/SinDeg({8}))/4) = {7} * ((1 + 3/SinDeg({9}))/4) = {5}{10}{5}", //TEQUATION
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, // 0-5
                         NomenclatureMembers.DisplayName(228), // 6
                         TimesFactor.ToSmartString(), //7
                         NomenclatureMembers.DisplayName(184), //8
                         theta.ToSmartString(), // 9
                         Result.ToSmartString() // 10
                    },
                    "AWS D1.1", EQuationPriority.Medium); // TEQUATION
            }
            else
            {
                AddEquationToLog("{6} = (1 + 3/SinDeg({7}))/4 = (1 + 3/SinDeg({8}))/4 = {5}{9}{5}", //TEQUATION
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, // 0-5
                         NomenclatureMembers.DisplayName(228), // 6
                         NomenclatureMembers.DisplayName(184), //7
                         theta.ToSmartString(), // 8
                         Result.ToSmartString() // 9
                    },
                    "AWS D1.1", EQuationPriority.Medium); // TEQUATION

            }
        }

        /// <summary>
        /// Example: a sine of 0.5 gives (1 + 6)/4 = 1.75 and a sine of 1 gives 1, before
        /// TimesFactor is applied. A zero sine gives infinity.
        /// </summary>
        public static double Calc(double TimesFactor, double theta)
        {
            double Result = TimesFactor * ((1 + 3 / MathEx.SinDeg(theta)) / 4);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, theta, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled form of the same expression. Compared with the Ka equation, the 3 and 4 make
        /// the result change faster as the sine gets small.
        /// </summary>
        public static double Calc(double theta)
        {
            double Result = ((1 + 3 / MathEx.SinDeg(theta)) / 4);

            if (IsLogginActive())
            {
                WriteToLog(1, theta, Result);
            }

            return Result;
        }
    }
}
