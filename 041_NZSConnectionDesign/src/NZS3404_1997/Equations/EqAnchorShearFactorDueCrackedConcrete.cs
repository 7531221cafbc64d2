using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation: Anchor Shear Factor due Cracked Concrete.
    /// </summary>
    public class EqAnchorShearFactorDueCrackedConcrete : EqEquation
    {
        /// <summary>
        /// Write condition to log.
        /// </summary>
        /// <param name="CrackedConcrete"></param>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            // This logs the flag as a one-line rule in the form name → value, with no clause
            // reference. {3} surrounds the arrow and {5} surrounds the result. The label comes
            // from the sUncracked_concrete display name, and the value shown is the Result
            // argument.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                 new string[]
                                   {
                                       "~*s~",
                                       "~*S~",
                                       "~Unit1~",
                                       "~symbol~",
                                       "~*I~",
                                       "~*B~",
                                       NomenclatureAnchor.DisplayName(NomenclatureAnchor.sUncracked_concrete),
                                       CrackedConcrete.ToString(),
                                       Convert.ToString(Result)
                                   },
                                 "",
                                 EQuationPriority.Medium);
        }

        /// <summary>
        /// Write Times Variable for True-calculation into equation log.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="Result"></param>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // The displayed constant 1 is hard-coded in the format text. It must match the 1.0
            // used in CalcTrue, or the printed working will disagree with the returned value.
            if (MustApplyTimesFactor(TimesFactor)) //check if need for times factor
            {
                //write to log
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sW_c), 
                                     TimesFactor.ToSmartString(),
                                     Result.ToSmartString()
                                 },
                                 "Cl. 17.5.8.2",
                                 EQuationPriority.Medium
                );
            }
            else
            {
                //write to log
                AddEquationToLog("{6} = 1",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sW_c)
                                 },
                                 "Cl. 17.5.8.2",
                                 EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Write Times Variable for False-calculation into equation log.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="Result"></param>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            // The displayed constant 1.4 is hard-coded in the format text. It must match the 1.4
            // used in CalcFalse, or the printed working will disagree with the returned value.
            if (MustApplyTimesFactor(TimesFactor)) //check if need for times factor
            {
                //write to log
                AddEquationToLog("{6} = {7} * (1.4) = {7} * (1.4) = {5}{8}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sW_c), 
                                     TimesFactor.ToSmartString(),
                                     Result.ToSmartString()
                                 },
                                 "Cl. 17.5.8.2",
                                 EQuationPriority.Medium
                );
            }
            else
            {
                //write to log
                AddEquationToLog("{6} = 1.4",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sW_c)
                                 },
                                 "Cl. 17.5.8.2",
                                 EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// The condition.
        /// </summary>
        /// <param name="CrackedConcrete"></param>
        /// <returns></returns>
        public static bool Condition(bool CrackedConcrete)
        {
            //the condition
            bool Result = CrackedConcrete;

            //write condition to log
            if (IsLogginActive()) { WriteConditionToLog(CrackedConcrete, Result); }

            // Result is the input flag unchanged. The caller uses it to choose between CalcTrue,
            // which gives 1.0, and CalcFalse, which gives 1.4. This method only records the
            // decision in the log.
            return Result;
        }

        /// <summary>
        /// Calculate Equation.
        /// </summary>
        public static double CalcTrue()
        {
            //the equation
            double Result = 1.0;

            //write equation calc to log
            if (IsLogginActive()) { WriteCalcTrueToLog(1.0, Result); }

            // The factor is fixed at 1.0, so the breakout strength it multiplies is left
            // unchanged.
            return Result;
        }

        /// <summary>
        /// Calculate Equation with additional times-Factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor)
        {
            //the equation
            double Result = TimesFactor * 1.0;

            //write equation calc to log
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, Result); }

            // Example: a TimesFactor of 0.75 returns 0.75. The factor simply replaces the unit
            // value.
            return Result;
        }

        /// <summary>
        /// Calculate Equation.
        /// </summary>
        public static double CalcFalse()
        {
            //the equation
            double Result = 1.4;

            //write equation calc to log
            if (IsLogginActive()) { WriteCalcFalseToLog(1.0, Result); }

            // The factor is fixed at 1.4, so a breakout strength of 52.4 kN becomes 73.4 kN.
            return Result;
        }

        /// <summary>
        /// Calculate Equation with additional times-Factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor)
        {
            //the equation
            double Result = TimesFactor * 1.4;

            //write equation calc to log
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, Result); }

            // Example: a TimesFactor of 0.75 gives 0.75*1.4 = 1.05.
            return Result;
        }
    }
}
