/*
 * Computes a net area for beam block shear and, when logging is active, records each step as a
 * formatted equation line. Condition echoes the caller's single-line-of-bolts flag into the log
 * and returns it unchanged. CalcTrue and CalcFalse hold the two formulas whose names match its
 * true and false outcomes; choosing between them is left to the caller. Each formula has an
 * overload with a leading TimesFactor that scales the whole result, and one without it that passes
 * 1.0 to the same log writer. All members are static and the class keeps no state of its own.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Relies on the EqEquation helpers IsLogginActive, AddEquationToLog and MustApplyTimesFactor;
    /// building and writing the log text only happens when logging is active.
    /// </summary>
    public class EqWSPBeamBlockShearAnt: EqEquation
    {
        /// <summary>
        /// Logs the Nsb display name with the result in bold. In the format string, indices 0 to 5
        /// are the style entries and index 8 is Result; index 7 is supplied but not referenced by
        /// the format.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",
                             new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                           EquationStyles.BOLD, NomenclatureMembers.DisplayName(NomenclatureMembers.Nsb),
                                           IsSingleLineOfBolts.ToString(), System.Convert.ToString(Result)} );
        }

        /// <summary>
        /// Writes the formula three ways: as symbol names, then with substituted values, then as
        /// the bold result. The first six array entries are styles, so the first real argument is
        /// {6}. Adding or removing an argument shifts every later index, so the format string must
        /// change with it. Lengths use LengthS and the result uses ForceArea. Each value is wrapped
        /// in "{2}[" and "]{2}", which is the index of the EQ_UNITS entry.
        /// </summary>
        private static void WriteCalcTrueToLog( double TimesFactor, double a_e1, double d_h, double t_web, double Result)
        {
            // MustApplyTimesFactor decides whether the factor is printed. The factored format
            // reuses {7}, so the same factor shows in both the symbolic and the numeric half.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.5*{9})*{10}) = {7} * (({11} - 0.5*{12})*{13}) = {5}{14}{5}",
                                 new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),
                                               TimesFactor.ToSmartString(),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e1),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                               a_e1.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_web.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")});
            else
                AddEquationToLog(@"{6} = ({7} - 0.5*{8})*{9} = ({10} - 0.5*{11})*{12} = {5}{13}{5}",
                                 new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e1),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                               a_e1.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"), 
                                               t_web.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")});
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, with s_g2 added ahead of a_e1. Every later index is
        /// therefore one higher.
        /// </summary>
        private static void WriteCalcFalseToLog( double TimesFactor, double s_g2, double a_e1, double d_h, double t_web, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} + {9} - 1.5*{10})*{11}) = {7} * (({12} + {13} - 1.5*{14})*{15}) = {5}{16}{5}",
                                 new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),
                                               TimesFactor.ToSmartString(),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.s_g2),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e1),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                               s_g2.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               a_e1.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_web.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")});
            else
                AddEquationToLog(@"{6} = ({7} + {8} - 1.5*{9})*{10} = ({11} + {12} - 1.5*{13})*{14} = {5}{15}{5}",
                                 new string[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.s_g2),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e1),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                               s_g2.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               a_e1.ToSmartString(DataType.LengthS, "{2}[", "]{2}"), 
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_web.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")});
        }


        #region Calculation
        /// <summary>
        /// Calculate Beam Block shear Ant
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The flag passes straight through; the only side effect is the log entry.
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        /// <summary>
        /// Calculate Beam Block shear Ant
        /// </summary>
        public static double CalcTrue( double a_e1, double d_h, double t_web)
        {
            // Example: a_e1 = 35, d_h = 22, t_web = 8 gives (35 - 11) * 8 = 192. There is no
            // clamp, so a_e1 below half of d_h yields a negative area.
            double result = (a_e1 - 0.5*d_h)*t_web;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, a_e1, d_h, t_web, result);

            return result;
        }

        /// <summary>
        /// Calculate Beam Block shear Ant
        /// </summary>
        public static double CalcTrue( double TimesFactor, double a_e1, double d_h, double t_web)
        {
            // The factor multiplies the whole product. With TimesFactor = 2, the inputs above give
            // 384. The overloads differ only by argument count, so one missing argument selects
            // the other overload silently.
            double result = TimesFactor*(a_e1 - 0.5*d_h)*t_web;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, a_e1, d_h, t_web, result);

            return result;
        }

        /// <summary>
        /// Calculate Beam Block shear Ant
        /// </summary>
        public static double CalcFalse(double s_g2, double a_e1, double d_h, double t_web)
        {
            // Example: s_g2 = 70, a_e1 = 35, d_h = 22, t_web = 8 gives (70 + 35 - 33) * 8 = 576.
            // The 1.5 takes off one and a half hole diameters, where the single-line formula takes
            // off half of one.
            double result = (s_g2 +  a_e1 - 1.5*d_h)*t_web;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, s_g2, a_e1, d_h, t_web, result);

            return result;
        }

        /// <summary>
        /// Calculate Beam Block shear Ant
        /// </summary>
        public static double CalcFalse( double TimesFactor, double s_g2, double a_e1, double d_h, double t_web)
        {
            // Same scaling as the factored CalcTrue. TimesFactor = 0 gives 0, and a negative
            // factor flips the sign.
            double result = TimesFactor*(s_g2 +  a_e1 - 1.5*d_h)*t_web;
            
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, s_g2, a_e1, d_h, t_web, result);

            return result;
        }
        #endregion
    }

}
