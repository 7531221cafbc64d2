/*
 * Computes phi times 0.58 times f_u2 times (2*d_2 + b_2 + b_e2) times t_2, divided by
 * MathEx.SinDeg(theta_2), and can record the working in the equation log. Both Calc overloads do
 * the arithmetic first. Only if IsLogginActive() reports true do they pass every input and the
 * result to WriteToLog, so logging never changes the returned value. The overload without
 * TimesFactor passes 1 to WriteToLog, and MustApplyTimesFactor then picks which of the two
 * templates is logged.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHS_RHSShearCapacity100 : EqEquation
    {
        #region Logging

        /// <summary>
        /// Builds one of two templates for AddEquationToLog. Each {n} in a template picks the array
        /// entry at index n. Entries 0 to 5 are fixed tokens, and the entries after them are symbol
        /// labels followed by formatted values. Value strings are wrapped in "{2}[" and "]{2}",
        /// which point back at entry 2 of the same array. Adding or removing an input means
        /// renumbering every later placeholder in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_u2, double d_2, double b_2, double b_e2,
                                       double t_2,         double theta_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This template is used when MustApplyTimesFactor accepts the factor. The
                // formatted TimesFactor is entry 7 and is printed at both the symbolic and the
                // numeric step.
                AddEquationToLog( "{6} = {7} * ({8}*0.58*{9}*(2*{10} + {11} + {12})*{13}/SinDeg({14})) = {7} * ({15}*0.58*{16}*(2*{17} + {18} + {19})*{20}/SinDeg({21})) = " +
                                  "{5}{22}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      "T",
                                      TimesFactor.ToSmartString(DataType.SmartData),
                                      "FuTube",
                                      "DRun",
                                      "BRun",
                                      "BeRun",
                                      "Tt",
                                      "ThetaTube",
                                      "TubeShear",
                                      phi.ToSmartString(DataType.SmartData),
                                      f_u2.ToSmartString(DataType.Stress_PerHundred, "{2}[", "]{2}"),
                                      d_2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      b_2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      b_e2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      t_2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      theta_2.ToSmartString(DataType.SmartData),
                                      Result.ToSmartString(DataType.ForceShear,"{2}[", "]{2}")
                                      }, "DG27 Sec. 3.11.5", EQuationPriority.Low );
            }
            else
            {
                AddEquationToLog( "{6} = {7}*0.58*{8}*(2*{9} + {10} + {11})*{12}/SinDeg({13}) = {14}*0.58*{15}*(2*{16} + {17} + {18})*{19}/SinDeg({20}) = " +
                                  "{5}{21}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      "T",
                                      "FuTube",
                                      "DRun",
                                      "BRun",
                                      "BeRun",
                                      "Tt",
                                      "ThetaTube",
                                      "TubeShear",
                                      phi.ToSmartString(DataType.SmartData),
                                      f_u2.ToSmartString(DataType.Stress_PerHundred, "{2}[", "]{2}"),
                                      d_2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      b_2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      b_e2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      t_2.ToSmartString(DataType.LengthPerThousand, "{2}[", "]{2}"),
                                      theta_2.ToSmartString(DataType.SmartData),
                                      Result.ToSmartString(DataType.ForceShear,"{2}[", "]{2}")
                                      }, "DG27 Sec. 3.11.5", EQuationPriority.Low );
            }
        }
        #endregion

        /// <summary>
        /// Multiplies the whole bracket by TimesFactor. Example: phi 0.9, f_u2 450, d_2 100, b_2
        /// 50, b_e2 30, t_2 5 and a SinDeg result of 1 give 0.9*0.58*450*280*5 = 328860 before
        /// scaling.
        /// </summary>
        public static double Calc( double TimesFactor, double phi, double f_u2, double d_2, double b_2, double b_e2,
                                   double t_2,         double theta_2)
        {
            // The divisor is not checked. If MathEx.SinDeg returns 0, the double division yields
            // Infinity or NaN instead of throwing, and that value is both returned and logged.
            double Result = TimesFactor * ( phi * 0.58 * f_u2 * ( 2 * d_2 + b_2 + b_e2 ) * t_2 / MathEx.SinDeg( theta_2 ) );

            if ( IsLogginActive() )
            {
                WriteToLog( TimesFactor, phi, f_u2, d_2, b_2, b_e2, t_2, 
                            theta_2, Result );
            }
            return Result;
        }

        public static double Calc( double phi, double f_u2, double d_2, double b_2, double b_e2,
                                   double t_2, double theta_2)
        {
            // This is the scaled expression with TimesFactor taken as 1, so both overloads return
            // the same value for a factor of 1.
            double Result = phi * 0.58 * f_u2 * ( 2 * d_2 + b_2 + b_e2 ) * t_2 / MathEx.SinDeg( theta_2 );

            if ( IsLogginActive() )
            {
                WriteToLog( 1, phi, f_u2, d_2, b_2, b_e2, t_2, 
                            theta_2, Result );
            }
            return Result;
        }
    }
}
