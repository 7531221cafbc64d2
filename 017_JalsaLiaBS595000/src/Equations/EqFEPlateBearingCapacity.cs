/*
 * Computes a bearing capacity F_b for a row of bolts from k_bs, d, t_p, p_bs, e and, when there is
 * more than one line, the bolt count n. Condition returns the single-line flag unchanged. CalcTrue
 * gives the capacity of one bolt, taken as the smaller of a d-based and an e-based term. CalcFalse
 * adds n - 1 further bolts at the d-based term. Each result may be scaled by a factor. The class
 * does not select a branch itself. Each public method computes its value first and only then, if
 * logging is active, hands the inputs and result to its private writer.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using MathExtensions;
    using System;
    using static General.Core.DoubleExtension;
    using static General.Core.StringExtension;
    using General.DataRepository;
    using General.Core;


    /// <summary>
    /// Every member is static and no state is kept, so Condition, CalcTrue and CalcFalse can be
    /// called in any order and independently of one another.
    /// </summary>
    public class EqFEPlateBearingCapacity : EqEquation
    {


        #region Methods - Private - WriteConditionToLog -------------------------------------------------------------------------------------------------
        /// <summary>
        /// Writes the flag's display name and the outcome as a single line. The formatted flag text
        /// at {7} sits in the array, but the format string only reaches {6}, {8} and the tokens {3}
        /// and {5}.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // Result is printed through Convert.ToString, so it appears as True or False.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                     Nomenclature.DisplayName(ENomenclature.IsSingleLineOfBolts), 
                                                                     IsSingleLineOfBolts.ToString(),
                                                                     Convert.ToString(Result)}, "", EQuationPriority.Medium);
        }
        #endregion


        #region Methods - Private - WriteCalcTrueToLog --------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs a CalcTrue result as the symbolic min expression, the same expression with values,
        /// and the result. The factor form is chosen only when MustApplyTimesFactor accepts
        /// TimesFactor, and the factorless CalcTrue passes 1.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double k_bs, double d, double t_p, double p_bs, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this branch {7} is the factor. Names fill {8} to {12} in the order k_bs, d,
                // t_p, p_bs, e, and values fill {13} to {17} in the same order. The e-based term
                // reuses k_bs, t_p and p_bs, so those names and values appear twice in each form.
                // p_bs is formatted as a bolt bearing capacity, d, t_p and e as lengths, k_bs as a
                // general number, and the result with one decimal place.
                AddEquationToLog("{6} = {7} * (min({8}*{9}*{10}*{11}, 0.5*{8}*{12}*{10}*{11})) = {7} * (min({13}*{14}*{15}*{16}, 0.5*{13}*{17}*{15}*{16})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                                                                             Nomenclature.DisplayName(ENomenclature.F_b), 
                                                                                                                                                                             TimesFactor.ToSmartString(DataType.General),
                                                                                                                                                                                                   
                                                                                                                                                                             Nomenclature.DisplayName(ENomenclature.k_bs), 
                                                                                                                                                                             Nomenclature.DisplayName(ENomenclature.d), 
                                                                                                                                                                             Nomenclature.DisplayName(ENomenclature.tp), 
                                                                                                                                                                             Nomenclature.DisplayName(ENomenclature.p0bs),                                                                                                                                                         
                                                                                                                                                                             Nomenclature.DisplayName(ENomenclature.e), 
                                                                                                                                                                             k_bs.ToSmartString(DataType.General),
                                                                                                                                                                             d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                             t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                             p_bs.ToSmartString(DataType.BoltBearingCapacity, "{2}[", "]{2}"),
                                                                                                                                                                             e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                             Result.ToSmartString(DataType.OneDecimal, "{2}[", "]{2}") },
                                                                                                 "BCSA-JSCSC p94", EQuationPriority.Medium);
            }                         
            else
            {
                // Without the factor, names take {7} to {11}, values {12} to {16} and the result
                // {17}. The two arrays must be kept in step with their own format strings when
                // either is edited.
                AddEquationToLog("{6} = min({7}*{8}*{9}*{10}, 0.5*{7}*{11}*{9}*{10}) = min({12}*{13}*{14}*{15}, 0.5*{12}*{16}*{14}*{15}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.F_b), 
                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.k_bs), 
                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.d), 
                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.tp), 
                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.p0bs),                                                                                                                                                         
                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.e), 
                                                                                                                                                                      k_bs.ToSmartString(DataType.General),
                                                                                                                                                                      d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                      t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                      p_bs.ToSmartString(DataType.BoltBearingCapacity, "{2}[", "]{2}"),
                                                                                                                                                                      e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                      Result.ToSmartString(DataType.OneDecimal, "{2}[", "]{2}") },
                                                                                          "BCSA-JSCSC p94", EQuationPriority.Medium);
            }                       
        }


        /// <summary>
        /// Logs a CalcFalse result. It has the same layout as WriteCalcTrueToLog, plus the term (n
        /// - 1) times the full d-based product, which reuses the names and values of k_bs, d, t_p
        /// and p_bs.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double k_bs, double d, double t_p, double p_bs, double e, Int32 n, double Result)
        {
            // The factor branch wraps the entire sum, the min term and the extra bolts together,
            // matching the scaled CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices run as follows: factor {7}, names of k_bs, d, t_p, p_bs, e and n at {8}
                // to {13}, their values at {14} to {19} and the result at {20}. n is printed with
                // Convert.ToString because it is an integer.
                AddEquationToLog("{6} = {7} * (min({8}*{9}*{10}*{11}, 0.5*{8}*{12}*{10}*{11}) + ({13} - 1)*{8}*{9}*{10}*{11}) = {7} * (min({14}*{15}*{16}*{17}, 0.5*{14}*{18}*{16}*{17}) + ({19} - 1)*{14}*{15}*{16}*{17}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.F_b), 
                                                                                                                                                                                                      TimesFactor.ToSmartString(DataType.General),
                                                                                                                                                                                                   
                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.k_bs), 
                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.d), 
                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.tp), 
                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.p0bs),                                                                                                                                                         
                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.e), 

                                                                                                                                                                                                      Nomenclature.DisplayName(ENomenclature.n), 

                                                                                                                                                                                                      k_bs.ToSmartString(DataType.General),
                                                                                                                                                                                                      d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                                                      t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                                                      p_bs.ToSmartString(DataType.BoltBearingCapacity, "{2}[", "]{2}"),
                                                                                                                                                                                                      e.ToSmartString(DataType.Length, "{2}[", "]{2}"),

                                                                                                                                                                                                      Convert.ToString(n),
                                                                                                                                                                                                      Result.ToSmartString(DataType.OneDecimal, "{2}[", "]{2}") }, "BCSA-JSCSC p94", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled form: each index is one lower than in the factor branch, so n's name is
                // {12}, its value {18} and the result {19}.
                AddEquationToLog("{6} = min({7}*{8}*{9}*{10}, 0.5*{7}*{11}*{9}*{10}) + ({12} - 1)*{7}*{8}*{9}*{10} = min({13}*{14}*{15}*{16}, 0.5*{13}*{17}*{15}*{16}) + ({18} - 1)*{13}*{14}*{15}*{16} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.F_b), 
                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.k_bs), 
                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.d), 
                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.tp), 
                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.p0bs),                                                                                                                                                         
                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.e), 

                                                                                                                                                                                                                 Nomenclature.DisplayName(ENomenclature.n), 

                                                                                                                                                                                                                 k_bs.ToSmartString(DataType.General),
                                                                                                                                                                                                                 d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                                                                 t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                                                                                                                 p_bs.ToSmartString(DataType.BoltBearingCapacity, "{2}[", "]{2}"),
                                                                                                                                                                                                                 e.ToSmartString(DataType.Length, "{2}[", "]{2}"),

                                                                                                                                                                                                                 Convert.ToString(n),
                                                                                                                                                                                                                 Result.ToSmartString(DataType.OneDecimal, "{2}[", "]{2}") }, "BCSA-JSCSC p94", EQuationPriority.Medium);
            }

            
        }
        #endregion


        #region Methods - Public - Condition ------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the flag as given, so the choice between CalcTrue and CalcFalse rests entirely
        /// on the caller's single-line setting. The method exists so the decision is logged
        /// alongside the calculations.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result;

            // No computation takes place here. A true flag points to the one-bolt formula in
            // CalcTrue, a false flag to the multi-bolt formula in CalcFalse.
            Result = IsSingleLineOfBolts;

            if(IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            }

            return Result;
        }
        #endregion


        #region Methods - Public - CalcTrue -------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns min(k_bs*d*t_p*p_bs, 0.5*k_bs*e*t_p*p_bs). The second term is the smaller one
        /// exactly when e is below 2*d. For example, k_bs = 1, d = 20, t_p = 10, p_bs = 0.46 and e
        /// = 30 give min(92, 69) = 69.
        /// </summary>
        public static double CalcTrue(double k_bs, double d, double t_p, double p_bs, double e)
        {
            double F_b;

            // Both terms share k_bs, t_p and p_bs, so only d against 0.5*e decides which one wins.
            // With equal terms either gives the same value.
            F_b = MathEx.Min(k_bs * d * t_p * p_bs, 0.5 * k_bs * e * t_p * p_bs);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, k_bs, d, t_p, p_bs, e, F_b);
            }

            return F_b;
        }


        /// <summary>
        /// Scaled form: the factor applies after the min, so a factor of 0.5 with the inputs above
        /// returns 0.5 * 69 = 34.5.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double k_bs, double d, double t_p, double p_bs, double e)
        {
            double F_b;

            // Negative or zero inputs are not checked. A zero t_p, for example, makes both terms
            // and the result zero.
            F_b = TimesFactor * MathEx.Min(k_bs * d * t_p * p_bs, 0.5 * k_bs * e * t_p * p_bs);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, k_bs, d, t_p, p_bs, e, F_b);
            }

            return F_b;
        }
        #endregion


        #region Methods - Public - CalcFalse ------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns the one-bolt min term plus (n - 1) more bolts, each at the d-based term
        /// k_bs*d*t_p*p_bs. With the inputs above and n = 3, this gives 69 + 2*92 = 253.
        /// </summary>
        public static double CalcFalse(double k_bs, double d, double t_p, double p_bs, double e, Int32 n)
        {
            double F_b;

            // Only the first bolt uses the e-based reduction; the others always use the d-based
            // product. n = 1 reproduces CalcTrue, and n = 0 subtracts one full d-based term, since
            // n is not checked.
            F_b = MathEx.Min(k_bs * d * t_p * p_bs, 0.5 * k_bs * e * t_p * p_bs) + ((n - 1) * k_bs * d * t_p * p_bs);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, k_bs, d, t_p, p_bs, e, n, F_b);
            }

            return F_b;
        }


        /// <summary>
        /// Scaled form: the factor multiplies the whole sum, so a factor of 0.5 with n = 3 and the
        /// inputs above returns 126.5.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double k_bs, double d, double t_p, double p_bs, double e, Int32 n)
        {
            double F_b;

            // n - 1 is computed as an integer before it is multiplied by the double product, so
            // the bolt count enters the result as a whole number.
            F_b = TimesFactor * (MathEx.Min(k_bs * d * t_p * p_bs, 0.5 * k_bs * e * t_p * p_bs) + ((n - 1) * k_bs * d * t_p * p_bs));

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, k_bs, d, t_p, p_bs, e, n, F_b);
            }

            return F_b;
        }
        #endregion





    }
}
