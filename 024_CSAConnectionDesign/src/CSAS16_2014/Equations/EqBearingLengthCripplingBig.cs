/*
 * Computes the length x at which PhiOmegaR_n·(R_5 + R_6·x) reaches the demand R_u, floored at
 * zero, then optionally scaled by a factor. The symbols it logs for R_5 and R_6 use the same
 * display ids, 107 and 108, as the results of EqBearingConstantR5 and EqBearingConstantR6. R_5 is
 * labelled a force and R_6 a force per length, the same units those classes log. As elsewhere, the
 * value is computed first, and WriteToLog is called only while logging is active.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingLengthCripplingBig : EqEquation
    {

        private static void WriteToLog(double TimesFactor,double R_u, double PhiOmegaR_n, double R_5, double R_6, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result symbol and {7} the factor. {8}–{11} are the symbols of R_u,
                // PhiOmegaR_n, R_5 and R_6, and {12}–{15} their values, with {16} the result. The
                // PhiOmegaR_n slot appears twice per row because it multiplies both R_5 and R_6.
                AddEquationToLog("{6} = {7} * (Max(({8} - {9}*{10})/({9}*{11}), 0.0)) " +
                    "= {7} * (Max(({12} - {13}*{14})/({13}*{15}), 0.0)) " +
                    "= {5}{16}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(109),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    EquationNomenclatureAISC360.DisplayName(35),
                    EquationNomenclatureAISC360.DisplayName(30),
                    EquationNomenclatureAISC360.DisplayName(107),
                    EquationNomenclatureAISC360.DisplayName(108),
                    
                    R_u.ToSmartString(DataType.Force, "{2}[","]{2}"),          
                    PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[","]{2}"),           
                    R_5.ToSmartString(DataType.Force, "{2}[","]{2}"),            
                    R_6.ToSmartString(DataType.ForcePerLength, "{2}[","]{2}"),
                  
                    Result.ToSmartString(DataType.Length, "{2}[","]{2}") },5,EQuationPriority.Medium);
            } else {
                // The unfactored template shifts every slot down by one: symbols in {7}–{10},
                // values in {11}–{14}, result in {15}.
                AddEquationToLog("{6} = Max(({7} - {8}*{9})/({8}*{10}), 0.0) " +
                    "= Max(({11} - {12}*{13})/({12}*{14}), 0.0) " +
                    "= {5}{15}{5}", new string[]{ "~*s~", "~*S~","~Unit1~","~symbol~","~*I~","~*B~",
           
                    EquationNomenclatureAISC360.DisplayName(109),           
                    EquationNomenclatureAISC360.DisplayName(35),          
                    EquationNomenclatureAISC360.DisplayName(30),            
                    EquationNomenclatureAISC360.DisplayName(107),           
                    EquationNomenclatureAISC360.DisplayName(108),          
                    R_u.ToSmartString(DataType.Force, "{2}[","]{2}"),          
                    PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[","]{2}"),           
                    R_5.ToSmartString(DataType.Force, "{2}[","]{2}"),            
                    R_6.ToSmartString(DataType.ForcePerLength, "{2}[","]{2}"),
                  
                    Result.ToSmartString(DataType.Length, "{2}[","]{2}") },5,EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double R_u, double PhiOmegaR_n, double R_5, double R_6)
        {
            // Example: R_u = 500, PhiOmegaR_n = 0.75, R_5 = 400, R_6 = 2 give (500 − 300)/1.5 ≈
            // 133.3. With R_u = 250 the numerator is −50, and the max returns 0. If PhiOmegaR_n or
            // R_6 is 0, the divisor is 0, and the quotient is infinity or NaN before the max is
            // taken. The floor applies before the factor is multiplied in.
            double result = TimesFactor * MathExtensions.MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_5) / (PhiOmegaR_n * R_6), 0.0 });

            // Logging follows the computation, so it cannot alter the returned length.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, R_u, PhiOmegaR_n, R_5,  R_6, result);
            }

            return result;
        }

        public static double Calc(double R_u, double PhiOmegaR_n, double R_5, double R_6)
        {
            double result = MathExtensions.MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_5) / (PhiOmegaR_n * R_6), 0.0 });

            if (IsLogginActive())
            {
                // The unfactored overload logs with a factor of 1.0, leaving the value unchanged.
                // MustApplyTimesFactor chooses the template.
                WriteToLog(1.0, R_u, PhiOmegaR_n, R_5, R_6, result);
            }

            return result;
        }
    }
}
