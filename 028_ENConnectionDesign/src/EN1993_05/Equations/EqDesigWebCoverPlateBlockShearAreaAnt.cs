/*
 * Computes a net area for a plate in two forms, t_p·(e_2 − d_0/2) and t_p·((n_2 − 1)·p_2 + e_2 −
 * (n_2 − 0.5)·d_0), each with one overload that multiplies by a TimesFactor and one that does not.
 * Condition records the IsSingleLineOfBolts flag and returns it unchanged, and CalcTrue and
 * CalcFalse hold the formulas named for its two outcomes. Every public method computes its value
 * first and then, only when IsLogginActive reports true, hands the inputs and result to a private
 * writer that builds the log entry with the inherited AddEquationToLog. No state is kept between
 * calls, so the methods can be called in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesigWebCoverPlateBlockShearAreaAnt : EqEquation
    {
        /// <summary>
        /// Placeholders index into the array that follows, whose first six entries are the same
        /// fixed marker strings used by every log call in these equations, so the symbol name and
        /// values start at {6}.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            //Write to log all the values
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     Nomenclature.DisplayName(Symbol.E_IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(),
                                     System.Convert.ToString(Result),
                                 }, string.Empty, EQuationPriority.Medium);
        }

        /// <summary>
        /// Picks one of two layouts. With a factor, {7} is the factor on both sides of the equation
        /// and the values start at {11}. Without it, the symbols fill {7} to {9} and the values
        /// start at {10}. The order of entries in each array must match these indices, or the log
        /// shows values under the wrong symbols.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double e_2, double d_0, double Result)
        {
            //Write to log all the values
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_AnS),
                                         TimesFactor.ToSmartString(DataType.Integer),
                                         Nomenclature.DisplayName(Symbol.E_t), Nomenclature.DisplayName(Symbol.E_e_2), Nomenclature.DisplayName(Symbol.E_d_0), 
                                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_AnS), Nomenclature.DisplayName(Symbol.E_t), Nomenclature.DisplayName(Symbol.E_e_2), Nomenclature.DisplayName(Symbol.E_d_0),
                                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     }, 1, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Uses the same two-layout scheme as WriteCalcTrueToLog. n_2 appears twice in each
        /// template ({9}/{14} or {8}/{13}) but is passed only once, and it goes through
        /// Convert.ToString because it is an integer count, not a length.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, int n_2, double p_2, double e_2, double d_0, double Result)
        {
            //Write to log all the values
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} + {11} - ({9} - 0.5)*{12})) = {7} * ({13}*(({14} - 1)*{15} + {16} - ({14} - 0.5)*{17})) = {5}{18}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_AnS),
                                         TimesFactor.ToSmartString(DataType.Integer),
                                         Nomenclature.DisplayName(Symbol.E_t), 
                                         Nomenclature.DisplayName(Symbol.E_n2Row), Nomenclature.DisplayName(Symbol.E_p2), Nomenclature.DisplayName(Symbol.E_e_2), Nomenclature.DisplayName(Symbol.E_d_0), 
                                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), System.Convert.ToString(n_2), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*(({8} - 1)*{9} + {10} - ({8} - 0.5)*{11}) = {12}*(({13} - 1)*{14} + {15} - ({13} - 0.5)*{16}) = {5}{17}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_AnS),
                                         Nomenclature.DisplayName(Symbol.E_t),
                                         Nomenclature.DisplayName(Symbol.E_n2Row), Nomenclature.DisplayName(Symbol.E_p2), Nomenclature.DisplayName(Symbol.E_e_2), Nomenclature.DisplayName(Symbol.E_d_0), 
                                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), System.Convert.ToString(n_2), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     }, 1, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The flag is returned as is, so the optional log entry is the only work done here.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool result = IsSingleLineOfBolts;

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteConditionToLog(IsSingleLineOfBolts, result);
            }

            return result;
        }

        /// <summary>
        /// Half a hole diameter is taken off the edge distance before multiplying by the thickness:
        /// t_p = 10, e_2 = 40, d_0 = 22 gives 10 × (40 − 11) = 290. The log call passes factor 1,
        /// which leaves the result unchanged.
        /// </summary>
        public static double CalcTrue(double t_p, double e_2, double d_0)
        {
            double result = t_p * (e_2 - d_0 / 2);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcTrueToLog(1, t_p, e_2, d_0, result);
            }

            return result;
        }

        /// <summary>
        /// The factor multiplies the whole product, so TimesFactor = 2 with the numbers above gives
        /// 580.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_p, double e_2, double d_0)
        {
            double result = TimesFactor * t_p * (e_2 - d_0 / 2);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_0, result);
            }

            return result;
        }

        /// <summary>
        /// Adds (n_2 − 1) pitches to the edge distance and removes n_2 − 0.5 hole diameters: t_p =
        /// 10, n_2 = 3, p_2 = 70, e_2 = 40, d_0 = 22 gives 10 × (140 + 40 − 55) = 1250. With n_2 =
        /// 1 the pitch term drops out and the result equals CalcTrue. Inputs are not checked, so a
        /// negative bracket comes back as a negative area.
        /// </summary>
        public static double CalcFalse(double t_p, int n_2, double p_2, double e_2, double d_0)
        {
            double result = t_p * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcFalseToLog(1, t_p, n_2, p_2, e_2, d_0, result);
            }

            return result;
        }

        /// <summary>
        /// Matches the overload above except for the leading TimesFactor, which is also passed on
        /// so the log shows it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t_p, int n_2, double p_2, double e_2, double d_0)
        {
            double result = TimesFactor * t_p * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcFalseToLog(TimesFactor, t_p, n_2, p_2, e_2, d_0, result);
            }

            return result;
        }
    }
}
