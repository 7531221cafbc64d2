/*
 * Gives the shear a coped beam can carry before the cope section fails in bending. The moment
 * capacity of the cope section is divided by the shear eccentricity e_v. The caller first calls
 * Condition with the double-coped flag, then picks CalcTrue, which uses phi_M_sd, or CalcFalse,
 * which uses phi_M_ss. Each comes with and without a multiplication factor. All paths share one
 * private WriteToLog, which receives the moment's display symbol as a string so the report names
 * the right capacity.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear capacity of a coped beam limited by bending at the cope: the cope section moment capacity over the eccentricity e_v, phi_M_sd for a double-coped beam and phi_M_ss for a single-coped one.
    /// </summary>
    public class EqCopedBendingCapacity : EqEquation
    {
        /// <summary>
        /// Records only the flag's name and value. Unlike the capacity lines, it passes no
        /// reference text or priority.
        /// </summary>
        private static void WriteConditionToLog(bool IsDoubleCoped, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{7}{5}",
                new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                NomenclatureMembers.DisplayName("IsDoubleCoped"),
                Result.ToString() });
        }

        /// <summary>
        /// Returns the flag unchanged, so the chosen branch is recorded in the report.
        /// </summary>
        public static bool Condition(bool IsDoubleCoped)
        {
            // The flag is returned as is, so the branch the caller takes is exactly the value that
            // was logged.
            bool Result = IsDoubleCoped;
            if (IsLogginActive())
                WriteConditionToLog(IsDoubleCoped, Result);
            return Result;
        }

        /// <summary>
        /// M_symbol is a nomenclature key ("phi_M_sd" or "phi_M_ss") that is looked up for its
        /// display name. The result is always labelled phiV_cm, so this writer serves only this
        /// check.
        /// </summary>
        private static void WriteToLog(double TimesFactor, string M_symbol, double phi_M, double e_v, double Result)
        {
            // As in the other writers, slots 0 to 5 are style markers. The factor, when shown,
            // takes slot 7 and pushes the remaining slots up by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_cm"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName(M_symbol),
                    NomenclatureMembers.DisplayName("e_v"),
                    phi_M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    e_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_cm"),
                    NomenclatureMembers.DisplayName(M_symbol),
                    NomenclatureMembers.DisplayName("e_v"),
                    phi_M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    e_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Double-coped beam: phi_M_sd/e_v.
        /// </summary>
        public static double CalcTrue(double phi_M_sd, double e_v)
        {
            // Example: phi_M_sd = 30 kNm and e_v = 0.1 m give 300 kN. An e_v of 0 yields infinity
            // or NaN, because no guard is applied.
            double Result = phi_M_sd / e_v;
            if (IsLogginActive())
                WriteToLog(1, "phi_M_sd", phi_M_sd, e_v, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double phi_M_sd, double e_v)
        {
            // The factor multiplies after the division. Example: 0.8 * (30 / 0.1) = 240 kN.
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
            // The same division uses the single-coped moment. Example: 24 kNm / 0.12 m = 200 kN.
            double Result = phi_M_ss / e_v;
            if (IsLogginActive())
                WriteToLog(1, "phi_M_ss", phi_M_ss, e_v, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double phi_M_ss, double e_v)
        {
            double Result = TimesFactor * (phi_M_ss / e_v);
            if (IsLogginActive())
                WriteToLog(TimesFactor, "phi_M_ss", phi_M_ss, e_v, Result);
            return Result;
        }
    }
}
