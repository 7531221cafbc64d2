/*
 * Computes the concrete blowout strength of a single anchor, reducing the basic value N_sbr when
 * the second edge distance c_a2 is small. Condition checks c_a2 < 3*c_a1. When that is true,
 * CalcTrue scales N_sbr by (1 + c_a2/c_a1)/4 under Cl. D.6.4.1; otherwise CalcFalse keeps N_sbr
 * under Eq. D.18. At c_a2 = 3*c_a1 the multiplier is (1 + 3)/4 = 1, so the two branches agree at
 * the boundary. Results are computed first and logged afterwards at High priority, only when
 * IsLogginActive is true.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorTensionSingleNominalConcreteBlowoutStrength : EqEquation
    {
      

        static void WriteConditionToLog(double c_a2, double c_a1, bool Result)
        {
            // Slots {6} and {7} are the names for c_a2 and c_a1, {8} and {9} their formatted
            // lengths, and {10} the result.
            AddEquationToLog("{6}<3.0*{7}{3} ® {3}{8}<3.0*{9}{3} ® {3}{5}{10}{5}",
                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorca2)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorca1)),
                DoubleExtension.ToSmartString(c_a2,DataType.LengthUS,"{2}[","]{2}"),DoubleExtension.ToSmartString(c_a1,DataType.LengthUS,"{2}[","]{2}"),
                System.Convert.ToString(Result) } ,
                "",EQuationPriority.High); 
        }
        public static bool Condition(double c_a2, double c_a1)
        {
            // MathEx.ZERO makes the test strict by a margin, so c_a2 must be below 3*c_a1 by more
            // than that amount. Example: c_a1 4 and c_a2 6 give 6 < 12, which is true.
            bool Result=c_a2 < 3.0 * c_a1 - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(c_a2, c_a1, Result);
            }
            return Result;
        }





        /// <summary>
        /// Cl. D.6.4.1
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double c_a2, double c_a1, double N_sbr, double Result)
        {
            // Both branches format N_sbr and Result as forces, and c_a2 and c_a1 as lengths. The
            // factor branch inserts TimesFactor at {7}, shifting every later slot by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (((1 + {8}/{9})/4)*{10}) = {7} * (((1 + {11}/{12})/4)*{13}) = {5}{14}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)), DoubleExtension.ToSmartString(TimesFactor), 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorca2)) ,(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorca1)),
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)),
                    DoubleExtension.ToSmartString(c_a2,DataType.LengthUS,"{2}[","]{2}"), DoubleExtension.ToSmartString(c_a1,DataType.LengthUS,"{2}[","]{2}"),
                    DoubleExtension.ToSmartString(N_sbr,DataType.ForceUS,"{2}[","]{2}") , DoubleExtension.ToSmartString(Result,DataType.ForceUS,"{2}[","]{2}")} ,
                    "Cl. D.6.4.1",EQuationPriority.High); 
            }
            else
            {
                AddEquationToLog("{6} = ((1 + {7}/{8})/4)*{9} = ((1 + {10}/{11})/4)*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)),
            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorca2)),(NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorca1)),
            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)),
                DoubleExtension.ToSmartString(c_a2,DataType.LengthUS,"{2}[","]{2}"), DoubleExtension.ToSmartString(c_a1,DataType.LengthUS,"{2}[","]{2}"),
                DoubleExtension.ToSmartString(N_sbr,DataType.ForceUS,"{2}[","]{2}") , DoubleExtension.ToSmartString(Result,DataType.ForceUS,"{2}[","]{2}")},
                    "Cl. D.6.4.1", EQuationPriority.High);
            }
        }

        public static double CalcTrue(double c_a2, double c_a1, double N_sbr)
        {
            // Example: c_a2 6, c_a1 4 and N_sbr 100 give (1 + 1.5)/4 * 100 = 62.5. A zero c_a1
            // gives infinity or NaN from double division rather than an exception.
            double Result = (1 + c_a2 / c_a1) / 4.0 * N_sbr;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, c_a2, c_a1, N_sbr, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double c_a2, double c_a1, double N_sbr)
        {
            // The factor multiplies the same product, so TimesFactor 0.75 with the numbers above
            // gives 46.875.
            double Result = TimesFactor*((1 + c_a2 / c_a1) / 4.0) * N_sbr;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_a2, c_a1, N_sbr, Result);
            }
            return Result;
        }

        static void WriteCalcFalseToLog(double TimesFactor, double N_sbr, double Result)
        {
            // In the factor branch the symbol name appears twice, at {6} and {8}. TimesFactor sits
            // at {7}, N_sbr at {9} and the result at {10}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                     (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)), DoubleExtension.ToSmartString(TimesFactor),
                    (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)) , 
                    DoubleExtension.ToSmartString(N_sbr,DataType.ForceUS,"{2}[","]{2}") , DoubleExtension.ToSmartString(Result,DataType.ForceUS,"{2}[","]{2}")} ,
                    "Eq. D.18",EQuationPriority.High); 
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)),
            (NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.anchorNbr)),
                DoubleExtension.ToSmartString(N_sbr,DataType.ForceUS,"{2}[","]{2}") , DoubleExtension.ToSmartString(Result,DataType.ForceUS,"{2}[","]{2}")},
                    "Eq. D.18", EQuationPriority.High);
            }
        }
        public static double CalcFalse(double  N_sbr)
        {
            // When c_a2 is at or beyond 3*c_a1 there is no reduction, so the result is N_sbr
            // itself.
            double Result = N_sbr;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, N_sbr, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double N_sbr)
        {
            // Example: TimesFactor 0.75 and N_sbr 100 give 75.
            double Result = TimesFactor*N_sbr;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, N_sbr, Result);
            }
            return Result;
        }

    }
}
