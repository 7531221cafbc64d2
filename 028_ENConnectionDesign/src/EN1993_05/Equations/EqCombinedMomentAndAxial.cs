/*
 * Evaluates the linear interaction of axial force and bending by adding N_Ed/N_plRd and
 * M_Ed/M_plRd, optionally scaled by TimesFactor. Both Calc overloads compute the sum and, only
 * while logging is active, pass the inputs and result to WriteToLog. WriteToLog chooses the
 * factored or plain template through MustApplyTimesFactor, and the overload without a factor
 * passes 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Linear interaction of axial force and bending about the plastic resistances, N_Ed/N_pl,Rd + M_Ed/M_pl,Rd.
    /// </summary>
    public class EqCombinedMomentAndAxial : EqEquation
    {
        /// <summary>
        /// Forces and moments are wrapped with the token at index 2, while the result is formatted
        /// as a bare ratio. The factored template puts the factor at index 7, so every later
        /// placeholder runs one higher than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double N_plRd, double M_Ed, double M_plRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1012), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(1013), Nomenclature.DisplayName(349), Nomenclature.DisplayName(1014), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_plRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_plRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1012), 
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(1013), Nomenclature.DisplayName(349), Nomenclature.DisplayName(1014), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_plRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_plRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double N_Ed, double N_plRd, double M_Ed, double M_plRd)
        {
            // For example, 0.3 and 0.6 give 0.9.
            double result = TimesFactor * (N_Ed / N_plRd + M_Ed / M_plRd);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, N_plRd, M_Ed, M_plRd, result);
            return result;
        }

        public static double Calc(double N_Ed, double N_plRd, double M_Ed, double M_plRd)
        {
            // A zero N_plRd or M_plRd makes its term infinite or NaN under double division instead
            // of raising an error.
            double result = N_Ed / N_plRd + M_Ed / M_plRd;
            if (IsLogginActive()) WriteToLog(1, N_Ed, N_plRd, M_Ed, M_plRd, result);
            return result;
        }
    }
}
