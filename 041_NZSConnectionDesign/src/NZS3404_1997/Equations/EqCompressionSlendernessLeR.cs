/*
 * Computes the slenderness ratio of an RHS branch-member web as 3.46*(d_0/t_0 -
 * 2)*Math.Sqrt(1/SinDeg(theta_1)), optionally scaled by a multiplier. Each Calc overload computes
 * the value first and then, only if IsLogginActive() is true, hands the inputs and result to
 * WriteToLog. WriteToLog renders the equation twice, once with symbols and once with numbers, so
 * the log shows the substitution. The class keeps no state, so the overloads can be called in any
 * order.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG25 Sec. 4.11.4:
    /// λ_e/r = 3.46*(d_0/t-2)*(1/SqRt(SinDeg(θ_1)) where:
    /// λ_e/r       = slenderness ratio of web
    /// d_0         = RHS branch member out to out depth
    /// t           = RHS branch member wall thickness
    /// θ_1         = angle between brace member and truss chode memner    
    /// </summary>
    public class EqCompressionSlendernessLeR : EqEquation
    {
        // write out the equations with values to the log
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double theta_1, double Result)
        {
            // MustApplyTimesFactor picks the template: the first one prints the multiplier in
            // front of the bracket, the second one leaves it out.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0}–{5} take the six fixed layout entries that open the array. From
                // {6} on, each index maps to one later array item: {6} result symbol, {7}
                // multiplier, {8}–{10} symbols, {11}–{13} values, {14} result.
                const string sEQ = "{6} = {7} * (3.46*({8}/{9} - 2)*(1/SinDeg({10})){1}1/2{1}) = {7} * (3.46*({11}/{12} - 2)*(1/SinDeg({13})){1}1/2{1}) = {5}{14}{5}" ;
                    // The array order must match the placeholder indices in sEQ. Inserting or
                    // removing an item shifts every later number and puts the wrong text in the
                    // log.
                    AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_5}}",
                                                  "LEqs|width={{IMG_R_5}}", 
                                                  "Unit1", 
                                                  "symbol",
                                                  "LEqs|width={{IMG_R_8}}",
                                                  "LEqs|inherit=Result",

                                                  NomenclatureTubular.EqS_over_r,
                                                  TimesFactor.ToSmartString(DataType.Number),

                                                  // 3.46*(d_0/t-2)*(1/SqRt(SinDeg(θ_1))                                                 
                                                  NomenclatureTubular.d0_tubular_Main,
                                                  NomenclatureTubular.t_tubular,
                                                  NomenclatureTubular.theta_joint,
                                                  d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                                                  t_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                                                  theta_1.ToSmartString(DataType.Number),
                                                  Result.ToSmartString(DataType.Number)


                                                },
                                "ASI DG25 Sec. 4.11.4", EQuationPriority.High);
            }
            else
            {
                // With no multiplier item in the array, each index from {7} on is one lower than
                // in the factored template: {7}–{9} are symbols, {10}–{12} are values and {13} is
                // the result.
                const string sEQ = "{6} = 3.46*({7}/{8} - 2)*(1/SinDeg({9})){1}1/2{1} = 3.46*({10}/{11} - 2)*(1/SinDeg({12})){1}1/2{1} = {5}{13}{5}";
                AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_5}}",
                                              "LEqs|width={{IMG_R_5}}",
                                              "Unit1",
                                              "symbol",
                                              "LEqs|width={{IMG_R_8}}",
                                              "LEqs|inherit=Result",

                                              NomenclatureTubular.EqS_over_r,
                                              
                                              // 3.46*(d_0/t-2)*(1/SqRt(SinDeg(θ_1))                                                 
                                              NomenclatureTubular.d0_tubular_Main,
                                              NomenclatureTubular.t_tubular,
                                              NomenclatureTubular.theta_joint,
                                              d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                                              t_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                                              theta_1.ToSmartString(DataType.Number),
                                              Result.ToSmartString(DataType.Number)


                                            },
                                "ASI DG25 Sec. 4.11.4", EQuationPriority.High);
            }
        }

        // calculate the equation
        public static double Calc(double TimesFactor, double d_0, double t_0, double theta_1)
        {
            // With d_0=100, t_0=5, theta_1=60 and a factor of 1: 100/5-2=18, 3.46*18=62.28, and
            // Math.Sqrt(1/0.8660)=1.0746, so the result is about 66.93. Because every operand is a
            // double, t_0=0 gives infinity or NaN rather than an exception. A negative value from
            // SinDeg makes Math.Sqrt return NaN.
            var Result = TimesFactor * (3.46 * (d_0 / t_0 - 2.0D) * Math.Sqrt(1.0 / MathExtensions.MathEx.SinDeg(theta_1)));
            // Logging runs after the calculation because the log prints the finished result.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_0, t_0, theta_1, Result);
            return Result;
        }

        public static double Calc( double d_0, double t_0, double theta_1)
        {
            // Uses the same expression as the factored overload with the multiplier left out, so
            // it equals Calc(1.0, d_0, t_0, theta_1).
            var Result = 3.46 * (d_0 / t_0 - 2.0D) * Math.Sqrt(1.0 / MathExtensions.MathEx.SinDeg(theta_1));
            // Passes 1.0 as the factor so that WriteToLog receives the same arguments it would get
            // from the factored overload.
            if (IsLogginActive()) WriteToLog(1.0, d_0, t_0, theta_1, Result);
            return Result;
        }
    }
}
