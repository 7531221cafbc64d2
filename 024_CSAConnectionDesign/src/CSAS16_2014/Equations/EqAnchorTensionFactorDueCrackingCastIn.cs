/*
 * Supplies the cast-in cracking factor used in anchor tension checks. Condition passes the
 * cracked-concrete flag through unchanged, and the caller then picks CalcTrue, which gives 1.0, or
 * CalcFalse, which gives 1.25. Either can be scaled by an optional TimesFactor. Each public method
 * computes its result first. Only then, and only when IsLogginActive reports true, does it hand
 * inputs and result to a private writer that adds a formatted line, tagged Cl. D.6.2.6, to the
 * equation log. Logging never alters the returned value.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTensionFactorDueCrackingCastIn : EqEquation
    {
    
        static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            // The first six array entries fill placeholders {0} to {5}, as in every log call of
            // this class. That puts the symbol name at {6}, the flag text at {7} and the result at
            // {8}.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorcrackedconcrete)),CrackedConcrete.ToString(), System.Convert.ToString(Result) } ,
                "",EQuationPriority.Medium); 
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
        /// Cl. D.6.2.6
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the line shows the multiplier and the
            // product. Otherwise it shows only the constant 1, with neither TimesFactor nor Result
            // printed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastin)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.6.2.6",EQuationPriority.Medium); 
            }
            else
            {
                AddEquationToLog("{6} = 1",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastin))},
                    "Cl. D.6.2.6", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// This is the cracked case without scaling. It passes 1.0 as the factor to the writer, so
        /// its log line goes through the same MustApplyTimesFactor test as an explicit factor of
        /// 1.0.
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
            // Multiplying by 1.0 leaves TimesFactor as the result; for example, 0.9 gives 0.9.
            double Result = TimesFactor*1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Cl. D.6.2.6
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.25) = {7} * (1.25) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastin)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.6.2.6",EQuationPriority.Medium); 
            }
            else
            {
                AddEquationToLog("{6} = 1.25",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorapplicationcastin))},
                    "Cl. D.6.2.6", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// This is the uncracked case, which returns the fixed 1.25.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1.25;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor 0.8 gives 0.8 * 1.25 = 1.0. A zero factor yields zero and a
            // negative factor a negative result, since the factor is not checked.
            double Result = TimesFactor*1.25;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
    }
}
