/*
 * Computes the edge-proximity modification factor for anchor tension. Condition tests whether the
 * smallest edge distance c_amin is under 1.5 times the embedment h_ef. When it is, CalcTrue
 * applies the linear reduction of Eq. D-11; otherwise CalcFalse returns 1.0 per Eq. D-10. The two
 * branches meet at c_amin = 1.5*h_ef, where 0.7 + 0.3*1 = 1.0, so the factor has no jump at the
 * limit. Each public method fixes its value before logging it through a private writer, and only
 * when IsLogginActive is true.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTensionFactorDueEdgeProximity : EqEquation
    {
      

        static void WriteConditionToLog(double c_amin, double h_ef, bool Result)
        {
            // Slots 6 and 7 carry the symbol names, slots 8 and 9 the formatted lengths, and slot
            // 10 the boolean result.
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorcamin)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorhef)),
                DoubleExtension.ToSmartString(c_amin,DataType.LengthUS,"{2}[","]{2}"),
                DoubleExtension.ToSmartString(h_ef,DataType.LengthUS,"{2}[","]{2}"),
                System.Convert.ToString(Result) } ,
                "",EQuationPriority.Medium); 
        }

        public static bool Condition(double c_amin, double h_ef)
        {
            // MathEx.ZERO is subtracted, so c_amin must fall short of 1.5*h_ef by more than that
            // margin. A distance equal to the limit within the margin therefore selects the
            // CalcFalse branch. Example: c_amin 6 and h_ef 8 give 6 < 12, which is true.
            bool Result = c_amin < 1.5 * h_ef - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(c_amin, h_ef, Result);
            }
            return Result;
        }





        /// <summary>
        /// Eq. D-11
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double c_amin, double h_ef, double Result)
        {
            // The factor branch puts TimesFactor at {7}, which shifts the symbol names to {8} and
            // {9}, the values to {10} and {11}, and the result to {12}. The plain branch starts
            // the names at {7} and ends with the result at {11}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.7 + 0.3*{8}/(1.5*{9})) = {7} * (0.7 + 0.3*{10}/(1.5*{11})) = {5}{12}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorproximity)), DoubleExtension.ToSmartString(TimesFactor), (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorcamin)) ,(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorhef)),
                    DoubleExtension.ToSmartString(c_amin,DataType.LengthUS,"{2}[","]{2}"), DoubleExtension.ToSmartString(h_ef,DataType.LengthUS,"{2}[","]{2}"),  DoubleExtension.ToSmartString(Result) } ,
                    "Eq. D-11",EQuationPriority.Medium); 
            }
            else
            {
                AddEquationToLog("{6} = 0.7 + 0.3*{7}/(1.5*{8}) = 0.7 + 0.3*{9}/(1.5*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorproximity)), 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorcamin)),
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorhef)), 
                DoubleExtension.ToSmartString(c_amin,DataType.LengthUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(h_ef,DataType.LengthUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(Result)},
                    "Eq. D-11", EQuationPriority.Medium);
            }
        }

        public static double CalcTrue(double c_amin, double h_ef)
        {
            // Example: c_amin 6 and h_ef 8 give 0.7 + 0.3*6/12 = 0.85. A zero h_ef makes the
            // double division yield infinity or NaN rather than throw an exception.
            double Result = 0.7 + 0.3 * c_amin / (1.5 * h_ef);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_amin, h_ef, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c_amin, double h_ef)
        {
            // The factor scales the whole bracket, so TimesFactor 2 with the inputs above gives
            // 1.7.
            double Result = TimesFactor * (0.7 + 0.3 * c_amin / (1.5 * h_ef));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_amin, h_ef, Result);
            }
            return Result;
        }


        static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            // Log lines for this branch cite Eq. D-10, whereas the CalcTrue writer cites Eq. D-11.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorproximity)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Eq. D-10",EQuationPriority.Medium); 
            }
            else
            {
                AddEquationToLog("{6} = 1",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchornfactorproximity))},
                    "Eq. D-10", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Eq. D-10
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        
        /// <summary>
        /// This returns TimesFactor unchanged, because the unmodified factor is 1.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor*1.0;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }

    }
}
