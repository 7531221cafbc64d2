using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Maximum tensile flange design force equations.
    /// </summary>
    public class EqMaximumTensileFlangeDesignForce : EqEquation
    {
        /// <summary>
        /// Moment, axial force and areas are each formatted with their own DataType, while h_spl
        /// uses SectionD7_D1e5. The factored form shifts every index after {6} by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Ed, double h_spl, double N_EdG, double A_f1, double A_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9} - {10}*({11}/{12})) = {7} * ({13}/{14} - {15}*({16}/{17})) = {5}{18}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.e_pl_1e2_Ti1e3), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.e_c_1e1_M1e3), Nomenclature.DisplayName(Symbol.h_spl), Nomenclature.DisplayName(Symbol.e_pl_1e2_Ni), Nomenclature.DisplayName(Symbol.A_f1), Nomenclature.DisplayName(Symbol.A_1),
                                    M_Ed.ToSmartString(DataType.Section_e_c_1e1_M1e3, "{2}[", "]{2}"), h_spl.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), N_EdG.ToSmartString(DataType.Section_e_pl_1e2_Ni, "{2}[", "]{2}"), A_f1.ToSmartString(DataType.Section_A1, "{2}[", "]{2}"), A_1.ToSmartString(DataType.Section_A1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Section_e_pl_1e2_Ni, "{2}[", "]{2}") }, "SCI P358 p.188", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} - {9}*({10}/{11}) = {12}/{13} - {14}*({15}/{16}) = {5}{17}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.e_pl_1e2_Ti1e3), Nomenclature.DisplayName(Symbol.e_c_1e1_M1e3), Nomenclature.DisplayName(Symbol.h_spl), Nomenclature.DisplayName(Symbol.e_pl_1e2_Ni), Nomenclature.DisplayName(Symbol.A_f1), Nomenclature.DisplayName(Symbol.A_1),
                                    M_Ed.ToSmartString(DataType.Section_e_c_1e1_M1e3, "{2}[", "]{2}"), h_spl.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), N_EdG.ToSmartString(DataType.Section_e_pl_1e2_Ni, "{2}[", "]{2}"), A_f1.ToSmartString(DataType.Section_A1, "{2}[", "]{2}"), A_1.ToSmartString(DataType.Section_A1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Section_e_pl_1e2_Ni, "{2}[", "]{2}") }, "SCI P358 p.188", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the maximum tensile flange design force.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="M_Ed">The design moment.</param>
        /// <param name="h_spl">The splice height.</param>
        /// <param name="N_EdG">The design axial force.</param>
        /// <param name="A_f1">The flange area.</param>
        /// <param name="A_1">The total area.</param>
        /// <returns>The maximum tensile flange design force.</returns>
        public static double Calc(double TimesFactor, double M_Ed, double h_spl, double N_EdG, double A_f1, double A_1)
        {
            // The moment couple over the splice height, less the flange's share of the axial force
            // in proportion A_f1/A_1. Example: M_Ed = 300, h_spl = 0.5, N_EdG = 100, A_f1/A_1 =
            // 0.3 gives 600 - 30 = 570, then times the factor. The result turns negative when the
            // axial share exceeds M_Ed/h_spl. Because all operands are double, zero h_spl or A_1
            // gives an infinite or NaN result rather than an exception.
            double Result = TimesFactor * ((M_Ed / h_spl) - (N_EdG * (A_f1 / A_1)));

            if (IsLogginActive()) WriteToLog(TimesFactor, M_Ed, h_spl, N_EdG, A_f1, A_1, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the maximum tensile flange design force.
        /// </summary>
        /// <param name="M_Ed">The design moment.</param>
        /// <param name="h_spl">The splice height.</param>
        /// <param name="N_EdG">The design axial force.</param>
        /// <param name="A_f1">The flange area.</param>
        /// <param name="A_1">The total area.</param>
        /// <returns>The maximum tensile flange design force.</returns>
        public static double Calc(double M_Ed, double h_spl, double N_EdG, double A_f1, double A_1)
        {
            // This is the factored formula with a factor of 1; the same zero-divisor behaviour
            // applies.
            double Result = (M_Ed / h_spl) - (N_EdG * (A_f1 / A_1));

            if (IsLogginActive()) WriteToLog(1.0, M_Ed, h_spl, N_EdG, A_f1, A_1, Result);

            return Result;
        }
    }
}
