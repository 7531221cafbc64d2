/*
 * Divides a buckling moment capacity by the eccentricity e_v to give a shear capacity. CalcTrue
 * covers a double-coped beam and CalcFalse a single-coped one. Each has an overload that takes a
 * TimesFactor, and the plain overloads pass 1. All four compute first and call the shared
 * WriteToLog only when logging is active, passing a moment symbol string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear capacity of a coped beam limited by local web buckling at the cope: the buckling moment capacity over the eccentricity e_v, phi_M_sd for a double-coped beam and phi_M_ss for a single-coped one.
    /// </summary>
    public class EqCopedLocalBucklingCapacity : EqEquation
    {
        /// <summary>
        /// Formats the moment, length and force with unit brackets built from placeholder 2.
        /// MustApplyTimesFactor then picks the factored or the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, string M_symbol, double phi_M, double e_v, double Result)
        {
            // The factored template reuses {7}, so the factor appears in both the symbolic line
            // and the numeric line.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "phiV_lb",
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    "M_symbol",
                    "e_v",
                    phi_M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    e_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    "phiV_lb",
                    "M_symbol",
                    "e_v",
                    phi_M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    e_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Double-coped beam: phi_M_sd/e_v.
        /// </summary>
        public static double CalcTrue(double phi_M_sd, double e_v)
        {
            // For example, phi_M_sd=50 kNm over e_v=0.1 m gives 500 kN. An e_v of zero gives
            // infinity.
            double Result = phi_M_sd / e_v;
            if (IsLogginActive())
                WriteToLog(1, "phi_M_sd", phi_M_sd, e_v, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double phi_M_sd, double e_v)
        {
            // The factor multiplies the quotient, so 0.9 with the example above gives 450.
            double Result = TimesFactor * (phi_M_sd / e_v);
            if (IsLogginActive())
                WriteToLog(TimesFactor, "phi_M_sd", phi_M_sd, e_v, Result);
            return Result;
        }

        /// <summary>
        /// Single-coped beam: phi_M_ss/e_v.
        /// </summary>
        public static double CalcFalse(double phi_M_ss, double e_v)
        {
            // This is the same quotient as the double-coped case; only the moment passed in
            // differs.
            double Result = phi_M_ss / e_v;
            if (IsLogginActive())
                WriteToLog(1, "phi_M_ss", phi_M_ss, e_v, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double phi_M_ss, double e_v)
        {
            // This is scaled exactly like the factored double-coped overload.
            double Result = TimesFactor * (phi_M_ss / e_v);
            if (IsLogginActive())
                WriteToLog(TimesFactor, "phi_M_ss", phi_M_ss, e_v, Result);
            return Result;
        }
    }
}
