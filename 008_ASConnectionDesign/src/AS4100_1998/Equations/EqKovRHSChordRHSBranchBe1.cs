/*
 * Computes a capped width for member 1: 10/(b_0/t_0) · (f_y0·t_0)/(f_y1·t_1) · b_1, limited to
 * b_1, optionally times a factor. Each Calc evaluates first and then, if the inherited logging
 * switch is on, sends the inputs and result to WriteToLog. WriteToLog renders the formula under
 * the "Be_1" label. The class keeps no state; logging helpers are inherited static members of
 * EqEquation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordRHSBranchBe1.
    /// </summary>
    public class EqKovRHSChordRHSBranchBe1 : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// The scaled template puts the factor in slot 7, names in 8–13 and values in 14–20.
        /// Dropping the factor shifts every later index down by one, so both arrays must stay
        /// aligned with their templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_0, double t_0, double f_y0, double f_y1, double t_1, double b_1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (Min((10/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((10/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Be_1", TimesFactor.ToSmartString(0), "b_0", "t_0", "f_y0", "f_y1", "t_1", "b_1", b_0.ToSmartString(), t_0.ToSmartString(), f_y0.ToSmartString(DataType.Stress), f_y1.ToSmartString(DataType.Stress), t_1.ToSmartString(), b_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = Min((10/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((10/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Be_1", "b_0", "t_0", "f_y0", "f_y1", "t_1", "b_1", b_0.ToSmartString(), t_0.ToSmartString(), f_y0.ToSmartString(DataType.Stress), f_y1.ToSmartString(DataType.Stress), t_1.ToSmartString(), b_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }




        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchBe1. 
        /// </summary>
        public static double Calc(double TimesFactor, double b_0, double t_0, double f_y0, double f_y1, double t_1, double b_1)
        {

            // Left-to-right evaluation gives ((10/(b_0/t_0))·(f_y0·t_0))/(f_y1·t_1)·b_1. Example
            // b_0=150, t_0=6, f_y0=350, f_y1=450, t_1=5, b_1=80: 10/25=0.4, ·2100=840,
            // /2250≈0.373, ·80≈29.9, so the min keeps 29.9 instead of 80. If the first term
            // exceeds b_1, b_1 is returned, and then the factor scales it.
            double Result = TimesFactor * MathEx.Min(((10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y1 * t_1)) * b_1), b_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchBe1.WriteToLog(TimesFactor, b_0, t_0, f_y0, f_y1, t_1, b_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchBe1. 
        /// </summary>
        public static double Calc(double b_0, double t_0, double f_y0, double f_y1, double t_1, double b_1)
        {

            // Unscaled form; factor 1 is passed only so the log helper can choose its template.
            double Result = MathEx.Min(((10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y1 * t_1)) * b_1), b_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchBe1.WriteToLog(1, b_0, t_0, f_y0, f_y1, t_1, b_1, Result);
            }

            return Result;
        }
    }
}
