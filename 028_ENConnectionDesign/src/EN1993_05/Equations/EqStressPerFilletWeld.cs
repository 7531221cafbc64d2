/*
 * Computes the mean stress on fillet weld throats as force over throat thickness times weld
 * length, optionally scaled. Both overloads log through a writer that chooses a template with or
 * without the factor.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Average stress on the throat of the fillet welds, N_Ed/(a L_w).
    /// </summary>
    public class EqStressPerFilletWeld : EqEquation
    {
        /// <summary>
        /// Each template lists the force and then the two lengths, and the array keeps that order
        /// after the six fixed tokens. The factor-less template numbers its slots one lower because
        /// it lacks the factor entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double a, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1043), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(0), Nomenclature.DisplayName(317), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), L_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1043), 
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(0), Nomenclature.DisplayName(317), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), L_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The force spreads over the whole throat area a * L_w, so halving the weld length doubles
        /// the stress: 100 kN on 5 mm over 100 mm gives 200 N/mm2. A zero a or L_w gives infinity,
        /// or NaN when N_Ed is also zero.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Ed, double a, double L_w)
        {
            // For example, 100 kN on 5 mm over 200 mm gives 100 N/mm2.
            double result = TimesFactor * (N_Ed / (a * L_w));
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, a, L_w, result);
            return result;
        }

        /// <summary>
        /// This unscaled form logs with 1 as the factor.
        /// </summary>
        public static double Calc(double N_Ed, double a, double L_w)
        {
            double result = N_Ed / (a * L_w);
            if (IsLogginActive()) WriteToLog(1, N_Ed, a, L_w, result);
            return result;
        }
    }
}
