/*
 * Sums three moments, M_Beam + M_Top + M_Bot, optionally scaled by a multiplier, and logs the
 * equation when logging is active. The sum has the same all-plus form as
 * EqBeamToColumnTotalHorizontalForce. EqBeamToColumnTotalVerticalForce instead subtracts its
 * middle term.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamToColumnMoment : EqEquation
    {
        /// <summary>
        /// Every value is formatted as a moment. The template lists the input symbols in the order
        /// M_Beam, M_Top, M_Bot, so the array must keep that order for symbols and values alike.
        /// </summary>
        static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(338),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(337),
                        Nomenclature.DisplayName(361),
                        Nomenclature.DisplayName(339),
                        M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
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
                        Nomenclature.DisplayName(338),
                        Nomenclature.DisplayName(337),
                        Nomenclature.DisplayName(361),
                        Nomenclature.DisplayName(339),
                        M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot)
        {
            // Signs are taken as given, with no check. Example: M_Beam 50, M_Top 20 and M_Bot −10
            // give 60, and TimesFactor 2 doubles that to 120.
            double M =          TimesFactor * (M_Beam + M_Top + M_Bot);

            if (IsLogginActive()) { WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, M); }

            return M;
        }

        public static double Calc(double M_Beam, double M_Top, double M_Bot)
        {
            double M = M_Beam + M_Top + M_Bot;

            // Logs with factor 1.0. The sum equals the four-argument overload called with
            // TimesFactor 1.
            if (IsLogginActive()) { WriteToLog(1.0, M_Beam, M_Top, M_Bot, M); }

            return M;
        }
    }
}
