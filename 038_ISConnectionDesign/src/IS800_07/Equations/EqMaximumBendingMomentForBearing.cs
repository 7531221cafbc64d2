/*
 * Picks the governing bearing moment from two candidate moments, M_dA and M_dB, optionally scales
 * it, and logs it with the base plate symbols. The choice is made by MathEx.Max, which the log
 * prints as max(...). Calc computes first, and WriteToLog then formats the factored or the plain
 * line depending on MustApplyTimesFactor.
 */
using System.Linq;

using ConnectionDesignFramework.Design;

using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMaximumBendingMomentForBearing : EqEquation
    {
        /// <summary>
        /// All three values are printed with the Force unit type, and an empty reference string is
        /// passed.
        /// </summary>
        static void WriteToLog(double TimesFactor, double M_dA, double M_dB, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + NomenclatureBasePlate.Index_M_d + "} = {$" + TimesFactor.ToSmartString() + "} * (max(" + NomenclatureBasePlate.Index_M_dA + ", " + NomenclatureBasePlate.Index_M_dB + ")) = {$" + TimesFactor.ToSmartString() + "} * (max(" + M_dA.ToSmartString(eUnitType.Force) + ", " + M_dB.ToSmartString(eUnitType.Force) + ")) = {{" + Result.ToSmartString(eUnitType.Force) + "}}",
                                    "",
                                    0);
            }
            else
            {
                AddEquationToLog("{" + NomenclatureBasePlate.Index_M_d + "} = max(" + NomenclatureBasePlate.Index_M_dA + ", " + NomenclatureBasePlate.Index_M_dB + ") = max(" + M_dA.ToSmartString(eUnitType.Force) + ", " + M_dB.ToSmartString(eUnitType.Force) + ") = {{" + Result.ToSmartString(eUnitType.Force) + "}}",
                                    "",
                                    0);
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double M_dA, double M_dB)
        {
			// Example: M_dA = 12 and M_dB = 15 with a factor of 1.1 give 1.1 × 15 = 16.5. The
			// factor is applied after the selection, so it has no part in deciding which moment is
			// chosen.
			double Result =
				TimesFactor *
                MathEx.Max(M_dA, M_dB);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_dA, M_dB, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double M_dA, double M_dB)
        {
			double Result =
                MathEx.Max(M_dA, M_dB);

            if (IsLogginActive())
            {
                WriteToLog(1, M_dA, M_dB, Result);
            }

			return Result;
        }
        
    }
}
