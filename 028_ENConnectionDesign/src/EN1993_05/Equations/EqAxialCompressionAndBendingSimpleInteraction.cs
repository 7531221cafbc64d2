/*
 * Computes the linear axial-plus-bending utilisation, with an optional multiplying factor, and
 * writes the substituted equation to the log when logging is active. The factored overload and the
 * plain one share WriteToLog. The plain overload passes a factor of 1 so that the log uses the
 * template without the factor.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Linear interaction of axial force and bending, N_Ed/N_c,Rd + M_Ed/M_c,Rd.
    /// </summary>
    public class EqAxialCompressionAndBendingSimpleInteraction : EqEquation
    {
        /// <summary>
        /// The template that shows the factor is picked when MustApplyTimesFactor returns true for
        /// it. The first six array entries fill placeholders {0} to {5}, which wrap units and the
        /// result, and the symbols start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double N_cRd, double M_Ed, double M_cRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1012), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(376), Nomenclature.DisplayName(349), Nomenclature.DisplayName(743), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_cRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.2", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, every later placeholder moves down by one, so {15} here is
                // the result that was {16} in the factored template.
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1012), 
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(376), Nomenclature.DisplayName(349), Nomenclature.DisplayName(743), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_cRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Zero resistances are not checked; under double arithmetic they give infinity, or NaN
        /// when the matching effect is also zero.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Ed, double N_cRd, double M_Ed, double M_cRd)
        {
            // For example, 0.4 and 0.5 give 0.9.
            double result = TimesFactor * (N_Ed / N_cRd + M_Ed / M_cRd);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, N_cRd, M_Ed, M_cRd, result);
            return result;
        }

        /// <summary>
        /// For example, 50/200 + 30/100 = 0.25 + 0.3 = 0.55.
        /// </summary>
        public static double Calc(double N_Ed, double N_cRd, double M_Ed, double M_cRd)
        {
            double result = N_Ed / N_cRd + M_Ed / M_cRd;
            if (IsLogginActive()) WriteToLog(1, N_Ed, N_cRd, M_Ed, M_cRd, result);
            return result;
        }
    }
}
