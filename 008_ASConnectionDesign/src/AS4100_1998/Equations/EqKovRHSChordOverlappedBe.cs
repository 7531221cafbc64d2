/*
 * Computes a capped width: 10/(b_0/t_0) · (f_y0·t_0)/(f_y2·t_2) · b_2, limited to b_2, optionally
 * times a factor. Each Calc computes first and then, if the inherited logging switch is on, passes
 * all inputs and the result to WriteToLog. WriteToLog prints the symbolic and numeric forms under
 * the "B_e" label. The class holds no state; all shared behaviour comes from static EqEquation
 * members.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordOverlappedBe.
    /// </summary>
    public class EqKovRHSChordOverlappedBe : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Stress values are formatted with DataType.Stress and lengths with the default. Scaled
        /// and unscaled templates differ only by the factor slot, which shifts later indices by
        /// one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_0, double t_0, double f_y0, double f_y2, double t_2, double b_2, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (Min((10/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((10/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "B_e", TimesFactor.ToSmartString(0), "b_0", "t_0", "f_y0", "f_y2", "t_2", "b_2", b_0.ToSmartString(), t_0.ToSmartString(), f_y0.ToSmartString(DataType.Stress), f_y2.ToSmartString(DataType.Stress), t_2.ToSmartString(), b_2.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = Min((10/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((10/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "B_e", "b_0", "t_0", "f_y0", "f_y2", "t_2", "b_2", b_0.ToSmartString(), t_0.ToSmartString(), f_y0.ToSmartString(DataType.Stress), f_y2.ToSmartString(DataType.Stress), t_2.ToSmartString(), b_2.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
            }
        }



        /// <summary>
        /// Calculation method of equation EqKovRHSChordOverlappedBe. 
        /// </summary>
        public static double Calc(double TimesFactor, double b_0, double t_0, double f_y0, double f_y2, double t_2, double b_2)
        {

            // Operators evaluate left to right, giving ((10/(b_0/t_0))·(f_y0·t_0))/(f_y2·t_2)·b_2,
            // which is the same as the printed formula. Example b_0=200, t_0=10, f_y0=f_y2=350,
            // t_2=8, b_2=100: 10/20=0.5, ·3500=1750, /2800=0.625, ·100=62.5, then min with 100
            // gives 62.5. A thicker or stronger chord raises the first term until b_2 caps it, and
            // the factor multiplies after the cap.
            double Result = TimesFactor * MathEx.Min(((10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y2 * t_2)) * b_2), b_2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordOverlappedBe.WriteToLog(TimesFactor, b_0, t_0, f_y0, f_y2, t_2, b_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordOverlappedBe. 
        /// </summary>
        public static double Calc(double b_0, double t_0, double f_y0, double f_y2, double t_2, double b_2)
        {

            // Unscaled form; it logs with factor 1. Zero t_2 or f_y2 divides by zero in doubles
            // instead of throwing.
            double Result = MathEx.Min(((10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y2 * t_2)) * b_2), b_2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordOverlappedBe.WriteToLog(1, b_0, t_0, f_y0, f_y2, t_2, b_2, Result);
            }

            return Result;
        }
    }
}
