/*
 * Combines three vertical forces as V_Beam − V_Top + V_Bot, optionally scaled by a multiplier, and
 * logs the equation when logging is active. Unlike the horizontal-force and moment sums, the
 * middle term is subtracted. Both log templates show that minus sign explicitly.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamToColumnTotalVerticalForce : EqEquation
    {
        /// <summary>
        /// The minus sign is written into both templates in the same place as in Calc. If either
        /// the template or the arithmetic changes, the other must change with it, or the log stops
        /// matching the value.
        /// </summary>
        static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}{14}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(484),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(483),
                        Nomenclature.DisplayName(509),
                        Nomenclature.DisplayName(485),
                        V_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}{13}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(484),
                        Nomenclature.DisplayName(483),
                        Nomenclature.DisplayName(509),
                        Nomenclature.DisplayName(485),
                        V_Beam.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P358 Ch.8"
                    , EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot)
        {
            // Example: V_Beam 100, V_Top 30 and V_Bot 20 give 100 − 30 + 20 = 90. A negative V_Top
            // therefore increases the result.
            double V =          TimesFactor * (V_Beam - V_Top + V_Bot);

            if (IsLogginActive()) { WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, V); }

            return V;
        }

        public static double Calc(double V_Beam, double V_Top, double V_Bot)
        {
            double V = V_Beam - V_Top + V_Bot;

            // Logs with factor 1.0. The value equals the four-argument overload called with
            // TimesFactor 1.
            if (IsLogginActive()) { WriteToLog(1.0, V_Beam, V_Top, V_Bot, V); }

            return V;
        }
    }
}
