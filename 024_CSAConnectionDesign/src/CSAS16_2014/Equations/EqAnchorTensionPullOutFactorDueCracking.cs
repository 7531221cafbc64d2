/*
 * Supplies the cracking factor applied to anchor pull-out strength, tagged Cl. D.6.3.6. Condition
 * returns the cracked-concrete flag unchanged. CalcTrue then gives 1.0 for cracked concrete, and
 * CalcFalse gives 1.4 otherwise, each with an optional TimesFactor multiplier. Every public method
 * fixes its result before logging it through a private writer when IsLogginActive is true. All log
 * entries here use Low priority, whereas the cast-in cracking factor class uses Medium.
 */
using General.Core;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTensionPullOutFactorDueCracking : EqEquation
    {
      
    
        static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            // Placeholders {0} to {5} take the shared tokens. Slot {6} is the symbol name, {7} the
            // flag text and {8} the result.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorcrackedconcrete)),CrackedConcrete.ToString(), System.Convert.ToString(Result) } ,
                "", EQuationPriority.Low); 
        }

        public static bool Condition(bool CrackedConcrete)
        {
            bool Result=CrackedConcrete;
            if (IsLogginActive())
            {
                WriteConditionToLog(CrackedConcrete, Result);
            }
            return Result;
        }



        /// <summary>
        /// Cl. D.6.3.6
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // Only a factor that MustApplyTimesFactor accepts is shown in the line. Otherwise the
            // entry is just the constant 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastinpullout)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.6.3.6", EQuationPriority.Low); 
            }
            else
            {
                AddEquationToLog("{6} = 1",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastinpullout))},
                    "Cl. D.6.3.6", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// This passes 1.0 as the factor to the writer, so the log goes through the same
        /// MustApplyTimesFactor test as an explicit 1.0.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor*1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Cl. D.6.3.6
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            // The uncracked log shows 1.4 in both forms, matching the constant used by CalcFalse.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.4) = {7} * (1.4) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastinpullout)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.6.3.6", EQuationPriority.Low); 
            }
            else
            {
                AddEquationToLog("{6} = 1.4",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastinpullout))},
                    "Cl. D.6.3.6", EQuationPriority.Low);
            }
        }
        public static double CalcFalse()
        {
            // Uncracked concrete returns the fixed 1.4.
            double Result = 1.4;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor 0.5 gives 0.5 * 1.4 = 0.7. The factor is not range-checked.
            double Result = TimesFactor*1.4;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }

    }
}
