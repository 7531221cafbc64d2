/*
 * Computes a chord stress at the joint from the force N_pEd over the area plus the in-plane moment
 * over the elastic modulus, optionally scaled by a factor, and logs it when logging is active. The
 * arithmetic is identical to EqHSSRectChordStressMostComp; only the force input and the logged
 * result symbol differ. That result name is the one EqHSSRoundChordStressParameterNp divides by
 * f_y0.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord stress at the joint from the force beyond the braces, N_p,Ed/A_0 + M_ip,0,Ed/W_el,ip,0.
    /// </summary>
    public class EqHSSRoundChordStressLeastComp : EqEquation
    {
        /// <summary>
        /// The area, moment and modulus display names are shared with EqHSSRectChordStressMostComp,
        /// while the force and result names are different. The indices in the factor branch run one
        /// higher than in the plain branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_pEd, double A_0, double M_ip0Ed, double W_el0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1021), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1027), Nomenclature.DisplayName(1024), Nomenclature.DisplayName(1025), Nomenclature.DisplayName(1026), N_pEd.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_0.ToSmartString(DataType.Area, "{2}[", "]{2}"), M_ip0Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el0.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 1.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1021), 
                        Nomenclature.DisplayName(1027), Nomenclature.DisplayName(1024), Nomenclature.DisplayName(1025), Nomenclature.DisplayName(1026), N_pEd.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_0.ToSmartString(DataType.Area, "{2}[", "]{2}"), M_ip0Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el0.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 1.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales both terms together, so a factor of 2 with the example inputs gives
        /// 130 N/mm2.
        /// </summary>
        public static double Calc(double TimesFactor, double N_pEd, double A_0, double M_ip0Ed, double W_el0)
        {
            // For example, 200 kN over 5000 mm2 plus 5 kNm over 2.0e5 mm3 gives 40 + 25 = 65 N/mm2.
            double result = TimesFactor * (N_pEd / A_0 + M_ip0Ed / W_el0);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_pEd, A_0, M_ip0Ed, W_el0, result);
            return result;
        }

        /// <summary>
        /// An A_0 or W_el0 of zero gives infinity or NaN. The moment term is added with its sign,
        /// so 200 kN over 5000 mm2 with -5 kNm gives 15 N/mm2.
        /// </summary>
        public static double Calc(double N_pEd, double A_0, double M_ip0Ed, double W_el0)
        {
            double result = N_pEd / A_0 + M_ip0Ed / W_el0;
            if (IsLogginActive()) WriteToLog(1, N_pEd, A_0, M_ip0Ed, W_el0, result);
            return result;
        }
    }
}
