/*
 * Evaluates the combined tension and shear interaction for anchors. Condition decides whether both
 * the factored tension N_f and the factored shear V_f exceed 20 % of their resistances N_r and
 * V_r. Only when they do does CalcTrue return the sum of the two utilization ratios, tagged Eq.
 * D.46; otherwise CalcFalse returns 0 under Cl. D.8. Each public method computes its value first
 * and logs it afterwards through a private writer when IsLogginActive is true, always at High
 * priority.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTensionShearInteraction : EqEquation
    {
      
        static void WriteConditionToLog(double N_f, double N_r, double V_f, double V_r, bool Result)
        {
            // The symbol names for N_f, N_r, V_f and V_r fill {6} to {9}. Their formatted forces
            // fill {10} to {13}, and the boolean result fills {14}.
            AddEquationToLog("({6}>0.2*{7}) and ({8}>0.2*{9}){3} ® {3}({10}>0.2*{11}) and ({12}>0.2*{13}){3} ® {3}{5}{14}{5}",
                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNf)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNr)),
                
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorVf)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorVr)),
                
                DoubleExtension.ToSmartString(N_f,DataType.ForceUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(N_r,DataType.ForceUS,"{2}[","]{2}"),
                DoubleExtension.ToSmartString(V_f,DataType.ForceUS,"{2}[","]{2}"), DoubleExtension.ToSmartString(V_r,DataType.ForceUS,"{2}[","]{2}"), 
                
                 System.Convert.ToString(Result) } ,
                "",EQuationPriority.High); 
        }

        public static bool Condition(double N_f, double N_r, double V_f, double V_r)
        {
            // Both forces must exceed 0.2 times their resistance by more than MathEx.ZERO, so a
            // force at exactly 20 % of its resistance gives false. Example: N_f 30, N_r 100, V_f
            // 40 and V_r 100 give 30 > 20 and 40 > 20, which is true. With V_f 15 instead, the
            // whole condition is false.
            bool Result = N_f > 0.2 * N_r + MathEx.ZERO && V_f > 0.2 * V_r + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(N_f, N_r, V_f, V_r, Result);
            }
            return Result;
        }



        static void WriteCalcTrueToLog( double TimesFactor, double N_f, double N_r, double V_f, double V_r,double Result)
        {
            // In the factor branch, TimesFactor takes {7}, which pushes the names to {8} through
            // {11}, the values to {12} through {15}, and the result to {16}. The plain branch
            // starts the names at {7} and ends with the result at {15}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9} + {10}/{11}) = {7} * ({12}/{13} + {14}/{15}) = {5}{16}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNspfvrfv)), DoubleExtension.ToSmartString(TimesFactor), 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNf)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNr)),
                
                        (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorVf)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorVr)),
                
                        DoubleExtension.ToSmartString(N_f,DataType.ForceUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(N_r,DataType.ForceUS,"{2}[","]{2}"),
                        DoubleExtension.ToSmartString(V_f,DataType.ForceUS,"{2}[","]{2}"), DoubleExtension.ToSmartString(V_r,DataType.ForceUS,"{2}[","]{2}"),
                
                        DoubleExtension.ToSmartString(Result) } ,
                    "Eq. D.46", EQuationPriority.High); 
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNspfvrfv)), 
                            
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNf)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNr)),
                
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorVf)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorVr)),
                
                            DoubleExtension.ToSmartString(N_f,DataType.ForceUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(N_r,DataType.ForceUS,"{2}[","]{2}"),
                            DoubleExtension.ToSmartString(V_f,DataType.ForceUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(V_r,DataType.ForceUS,"{2}[","]{2}"),
                    DoubleExtension.ToSmartString(Result)},
                    "Eq. D.46", EQuationPriority.High);
            }
        }

        public static double CalcTrue(double N_f, double N_r, double V_f, double V_r)
        {
            // Example: 30/100 + 40/100 = 0.7. A zero N_r or V_r gives infinity or NaN from double
            // division, not an exception.
            double Result = N_f / N_r + V_f / V_r;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, N_f, N_r, V_f, V_r, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double N_f, double N_r, double V_f, double V_r)
        {
            // TimesFactor scales the sum, so a factor of 1.5 with the numbers above gives 1.05.
            double Result = TimesFactor * (N_f / N_r + V_f / V_r);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, N_f, N_r, V_f, V_r, Result);
            }
            return Result;
        }


        static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            // This branch records the zero result and cites Cl. D.8 rather than Eq. D.46.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNspfvrfv)), DoubleExtension.ToSmartString(TimesFactor), DoubleExtension.ToSmartString(Result) } ,
                    "Cl. D.8",EQuationPriority.High); 
            }
            else
            {
                AddEquationToLog("{6} = 0",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNspfvrfv))},
                    "Cl. D.8", EQuationPriority.High);
            }
        }
        public static double CalcFalse()
        {
            // This returns 0 regardless of the forces, so callers get no ratio when Condition was
            // false.
            double Result = 0.0;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Any finite factor times 0.0 is zero, so here the factor only matters for the log. An
            // infinite or NaN factor would give NaN.
            double Result = TimesFactor*0.0;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
    }
}
