/*
 * Computes a punching demand per unit length as the combined axial and bending stress in a plate
 * times the plate thickness, optionally scaled by a factor, and logs it when logging is active.
 * Both this result and the resistance from EqHSSRoundChordPunchingStrenght are formatted as force
 * per length, so the two can be compared directly. Both overloads compute first and log only when
 * IsLogginActive is true.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Punching shear demand of a plate on a circular chord, (N_Ed/A + M_Ed/W_el) t_1.
    /// </summary>
    public class EqHSSRoundChordPunchingDemand : EqEquation
    {
        /// <summary>
        /// The symbol names include display names by number and one shared with the chord stress
        /// classes for the elastic modulus. The indices in the factor branch run one higher than in
        /// the plain branch. The result is formatted as force per length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double A, double M_Ed, double W_el, double t_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9} + {10}/{11})*{12}) = {7} * (({13}/{14} + {15}/{16})*{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1037), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(1), Nomenclature.DisplayName(349), Nomenclature.DisplayName(1026), Nomenclature.DisplayName(1036), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), t_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7}/{8} + {9}/{10})*{11} = ({12}/{13} + {14}/{15})*{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1037), 
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(1), Nomenclature.DisplayName(349), Nomenclature.DisplayName(1026), Nomenclature.DisplayName(1036), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), t_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The moment term is added with its sign, so a moment of opposite sign to the force lowers
        /// the demand. For example, 500 kN over 5000 mm2 minus 10 kNm over 2.0e5 mm3 gives 50
        /// N/mm2, and with a 10 mm plate this is 500 N/mm.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Ed, double A, double M_Ed, double W_el, double t_1)
        {
            // For example, 100 N/mm2 in a 10 mm plate gives 1000 N/mm.
            double result = TimesFactor * ((N_Ed / A + M_Ed / W_el) * t_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, A, M_Ed, W_el, t_1, result);
            return result;
        }

        /// <summary>
        /// An A or W_el of zero makes the stress infinite or NaN. A t_1 of zero gives zero, except
        /// when the stress is already infinite, in which case the product is NaN.
        /// </summary>
        public static double Calc(double N_Ed, double A, double M_Ed, double W_el, double t_1)
        {
            double result = (N_Ed / A + M_Ed / W_el) * t_1;
            if (IsLogginActive()) WriteToLog(1, N_Ed, A, M_Ed, W_el, t_1, result);
            return result;
        }
    }
}
