/*
 * Computes a capped width for member 2: 10/(b_0/t_0) · (f_y0·t_0)/(f_y2·t_2) · b_2, limited to
 * b_2, optionally times a factor. Each Calc computes first and then, only while inherited logging
 * is active, passes inputs and result to WriteToLog. WriteToLog prints the formula under the
 * "Be_2" label with its own section reference string. No state is held in the class.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordRHSBranchBe2.
    /// </summary>
    public class EqKovRHSChordRHSBranchBe2 : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Mirrors the Be_1 layout with member-2 symbols. Slot indices shift by one between the
        /// scaled and unscaled templates, so each array has to match its own template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_0, double t_0, double f_y0, double f_y2, double t_2, double b_2, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (Min((10/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((10/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Be_2", TimesFactor.ToSmartString(0), "b_0", "t_0", "f_y0", "f_y2", "t_2", "b_2", b_0.ToSmartString(), t_0.ToSmartString(), f_y0.ToSmartString(DataType.Stress), f_y2.ToSmartString(DataType.Stress), t_2.ToSmartString(), b_2.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.5", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = Min((10/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((10/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Be_2", "b_0", "t_0", "f_y0", "f_y2", "t_2", "b_2", b_0.ToSmartString(), t_0.ToSmartString(), f_y0.ToSmartString(DataType.Stress), f_y2.ToSmartString(DataType.Stress), t_2.ToSmartString(), b_2.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.5", EQuationPriority.Medium);
            }
        }




        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchBe2. 
        /// </summary>
        public static double Calc(double TimesFactor, double b_0, double t_0, double f_y0, double f_y2, double t_2, double b_2)
        {

            // Left-to-right evaluation gives ((10/(b_0/t_0))·(f_y0·t_0))/(f_y2·t_2)·b_2. Example
            // b_0=300, t_0=10, f_y0=350, f_y2=350, t_2=10, b_2=100: 10/30≈0.333, ·3500≈1166.7,
            // /3500≈0.333, ·100≈33.3, min with 100 gives 33.3. The factor multiplies after the
            // cap.
            double Result = TimesFactor * MathEx.Min(((10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y2 * t_2)) * b_2), b_2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchBe2.WriteToLog(TimesFactor, b_0, t_0, f_y0, f_y2, t_2, b_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchBe2. 
        /// </summary>
        public static double Calc(double b_0, double t_0, double f_y0, double f_y2, double t_2, double b_2)
        {

            // Unscaled form, logged with factor 1. Zero widths or thicknesses give infinity or NaN
            // through double division rather than an exception.
            double Result = MathEx.Min(((10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y2 * t_2)) * b_2), b_2);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchBe2.WriteToLog(1, b_0, t_0, f_y0, f_y2, t_2, b_2, Result);
            }

            return Result;
        }
    }
}
