/*
 * Computes a net area for block shear in a part of thickness t_i, using the same two formula
 * shapes as the beam web version but with a_e7 and t_i. Every log entry carries a fixed reference
 * label string. Condition echoes the single-line-of-bolts flag into the log and returns it
 * unchanged. CalcTrue and CalcFalse hold the formulas named for its two outcomes, and the caller
 * picks which to call. Each formula has a factored overload and an unfactored one that passes 1.0
 * to the shared writer. All members are static and hold no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Every public method checks IsLogginActive before building any log text, so the result is the
    /// same whether logging is on or off.
    /// </summary>
    public class EqWSPBlockShearAnt: EqEquation
    {
        /// <summary>
        /// Logs the Nsb display name with Result in bold at index 8. Unlike the other writers in
        /// this class, this entry carries no reference label.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",
                             new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                            NomenclatureMembers.DisplayName(NomenclatureMembers.Nsb),
                                            IsSingleLineOfBolts.ToString(), System.Convert.ToString(Result)});
        }

        /// <summary>
        /// Writes the formula as symbols, then with substituted values, then as the bold result.
        /// Styles fill indices 0 to 5, so a_e7, d_h and t_i first appear as names at {7} to {9}.
        /// Their values are at {10} to {12}, each wrapped in the {2} units markers. In the factored
        /// form, {7} is the factor and every later index is one higher.
        /// </summary>
        private static void WriteCalcTrueToLog( double TimesFactor, double a_e7, double d_h, double t_i, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} - 0.5*{9})*{10}) = {7} * (({11} - 0.5*{12})*{13}) = {5}{14}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),  TimesFactor.ToSmartString(),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e7),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_i),
                                               a_e7.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_i.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "ASI DG3 Sec. 10.4");
            else
                AddEquationToLog(@"{6} = ({7} - 0.5*{8})*{9} = ({10} - 0.5*{11})*{12} = {5}{13}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e7),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_i),
                                               a_e7.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"), 
                                               t_i.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "ASI DG3 Sec. 10.4");
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog with s_g2 placed before a_e7. The name and value blocks each
        /// grow by one entry, so the result is at {15}, or {16} when factored.
        /// </summary>
        private static void WriteCalcFalseToLog( double TimesFactor, double s_g2, double a_e7, double d_h, double t_i, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (({8} + {9} - 1.5*{10})*{11}) = {7} * (({12} + {13} - 1.5*{14})*{15}) = {5}{16}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),  TimesFactor.ToSmartString(),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.s_g2),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e7),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_i),
                                               s_g2.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               a_e7.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_i.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "ASI DG3 Sec. 10.4");
            else
                AddEquationToLog(@"{6} = ({7} + {8} - 1.5*{9})*{10} = ({11} + {12} - 1.5*{13})*{14} = {5}{15}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Ant),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.s_g2),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.a_e7),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_i),
                                               s_g2.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               a_e7.ToSmartString(DataType.LengthS, "{2}[", "]{2}"), 
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_i.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "ASI DG3 Sec. 10.4");
        }


        #region Calculation
        /// <summary>
        /// Calculate Block shear Ant - corresponding to ASI DG3 Section 10.4
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The returned value is exactly the input; logging is the only effect.
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        /// <summary>
        /// Calculate Block shear Ant - corresponding to ASI DG3 Section 10.4
        /// </summary>
        public static double CalcTrue( double a_e7, double d_h, double t_i)
        {
            // Example: a_e7 = 40, d_h = 22, t_i = 10 gives (40 - 11) * 10 = 290. The result goes
            // negative if a_e7 is less than half of d_h.
            double result = (a_e7 - 0.5*d_h)*t_i;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, a_e7, d_h, t_i, result);

            return result;
        }

        /// <summary>
        /// Calculate Block shear Ant - corresponding to ASI DG3 Section 10.4
        /// </summary>
        public static double CalcTrue( double TimesFactor, double a_e7, double d_h, double t_i)
        {
            // The factor scales the whole product. With TimesFactor = 2, the example above gives
            // 580. Overloads are told apart only by argument count, so passing three values
            // instead of four selects the unfactored formula.
            double result = TimesFactor*(a_e7 - 0.5*d_h)*t_i;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, a_e7, d_h, t_i, result);

            return result;
        }

        /// <summary>
        /// Calculate Block shear Ant - corresponding to ASI DG3 Section 10.4
        /// </summary>
        public static double CalcFalse(double s_g2, double a_e7, double d_h, double t_i)
        {
            // Example: s_g2 = 60, a_e7 = 40, d_h = 22, t_i = 10 gives (60 + 40 - 33) * 10 = 670.
            // Here one and a half hole diameters are deducted, against half of one in CalcTrue.
            double result = (s_g2 +  a_e7 - 1.5*d_h)*t_i;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, s_g2, a_e7, d_h, t_i, result);

            return result;
        }

        /// <summary>
        /// Calculate Block shear Ant - corresponding to ASI DG3 Section 10.4
        /// </summary>
        public static double CalcFalse( double TimesFactor, double s_g2, double a_e7, double d_h, double t_i)
        {
            // Same scaling rule as the factored CalcTrue. A zero factor gives zero and a negative
            // factor flips the sign.
            double result = TimesFactor*(s_g2 +  a_e7 - 1.5*d_h)*t_i;
            
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, s_g2, a_e7, d_h, t_i, result);

            return result;
        }
        #endregion
    }

}
