using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
#pragma warning disable CA2211 // Non-constant fields should not be visible
    /// <summary>
    /// Kulak 9-10
    ///
    /// Tension capacity of a bolt for four-sided endplates applying Richard's method
    /// </summary>
    /// <param name="TimesFactor">Factor to evaluate multiple plate elements</param>
    /// <param name="phi_b">Proportion of bolts in the tension flange <see cref="Force"/></param>
    /// <param name="N_ty">100 % bolt strength <see cref="Force"/></param>
    /// <param name="d_prima">Distance from plate edge to bolt centre line (on the cross section normal to the plate ~*i~_[p]'~symbol=N/mm^2~ centreline) <see cref="Length"/></param>
    /// <param name="e_1prima">Edge distance in the tension flange ~*e~_[1]'~symbol=mm~ /<see cref="Length"/></param>
    /// <param name="e_2">Edge distance normal to the tension flange (see [ ASI~DG24图?4.9] Dimensions) <see cref="Length"/></param>
    /// <returns>Tension capacity a bolt in kN.</returns>
    public class EqEndPlateSpliceMoment4SideBoltsAxialTension : EqEquation
    {

        #region EquationLog
        /// <summary>
        /// The log mirrors the Calc expression. In the template the d' symbol appears both inside
        /// the fraction and as the trailing multiplier, so {10}/{15} are reused on purpose.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2, double Result)
        {
            // With a factor, {7} is the factor and {8} is phi_b. Without one, {7} becomes phi_b,
            // so the two templates are not interchangeable.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template is phi_b·(N_ty·(2d' + 4(e_1' + e_2)) / (d' + e_1' + e_2))·d'. For
                // example, with d' = 60, e_1' = 40 and e_2 = 50, the bracket is (120 + 360) / 150
                // = 3.2, so the result is phi_b·N_ty·3.2·60.
                AddEquationToLog(
                "{6} = {7} * ({8}*(({9}*(2*{10} + 4*({11} + {12})))/({10} + {11} + {12}))*{10}) = {7} * ({13}*(({14}*(2*{15} + 4*({16} + {17})))/({15} + {16} + {17}))*{15}) = {5}{18}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSplice.P_tb.DisplayName(),
                    TimesFactor.ToSmartString(),
                    NomenclatureEPSplice.phi_b.DisplayName(),
                    NomenclatureEPSplice.N_ty.DisplayName(),
                    NomenclatureEPSplice.d_strich.DisplayName(),
                    NomenclatureEPSplice.e_strich.DisplayName(),
                    NomenclatureEPSplice.e_2.DisplayName(),
                    phi_b.ToSmartString(),
                    N_ty.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMomentPerLength, "{2}[", "]{2}")
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.Medium);
            }
            else
            {
                // Symbols run from {7} to {11} and values from {12} to {16}, with the result at
                // {17}. The extra leading symbol slot seen in the factored template is absent
                // here.
                AddEquationToLog(
                    "{6} = {7}*(({8}*(2*{9} + 4*({10} + {11})))/({9} + {10} + {11}))*{9} = {12}*(({13}*(2*{14} + 4*({15} + {16})))/({14} + {15} + {16}))*{14} = {5}{17}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.P_tb.DisplayName(),
                        NomenclatureEPSplice.phi_b.DisplayName(),
                        NomenclatureEPSplice.N_ty.DisplayName(),
                        NomenclatureEPSplice.d_strich.DisplayName(),
                        NomenclatureEPSplice.e_strich.DisplayName(),
                        NomenclatureEPSplice.e_2.DisplayName(),
                        phi_b.ToSmartString(),
                        N_ty.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.BendingMomentPerLength, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.3",
                    EQuationPriority.Medium);
            }
        }
        #endregion EquationLog
        /// <summary>
        /// Kulak 9-10
        ///
        /// Tension capacity of a bolt for four-sided endplates applying Richard's method
        /// </summary>
        /// <param name="TimesFactor">Factor to evaluate multiple plate elements</param>
        /// <param name="phi_b">Proportion of bolts in the tension flange <see cref="Force"/></param>
        /// <param name="N_ty">100 % bolt strength <see cref="Force"/></param>
        /// <param name="d_prima">Distance from plate edge to bolt centre line (on the cross section normal to the plate ~*i~_[p]'~symbol=N/mm^2~ centreline) <see cref="Length"/></param>
        /// <param name="e_1prima">Edge distance in the tension flange ~*e~_[1]'~symbol=mm~ /<see cref="Length"/></param>
        /// <param name="e_2">Edge distance normal to the tension flange (see [ ASI~DG24图?4.9] Dimensions) <see cref="Length"/></param>
        /// <returns>Tension capacity a bolt in kN.</returns>
        public static double Calc(
            double TimesFactor,
            double phi_b,
            double N_ty,
            double d_prima,
            double e_1prima,
            double e_2
        )
        {
            // The last multiplication by d' happens outside the fraction, so the result scales
            // with d' twice over. If d' + e_1' + e_2 is zero, this divides by zero and yields NaN
            // or infinity.
            var T_BtA = TimesFactor * (phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima);

            #region EquationLog

            // The already-scaled value is logged, so the logged result includes the factor.
            if (IsLogginActive()) 
                WriteToLog(TimesFactor, phi_b, N_ty, d_prima, e_1prima, e_2, T_BtA);

            #endregion EquationLog

            return T_BtA;
        }
        /// <summary>
        /// Kulak 9-10
        /// Use this method for Total summation where Timesfactor = 1.0
        /// Tension capacity of a bolt for four-sided endplates applying Richard's method
        /// </summary>
        /// <param name="phi_b">Proportion of bolts in the tension flange <see cref="Force"/></param>
        /// <param name="N_ty">100 % bolt strength <see cref="Force"/></param>
        /// <param name="d_prima">Distance from plate edge to bolt centre line (on the cross section normal to the plate ~*i~_[p]'~symbol=N/mm^2~ centreline) <see cref="Length"/></param>
        /// <param name="e_1prima">Edge distance in the tension flange ~*e~_[1]'~symbol=mm~ /<see cref="Length"/></param>
        /// <param name="e_2">Edge distance normal to the tension flange (see [ ASI~DG24图?4.9] Dimensions) <see cref="Length"/></param>
        /// <returns>Tension capacity a bolt in kN.</returns>
        public static double Calc(
            double phi_b,
            double N_ty,
            double d_prima,
            double e_1prima,
            double e_2
        )
        {
            // This is the same expression as the factored overload without the factor, and it must
            // be kept in step with that line by hand.
            var T_BtA = (phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima);

            #region EquationLog

            // Named argument TimesFactor:1 routes the call to the shared writer. The branch it
            // takes is decided by MustApplyTimesFactor.
            if (IsLogginActive()) 
                WriteToLog(TimesFactor:1, phi_b, N_ty, d_prima, e_1prima, e_2, T_BtA);

            #endregion EquationLog

            return T_BtA;
        }
    }
}
