/*
 * Supports a two-way choice for the distance p_e. Condition tests whether p is within 2*c_1 + D_h,
 * CalcTrue returns p, and CalcFalse returns 2*c_1 + D_h, each optionally scaled by a factor. The
 * class never picks a branch itself. A caller that follows Condition with the matching Calc method
 * gets the smaller of p and 2*c_1 + D_h. Each public method computes its answer first and, only
 * when logging is active, passes inputs and result to its own private writer.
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
    /// All members are static and keep no state between calls, so Condition and the Calc methods
    /// can be called independently and in any order.
    /// </summary>
    public class EqFEPBoltDistancePe : EqEquation
    {


        #region Methods - Private - WriteConditionToLog -------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs the test as one line: the symbolic inequality, the same inequality with values,
        /// then the boolean outcome. MathEx.ZERO, which the real comparison adds to the limit, is
        /// not printed, so the printed inequality and the printed outcome can differ by that
        /// amount.
        /// </summary>
        private static void WriteConditionToLog(double p, double c_1, double D_h, bool Result)
        {
            // The {3} token is placed on both sides of each fixed separator between the three
            // forms. Convert.ToString turns Result into True or False.
            AddEquationToLog("{6}<=2*{7} + {8}{3} ® {3}{9}<=2*{10} + {11}{3} ® {3}{5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                              Nomenclature.DisplayName(ENomenclature.p),
                                                                                                              Nomenclature.DisplayName(ENomenclature.c_1),
                                                                                                              Nomenclature.DisplayName(ENomenclature.D_h),
                                                                                                              p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                                                              c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                                                                                                              D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                    
                                                                                                              Convert.ToString(Result) },
                                                                                      "", EQuationPriority.Medium);            
        }
        #endregion


        #region Methods - Private - WriteCalcTrueToLog --------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs a CalcTrue result. The factor form is written only when MustApplyTimesFactor
        /// accepts the factor, and the factorless CalcTrue passes 1 here.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double p, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The factor at {7} is printed before both the symbolic and the numeric bracket,
                // p's name is {8}, its value {9} and the result {10}.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                Nomenclature.DisplayName(ENomenclature.p_e),
                                                                                                TimesFactor.ToSmartString(DataType.General),
                                                            
                                                                                                Nomenclature.DisplayName(ENomenclature.p),
                                                                                                p.ToSmartString(DataType.Length, "{2}[", "]{2}"),                                                                                         
                                                                                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                                                    "BCSA-JSCSC p98", EQuationPriority.Medium);
            }
            else 
            {
                // Unscaled form: the entry reads p_e equal to p, then the formatted result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                         Nomenclature.DisplayName(ENomenclature.p_e),
                                                                         Nomenclature.DisplayName(ENomenclature.p),
                                                                         p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                                        "BCSA-JSCSC p98", EQuationPriority.Medium);
            }
           
        }
        #endregion


        #region Methods - Private - WriteCalcFalseToLog -------------------------------------------------------------------------------------------------
        /// <summary>
        /// Logs a CalcFalse result. In the factor branch, names fill {8} and {9}, values {10} and
        /// {11}, and the result {12}. The unscaled branch shifts each of these down by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double D_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                  Nomenclature.DisplayName(ENomenclature.p_e),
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
                AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                 Nomenclature.DisplayName(ENomenclature.p_e),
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
        /// Returns true when p does not exceed 2*c_1 + D_h. For example, c_1 = 20 and D_h = 22 give
        /// a limit of 62, so p = 60 passes and p = 70 fails.
        /// </summary>
        public static bool Condition(double p, double c_1, double D_h)
        {
            bool Result;

            // p is compared against the limit raised by MathEx.ZERO, so p may exceed 2*c_1 + D_h
            // by up to that amount and still pass.
            Result = p <= 2 * c_1 + D_h + MathEx.ZERO;

            if(IsLogginActive())
            {
                WriteConditionToLog(p, c_1, D_h, Result);
            }

            return Result;
        }
        #endregion


        #region Methods - Public - CalcTrue -------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Branch for a true Condition: p_e is p itself, so p = 60 returns 60.
        /// </summary>
        public static double CalcTrue(double p)
        {
            double l_eff;

            l_eff = p;

            if (IsLogginActive())
            {
                // The literal 1 stands for "no factor" so this overload can share the factor-aware
                // logger.
                WriteCalcTrueToLog(1, p, l_eff);
            }

            return l_eff;
        }


        /// <summary>
        /// Scaled form: TimesFactor * p, so a factor of 0.5 with p = 60 returns 30.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double p)
        {
            double l_eff;

            l_eff = TimesFactor * p;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, p,l_eff);
            }

            return l_eff;
        }
        #endregion


        #region Methods - Public - CalcFalse ------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Branch for a false Condition: p_e is the limit 2*c_1 + D_h itself, so c_1 = 20 and D_h =
        /// 22 return 62, the value that p exceeded.
        /// </summary>
        public static double CalcFalse(double c_1, double D_h)
        {
            double l_eff;

            l_eff = 2 * c_1 + D_h;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, c_1, D_h, l_eff);
            }

            return l_eff;
        }


        /// <summary>
        /// Scaled form: the factor multiplies the whole sum, not only c_1, so a factor of 0.5 with
        /// the same inputs returns 0.5 * 62 = 31.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double c_1, double D_h)
        {
            double l_eff;

            l_eff = TimesFactor * (2 * c_1 + D_h);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, D_h, l_eff);
            }

            return l_eff;
        }
        #endregion


    }
}
