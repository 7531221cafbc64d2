/*
 * Selects a constant factor from the strength value f_uk. Condition tests whether f_uk exceeds 500
 * N/mm², and the caller then takes CalcTrue for 0.5 or CalcFalse for 0.6, each with an optional
 * multiplier. The threshold is built from GlobalUnitSystem units, so f_uk must be in that same
 * internal unit system for the comparison to mean 500 MPa. Every public method computes first and
 * logs only when logging is active, through a private writer that adds a high-priority line.
 * Overloads without a multiplier log with 1.0.
 */
using Bentley.Structural.Units;

using MathExtensions;

using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelCharacteristicResistanceFactor : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Logs the threshold test twice, once with the symbol and once with the formatted f_uk,
        /// followed by the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double f_uk, bool Result)
        {
            EqEquation.AddEquationToLog("{6}>500.0 {2}[MPa]{2}{3} ® {3}{7}>500.0 {2}[MPa]{2}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.fuk), General.Core.DoubleExtension.ToSmartString(f_uk, General.Core.DataType.force_by_lengthsquare, "{2}[", "]{2}"), System.Convert.ToString( Result)}, "", CFEquation.EQuationPriority.High);
        }

        /// <summary>
        /// Shows the multiplier form when MustApplyTimesFactor accepts the value; otherwise it
        /// shows just the constant 0.5. The reference string is attached in both cases.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k5), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.NoUnit)}, "[EC2-4] Sec. 7.2.2.3.1", CFEquation.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.5", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k5)}, "[EC2-4] Sec. 7.2.2.3.1", CFEquation.EQuationPriority.High);
            }
        }

        /// <summary>
        /// Same as WriteCalcTrueToLog, but for the constant 0.6.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.6) = {7} * (0.6) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k5), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.NoUnit)}, "[EC2-4] Sec. 7.2.2.3.1", CFEquation.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.6", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k5)}, "[EC2-4] Sec. 7.2.2.3.1", CFEquation.EQuationPriority.High);
            }
        }

        public static bool Condition(double f_uk)
        {
            // The comparison is strict, against the unit-scaled 500 plus MathEx.ZERO, so an f_uk
            // equal to that sum gives false. Example: 800 N/mm² gives true and leads to 0.5; 400
            // N/mm² gives false and leads to 0.6.
            bool Result = f_uk > 500.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm +MathEx.ZERO;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteConditionToLog(f_uk, Result);
            }

            return Result;
        }
        
        /// <summary>
        /// Unscaled form, which returns 0.5 and logs with 1.0 as the multiplier.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 0.5;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Example: TimesFactor 2 gives 2 * 0.5 = 1.0.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor*0.5;
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Unscaled form, which returns 0.6 and logs with 1.0 as the multiplier.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 0.6;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Example: TimesFactor 0.5 gives 0.5 * 0.6 = 0.3.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor*0.6;
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            
            return Result;
        }
    }
}
