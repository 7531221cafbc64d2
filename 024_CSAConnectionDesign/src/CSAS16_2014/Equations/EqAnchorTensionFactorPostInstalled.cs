/*
 * Provides the installation factor for anchor tension, tagged Cl. D.6.2.7. Condition returns the
 * cast-in-place flag as given, and callers then choose CalcTrue or CalcFalse. Both branches yield
 * 1.0, optionally multiplied by TimesFactor, so the chosen branch changes only which writer logs
 * the step, not the number. Each result is computed first and then logged through a private
 * writer, only when IsLogginActive is true.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTensionFactorPostInstalled : EqEquation
    {

        static void WriteConditionToLog(bool IsCastInPlaceAnchor, bool Result)
        {
            // Slots 0 to 5 hold the shared format tokens; slot 6 is the flag's display name, slot
            // 7 its text and slot 8 the result.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchoriscastinplaceanchor)),IsCastInPlaceAnchor.ToString(), System.Convert.ToString(Result) } ,
                "",EQuationPriority.Medium); 
        }


        public static bool Condition(bool IsCastInPlaceAnchor)
        {
            bool Result = IsCastInPlaceAnchor;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsCastInPlaceAnchor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Cl. D.6.2.7
        /// </summary>
        static void WriteCalcTrueToLog( double TimesFactor, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the line reads as the factor times
            // (1). Otherwise the line records only the constant 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorinstall)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.6.2.7",EQuationPriority.Medium); 
            }
            else
            {
                AddEquationToLog("{6} = 1",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorinstall))},
                    "Cl. D.6.2.7", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// This parameterless overload hands 1.0 to the writer, so the log follows the same path as
        /// an explicit factor of 1.0.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog( 1.0, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // The result equals TimesFactor; for example, 0.75 gives 0.75.
            double Result = TimesFactor*1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog( TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Cl. D.6.2.7
        /// </summary>
        static void WriteCalcFalseToLog( double TimesFactor, double Result)
        {
            // This writer produces the same output as WriteCalcTrueToLog, because both branches
            // log the same constant.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorinstall)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.6.2.7",EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorinstall))},
                    "Cl. D.6.2.7", EQuationPriority.Medium);
            }
        }
        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Like CalcTrue, this returns TimesFactor itself. Any double, including zero or a
            // negative value, passes straight through.
            double Result = TimesFactor*1.0;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
    }
}
