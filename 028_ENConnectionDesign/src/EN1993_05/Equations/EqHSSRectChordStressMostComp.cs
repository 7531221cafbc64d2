/*
 * Computes the chord stress at the joint as axial force over area plus in-plane moment over
 * elastic modulus, optionally scaled by a factor, and writes the substituted formula to the
 * equation log. Each Calc overload computes its value first and calls WriteToLog only when
 * IsLogginActive returns true, so logging never changes the returned value. The result is logged
 * under the same display name that EqHSSRectChordStressParameterN logs as its numerator, so the
 * two log entries read as consecutive steps.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Maximum compressive stress in the chord at the joint, N_0,Ed/A_0 + M_ip,0,Ed/W_el,ip,0.
    /// </summary>
    public class EqHSSRectChordStressMostComp : EqEquation
    {
        /// <summary>
        /// Picks one of two templates: when MustApplyTimesFactor accepts the factor, the factor is
        /// shown multiplying the bracket, otherwise it is left out. Placeholders {0} to {5} take
        /// the six fixed leading entries and the rest index the array in order, so every index in
        /// the factor branch is one higher than in the plain branch. A change to the formula in
        /// Calc must also be made in both templates, or the log will show a different formula from
        /// the one computed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_0Ed, double A_0, double M_ip0Ed, double W_el0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1018), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1023), Nomenclature.DisplayName(1024), Nomenclature.DisplayName(1025), Nomenclature.DisplayName(1026), N_0Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_0.ToSmartString(DataType.Area, "{2}[", "]{2}"), M_ip0Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el0.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 1.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1018), 
                        Nomenclature.DisplayName(1023), Nomenclature.DisplayName(1024), Nomenclature.DisplayName(1025), Nomenclature.DisplayName(1026), N_0Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_0.ToSmartString(DataType.Area, "{2}[", "]{2}"), M_ip0Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el0.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 1.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double N_0Ed, double A_0, double M_ip0Ed, double W_el0)
        {
            // For example, 500 kN over 5000 mm2 plus 10 kNm over 2.0e5 mm3 gives 100 + 50 = 150 N/mm2.
            double result = TimesFactor * (N_0Ed / A_0 + M_ip0Ed / W_el0);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_0Ed, A_0, M_ip0Ed, W_el0, result);
            return result;
        }

        /// <summary>
        /// Passes 1 to WriteToLog as the factor. An A_0 or W_el0 of zero gives an infinite or NaN
        /// double rather than an exception, and that value is both logged and returned.
        /// </summary>
        public static double Calc(double N_0Ed, double A_0, double M_ip0Ed, double W_el0)
        {
            double result = N_0Ed / A_0 + M_ip0Ed / W_el0;
            if (IsLogginActive()) WriteToLog(1, N_0Ed, A_0, M_ip0Ed, W_el0, result);
            return result;
        }
    }
}
