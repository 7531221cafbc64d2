/*
 * Sums three horizontal forces, H_Beam + H_Top + H_Bot, optionally scaled by a multiplier, and
 * logs the equation when logging is active. It has the same form as EqBeamToColumnMoment, but it
 * formats values as forces. Compute and logging run in the same order as in the other equation
 * classes.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamToColumnTotalHorizontalForce : EqEquation
    {
        /// <summary>
        /// The template lists H_Beam, H_Top and H_Bot in that order for both the symbol row and the
        /// value row, so the array entries must follow the same order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(226),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(225),
                        Nomenclature.DisplayName(241),
                        Nomenclature.DisplayName(227),
                        H_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(226),
                        Nomenclature.DisplayName(225),
                        Nomenclature.DisplayName(241),
                        Nomenclature.DisplayName(227),
                        H_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
            // Signs are taken as given, with no check. Example: H_Beam 40, H_Top −15 and H_Bot 5
            // give 30, and TimesFactor 0.5 halves that to 15.
            double H =          TimesFactor * (H_Beam + H_Top + H_Bot);

            if (IsLogginActive()) { WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, H); }

            return H;
        }

        public static double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            double H = H_Beam + H_Top + H_Bot;

            // Logs with factor 1.0. The sum equals the four-argument overload called with
            // TimesFactor 1.
            if (IsLogginActive()) { WriteToLog(1.0, H_Beam, H_Top, H_Bot, H); }

            return H;
        }
    }
}
