/*
 * Provides the chord stress interaction factor Q_f of Eq. K2-3 as a condition check plus two
 * branches. Condition reports whether the connecting surface is in tension, CalcTrue returns the
 * constant 1.0, and CalcFalse returns 1 - 0.3·U·(1 + U) from a utilization ratio U. The class does
 * not tie Condition to either branch; choosing CalcTrue or CalcFalse from its result is left to
 * the caller. Each public method computes its value and only then logs it at low priority when
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqChordStressFactor : EqEquation
    {
        /// <summary>
        /// Logs the tension-surface symbol next to the boolean outcome. No reference label is
        /// attached, unlike the value entries.
        /// </summary>
        private static void WriteConditionToLog(bool SurfaceInTension, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[9]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~",  EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.SurfaceInTension),

                SurfaceInTension.ToString(),System.Convert.ToString(Result)
            }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// The scaled form repeats the multiplier in both the symbolic and the substituted half,
        /// because the constant 1.0 has no input of its own to substitute.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[9]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~",  EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f), DoubleExtension.ToSmartString(TimesFactor,DataType.Ratio) ,
                    DoubleExtension.ToSmartString(Result,DataType.Ratio)
                    }, "Eq. K2-3", EQuationPriority.Low);
                return;
            }
            // Without a multiplier the entry only states the constant, since there is no computed
            // value to show.
            AddEquationToLog("{6} = 1.0",
              new string[7]
              { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~",  EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),
              }, "Eq. K2-3", EQuationPriority.Low);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Uchord, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.0 - 0.3*{8}*(1 + {8})) = {7} * (1.0 - 0.3*{9}*(1 + {9})) = {5}{10}{5}",
                    new string[11]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~",  EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f), DoubleExtension.ToSmartString(TimesFactor,DataType.Ratio) ,
                     EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_ch) , DoubleExtension.ToSmartString(Uchord,DataType.Ratio),
                    DoubleExtension.ToSmartString(Result,DataType.Ratio)
                    }, "Eq. K2-3", EQuationPriority.Low);
                return;
            }
            AddEquationToLog("{6} = 1.0 - 0.3*{7}*(1 + {7}) = 1.0 - 0.3*{8}*(1 + {8}) = {5}{9}{5}",
               new string[10]
               { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~",  EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f) ,
                     EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_ch) , DoubleExtension.ToSmartString(Uchord,DataType.Ratio),
                    DoubleExtension.ToSmartString(Result,DataType.Ratio)
               }, "Eq. K2-3", EQuationPriority.Low);
        }

        /// <summary>
        /// Returns its argument unchanged; its only other effect is the log entry.
        /// </summary>
        public static bool Condition(bool SurfaceInTension)
        {
            bool Result = SurfaceInTension;
            if (IsLogginActive())
                WriteConditionToLog(SurfaceInTension, Result);
            return Result;
        }
        /// <summary>
        /// Passes 1.0 as the multiplier so this entry goes through the same MustApplyTimesFactor
        /// check as the scaled overload.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 1;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * 1;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        public static double CalcFalse(double Uchord)
        {
            // Worked values: U = 0 gives 1.0, U = 0.5 gives 1 - 0.3*0.5*1.5 = 0.775, and U = 1
            // gives 0.4. The factor keeps falling as U grows and turns negative above about U =
            // 1.39.
            double Result = 1.0 - 0.3 * Uchord * (1 + Uchord);
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Uchord, Result);
            return Result;
        }
        /// <summary>
        /// The multiplier scales the whole expression, so a factor of 2 with U = 0.5 yields 1.55.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double Uchord)
        {
            double Result = TimesFactor * (1.0 - 0.3 * Uchord * (1 + Uchord));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Uchord, Result);
            return Result;
        }
    }

}
