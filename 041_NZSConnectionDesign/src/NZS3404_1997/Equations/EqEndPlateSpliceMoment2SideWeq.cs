using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
#pragma warning disable CA2211 // Non-constant fields should not be visible
    /// <summary>
    /// ASI DG24 3.11.3
    ///
    /// Moment capacity of two-sided end plates through Richard's method
    ///
    /// (4*M_yl)/((d-t)*t_p^2*f_pl)+(n_t*d_h)/(e_1')
    /// </summary>
    /// <param name="TimesFactor">Factor to evaluate multiple plate elements</param>
    /// <param name="M_yl">Plate moment capacity per unit length <see cref="Pressure"/></param>
    /// <param name="d">Depth of the beam <see cref="Length"/></param>
    /// <param name="t">Beam web or flange thickness <see cref="Length"/></param>
    /// <param name="t_p">Plate thickness <see cref="Length"/></param>
    /// <param name="f_pl">Plate design strength <see cref="Pressure"/></param>
    /// <param name="n_t">Number of bolts on each side of the beam tension flange (can be interpolated)</param>
    /// <param name="d_h">Bolt hole diameter <see cref="Length"/></param>
    /// <param name="e_1prima">Edge distance in the tension flange ~*e~_[1]'~symbol=mm~ /<see cref="Length"/></param>
    /// <param name="d_prima">Distance from plate edge to bolt centre line (on the cross section normal to the plate ~*i~_[p]'~symbol=N/mm^2~ centreline) <see cref="Length"/></param>
    /// <returns>Beam web or flange capacity in kNm.</returns>
    public class EqEndPlateSpliceMoment2SideWeq : EqEquation
    {

        #region EquationLog
        /// <summary>
        /// Builds the log entry with the same numbers Calc used, so the logged substitution always
        /// matches the returned result. Slots {0}–{5} are fixed formatting tokens, and the named
        /// symbols and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima, double Result)
        {
            // Only a factor that MustApplyTimesFactor accepts gets a visible "factor *" prefix.
            // The plain overloads pass 1, which takes the shorter form unless that check decides
            // otherwise.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices here run one higher than in the else branch because {7} holds the
                // factor. Any symbol added to the array must shift every later placeholder in the
                // template.
                AddEquationToLog(
                    "{6} = {7} * (((4*{8})/(({9} - {10})*{11}{1}2{1}*{12}) + ({13}*{14}/{15}))*(({16}*{15})/(2*({16} + {15})))) = {7} * (((4*{17})/(({18} - {19})*{20}{1}2{1}*{21}) + ({22}*{23}/{24}))*(({25}*{24})/(2*({25} + {24})))) = {5}{26}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.M_Waeq.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.t.DisplayName(),
                        NomenclatureEPSplice.d.DisplayName(),
                        NomenclatureEPSplice.Zerosatz_t.DisplayName(),
                        NomenclatureEPSplice.Zerosatz_tp.DisplayName(),
                        NomenclatureEPSplice.BiegedruckfestigkeitPlate.DisplayName(),
                        NomenclatureEPSplice.n_t.DisplayName(),
                        NomenclatureEPSplice.d_h.DisplayName(),
                        NomenclatureEPSplice.e_strich.DisplayName(),
                        NomenclatureEPSplice.d_strich.DisplayName(),
                        M_yl.ToSmartString(DataType.BendingMomentPerLength, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.DesignStress, "{2}[", "]{2}"),
                        n_t.ToSmartString(),
                        d_h.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_Section, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.3",
                    EQuationPriority.Medium);
            }
            else
            {
                // The symbols run from {7} to {15} and the substituted values from {16} to {25},
                // with the result at {25}. The array order must match the template exactly, or
                // values print under the wrong symbols.
                AddEquationToLog(
                    "{6} = ((4*{7})/(({8} - {9})*{10}{1}2{1}*{11}) + ({12}*{13}/{14}))*(({15}*{14})/(2*({15} + {14}))) = ((4*{16})/(({17} - {18})*{19}{1}2{1}*{20}) + ({21}*{22}/{23}))*(({24}*{23})/(2*({24} + {23}))) = {5}{25}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.M_Waeq.DisplayName(),
                        NomenclatureEPSplice.t.DisplayName(),
                        NomenclatureEPSplice.d.DisplayName(),
                        NomenclatureEPSplice.Zerosatz_t.DisplayName(),
                        NomenclatureEPSplice.Zerosatz_tp.DisplayName(),
                        NomenclatureEPSplice.BiegedruckfestigkeitPlate.DisplayName(),
                        NomenclatureEPSplice.n_t.DisplayName(),
                        NomenclatureEPSplice.d_h.DisplayName(),
                        NomenclatureEPSplice.e_strich.DisplayName(),
                        NomenclatureEPSplice.d_strich.DisplayName(),
                        M_yl.ToSmartString(DataType.BendingMomentPerLength, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.DesignStress, "{2}[", "]{2}"),
                        n_t.ToSmartString(),
                        d_h.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_Section, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.3",
                    EQuationPriority.Medium);
            }
        }
        #endregion EquationLog
        /// <summary>
        /// ASI DG24 3.11.3
        ///
        /// Moment capacity of two-sided end plates through Richard's method
        /// </summary>
        /// <param name="TimesFactor">Factor to evaluate multiple plate elements</param>
        /// <param name="M_yl">Plate moment capacity per unit length <see cref="Pressure"/></param>
        /// <param name="d">Depth of the beam <see cref="Length"/></param>
        /// <param name="t">Beam web or flange thickness <see cref="Length"/></param>
        /// <param name="t_p">Plate thickness <see cref="Length"/></param>
        /// <param name="f_pl">Plate design strength <see cref="Pressure"/></param>
        /// <param name="n_t">Number of bolts on each side of the beam tension flange (can be interpolated)</param>
        /// <param name="d_h">Bolt hole diameter <see cref="Length"/></param>
        /// <param name="e_1prima">Edge distance in the tension flange ~*e~_[1]'~symbol=mm~ /<see cref="Length"/></param>
        /// <param name="d_prima">Distance from plate edge to bolt centre line (on the cross section normal to the plate ~*i~_[p]'~symbol=N/mm^2~ centreline) <see cref="Length"/></param>
        /// <returns>Beam web or flange capacity in kNm.</returns>
        public static double Calc(
            double TimesFactor,
            double M_yl,
            double d,
            double t,
            double t_p,
            double f_pl,
            double n_t,
            double d_h,
            double e_1prima,
            double d_prima
        )
        {
            // The first bracket adds a plate-bending term, 4·M_yl / ((d − t)·t_p²·f_pl), to a
            // bolt-hole term, n_t·d_h / e_1'. The sum is multiplied by d'·e_1' / (2·(d' + e_1')),
            // which is half the harmonic-style combination of the two distances. For example, with
            // d' = 60 and e_1' = 40, the multiplier is 2400 / 200 = 12. If d equals t, the first
            // term divides by zero, and a zero t_p, f_pl or e_1' gives infinity or NaN rather than
            // an exception.
            var M_wA = TimesFactor * (((4 * M_yl) / ((d - t) * Math.Pow(t_p, 2) * f_pl) + (n_t * d_h / e_1prima)) * (d_prima * e_1prima / (2 * (d_prima + e_1prima))));

            #region EquationLog

            // Logging happens after the value is computed and never changes it, so switching
            // logging off leaves results unchanged.
            if (IsLogginActive()) 
                WriteToLog(TimesFactor, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, M_wA);

            #endregion EquationLog

            return M_wA;
        }
        /// <summary>
        /// ASI DG24 3.11.3
        ///
        /// Moment capacity of two-sided end plates through Richard's method
        /// </summary>
        /// <param name="M_yl">Plate moment capacity per unit length <see cref="Pressure"/></param>
        /// <param name="d">Depth of the beam <see cref="Length"/></param>
        /// <param name="t">Beam web or flange thickness <see cref="Length"/></param>
        /// <param name="t_p">Plate thickness <see cref="Length"/></param>
        /// <param name="f_pl">Plate design strength <see cref="Pressure"/></param>
        /// <param name="n_t">Number of bolts on each side of the beam tension flange (can be interpolated)</param>
        /// <param name="d_h">Bolt hole diameter <see cref="Length"/></param>
        /// <param name="e_1prima">Edge distance in the tension flange ~*e~_[1]'~symbol=mm~ /<see cref="Length"/></param>
        /// <param name="d_prima">Distance from plate edge to bolt centre line (on the cross section normal to the plate ~*i~_[p]'~symbol=N/mm^2~ centreline) <see cref="Length"/></param>
        /// <returns>Beam web or flange capacity in kNm.</returns>
        public static double Calc(
            double M_yl,
            double d,
            double t,
            double t_p,
            double f_pl,
            double n_t,
            double d_h,
            double e_1prima,
            double d_prima
        )
        {
            // This must stay identical to the factored overload with the factor removed. The two
            // formulas are written out separately, so an edit to one has to be repeated in the
            // other.
            var M_wA = (((4 * M_yl) / ((d - t) * Math.Pow(t_p, 2) * f_pl) + (n_t * d_h / e_1prima)) * (d_prima * e_1prima / (2 * (d_prima + e_1prima))));

            #region EquationLog

            // A factor of 1 is passed so the log uses the same writer. Whether the "1 *" prefix
            // appears depends on MustApplyTimesFactor.
            if (IsLogginActive()) 
                WriteToLog(TimesFactor:1, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, M_wA);

            #endregion EquationLog

            return M_wA;
        }
    }
}
