/*
 * Supplies a constant factor chosen by whether the concrete is cracked. Condition returns the
 * cracked flag unchanged, and the caller then uses CalcTrue for 1.7 or CalcFalse for 2.4, each
 * with an optional multiplier. Every public method computes its value first. Only when logging is
 * active does it pass the inputs and result to a private writer, which adds a formatted line
 * through EqEquation.AddEquationToLog. Overloads without a multiplier log with 1.0 in its place,
 * so the writer can decide from that value which form to show.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Records the cracked-concrete check and its outcome at high priority. The numbered
        /// placeholders in the format string index into the array, whose first six entries are the
        /// same fixed tokens that every log call in these equation classes passes.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.CrackedConcrete), CrackedConcrete.ToString(), System.Convert.ToString( Result)}, "", CFEquation.EQuationPriority.High);
        }

        /// <summary>
        /// Writes the 1.7 case. When MustApplyTimesFactor accepts the multiplier, the line shows
        /// the multiplier and the scaled product; otherwise it shows only the bare constant. Either
        /// way the reference string in the third argument is attached.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (1.7) = {7} * (1.7) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k7c), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.NoUnit)}, "[EC2-4] Cl. 7.2.1.6", CFEquation.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1.7", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k7c)}, "[EC2-4] Cl. 7.2.1.6", CFEquation.EQuationPriority.High);
            }
        }

        /// <summary>
        /// Mirror of WriteCalcTrueToLog for the non-cracked constant 2.4, with the same two formats
        /// and reference string.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.4) = {7} * (2.4) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k7c), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.NoUnit)}, "[EC2-4] Cl. 7.2.1.6", CFEquation.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.4", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.k7c)}, "[EC2-4] Cl. 7.2.1.6", CFEquation.EQuationPriority.High);
            }
        }

        /// <summary>
        /// The decision is the input itself: true selects CalcTrue and false selects CalcFalse.
        /// Logging never changes the returned value.
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            bool Result = CrackedConcrete;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteConditionToLog(CrackedConcrete, Result);
            }

            return Result;
        }
        
        /// <summary>
        /// Unscaled form, which returns 1.7 and logs with a multiplier of 1.0.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 1.7;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Example: TimesFactor 0.5 gives 0.5 * 1.7 = 0.85. A zero multiplier gives 0, and a
        /// negative one flips the sign, because nothing checks the value.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor*1.7;
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Unscaled non-cracked form, which returns 2.4 and logs with 1.0 as the multiplier.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 2.4;

            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// Example: TimesFactor 2 gives 2 * 2.4 = 4.8.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor*2.4;
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            
            return Result;
        }
    }
}
