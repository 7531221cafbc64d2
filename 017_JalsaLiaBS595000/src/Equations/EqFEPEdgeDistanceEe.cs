/*
 * Supports a two-way choice for the edge distance e_e. Condition tests whether e_1 is within c_1 +
 * D_h/2, CalcTrue returns e_1, and CalcFalse returns c_1 + D_h/2, each optionally scaled by a
 * factor. Branch selection is left to the caller. Following Condition with the matching Calc
 * method yields the smaller of e_1 and c_1 + D_h/2. Every public method computes its result first
 * and only then, when logging is active, hands inputs and result to the matching private writer.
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
    /// All members are static and hold no state, so the three public methods do not depend on one
    /// another or on call order.
    /// </summary>
    public class EqFEPEdgeDistanceEe : EqEquation
    {


        #region Methods - Private - WriteConditionToLog -------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs the test as the symbolic inequality, the numeric inequality and the boolean
        /// outcome. The MathEx.ZERO allowance used in the actual comparison is not part of the
        /// printed text.
        /// </summary>
        private static void WriteConditionToLog(double e_1, double c_1, double D_h, bool Result)
        {
            // The formatted values of e_1, c_1 and D_h fill {9} to {11}. Result at {12} is printed
            // through Convert.ToString as True or False.
            AddEquationToLog("{6}<={7} + {8}/2{3} ® {3}{9}<={10} + {11}/2{3} ® {3}{5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                              Nomenclature.DisplayName(ENomenclature.e_1),
                                                                                                              Nomenclature.DisplayName(ENomenclature.c_1),
                                                                                                              Nomenclature.DisplayName(ENomenclature.D_h),
                                                                                                              e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                              c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                                                                                                              D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                    
                                                                                                              Convert.ToString(Result) },
                                                                                      "", EQuationPriority.Medium);            
        }
        #endregion


        #region Methods - Private - WriteCalcTrueToLog --------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs a CalcTrue result, with the factor form only when MustApplyTimesFactor accepts the
        /// given factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double e_1, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The factor at {7} is printed before both brackets, e_1's name is {8}, its value
                // {9} and the result {10}.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                Nomenclature.DisplayName(ENomenclature.e_e),
                                                                                                TimesFactor.ToSmartString(DataType.General),
                                                            
                                                                                                Nomenclature.DisplayName(ENomenclature.e_1),
                                                                                                e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                                                         
                                                                                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                                                    "BCSA-JSCSC p98", EQuationPriority.Medium);
            }
            else 
            {
                // Unscaled form: the entry reads e_e equal to e_1, then the formatted result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                         Nomenclature.DisplayName(ENomenclature.e_e),
                                                                         Nomenclature.DisplayName(ENomenclature.e_1),
                                                                         e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                        "BCSA-JSCSC p98", EQuationPriority.Medium);
            }
           
        }
        #endregion


        #region Methods - Private - WriteCalcFalseToLog -------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs a CalcFalse result. In the factor branch, names fill {8} and {9}, values {10} and
        /// {11}, and the result {12}. The unscaled branch shifts each index down by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double D_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}/2) = {7} * ({10} + {11}/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                  Nomenclature.DisplayName(ENomenclature.e_e),
                                                                                                                  TimesFactor.ToSmartString(DataType.General),
                                                                                
                                                                                                                  Nomenclature.DisplayName(ENomenclature.c_1),
                                                                                                                  Nomenclature.DisplayName(ENomenclature.D_h),
                                                                                                                  c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                                  D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                                
                                                                                                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                                                           "BCSA-JSCSC p98", EQuationPriority.Medium);
            }                         
            else 
            {
                // The text shows D_h halved in both the symbolic and the numeric form, matching
                // the arithmetic in CalcFalse.
                AddEquationToLog("{6} = {7} + {8}/2 = {9} + {10}/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                 Nomenclature.DisplayName(ENomenclature.e_e),
                                                                                                 Nomenclature.DisplayName(ENomenclature.c_1),
                                                                                                 Nomenclature.DisplayName(ENomenclature.D_h),
                                                                                                 c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                 D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),                               
                                                                                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                        "BCSA-JSCSC p98", EQuationPriority.Medium);
            }
                      
        }
        #endregion


        #region Methods - Public - Condition ------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Returns true when e_1 does not exceed c_1 + D_h/2. For example, c_1 = 20 and D_h = 22
        /// give a limit of 31, so e_1 = 30 passes and e_1 = 35 fails.
        /// </summary>
        public static bool Condition(double e_1, double c_1, double D_h)
        {
            bool Result;

            // D_h / 2 is double division, so an odd D_h keeps its half (21 gives 10.5). The limit
            // is also raised by MathEx.ZERO, so e_1 may exceed it by up to that amount and still
            // pass.
            Result = e_1 <= c_1 + D_h / 2 + MathEx.ZERO;

            if(IsLogginActive())
            {
                WriteConditionToLog(e_1, c_1, D_h, Result);
            }

            return Result;
        }
        #endregion


        #region Methods - Public - CalcTrue -------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Branch for a true Condition: e_e is e_1 itself, so e_1 = 30 returns 30.
        /// </summary>
        public static double CalcTrue(double e_1)
        {
            double l_eff;

            l_eff = e_1;

            if (IsLogginActive())
            {
                // Passing 1 lets this overload share the factor-aware logger.
                WriteCalcTrueToLog(1, e_1, l_eff);
            }

            return l_eff;
        }


        /// <summary>
        /// Scaled form: TimesFactor * e_1, so a factor of 0.5 with e_1 = 30 returns 15.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double e_1)
        {
            double l_eff;

            l_eff = TimesFactor * e_1;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, e_1,l_eff);
            }

            return l_eff;
        }
        #endregion


        #region Methods - Public - CalcFalse ------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Branch for a false Condition: e_e is the limit c_1 + D_h/2, so c_1 = 20 and D_h = 22
        /// return 31.
        /// </summary>
        public static double CalcFalse(double c_1, double D_h)
        {
            double l_eff;

            l_eff = c_1 + D_h / 2;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, c_1, D_h, l_eff);
            }

            return l_eff;
        }


        /// <summary>
        /// Scaled form: the factor multiplies the whole sum, so a factor of 0.5 with the same
        /// inputs returns 15.5.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double c_1, double D_h)
        {
            double l_eff;

            l_eff = TimesFactor * (c_1 + D_h / 2);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, D_h, l_eff);
            }

            return l_eff;
        }
        #endregion


    }
}
