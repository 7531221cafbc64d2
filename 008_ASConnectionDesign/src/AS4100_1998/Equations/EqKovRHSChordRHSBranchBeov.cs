/*
 * Computes a capped width where member 2 stands in place of the chord: 10/(b_2/t_2) ·
 * (f_y2·t_2)/(f_y1·t_1) · b_1, limited to b_1, optionally times a factor. Each Calc evaluates
 * first and then, if logging is active, passes the inputs and result to WriteToLog. WriteToLog
 * prints it under the "B_eov" label using inherited EqEquation helpers. The class holds no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordRHSBranchBeov.
    /// </summary>
    public class EqKovRHSChordRHSBranchBeov : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Parameters arrive in the same order the templates print them: b_2, t_2, f_y2, f_y1, t_1,
        /// b_1. Reordering the arguments would mislabel the logged values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_2, double t_2, double f_y2, double f_y1, double t_1, double b_1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (Min((10/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((10/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "B_eov", TimesFactor.ToSmartString(0), "b_2", "t_2", "f_y2", "f_y1", "t_1", "b_1", b_2.ToSmartString(), t_2.ToSmartString(), f_y2.ToSmartString(DataType.Stress), f_y1.ToSmartString(DataType.Stress), t_1.ToSmartString(), b_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = Min((10/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((10/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "B_eov", "b_2", "t_2", "f_y2", "f_y1", "t_1", "b_1", b_2.ToSmartString(), t_2.ToSmartString(), f_y2.ToSmartString(DataType.Stress), f_y1.ToSmartString(DataType.Stress), t_1.ToSmartString(), b_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }



        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchBeov. 
        /// </summary>
        public static double Calc(double TimesFactor, double b_2, double t_2, double f_y2, double f_y1, double t_1, double b_1)
        {

            // Left-to-right evaluation gives ((10/(b_2/t_2))·(f_y2·t_2))/(f_y1·t_1)·b_1. Example
            // b_2=100, t_2=5, f_y2=f_y1=350, t_1=5, b_1=80: 10/20=0.5, ·1750=875, /1750=0.5,
            // ·80=40, min(40,80)=40. A stockier member 2 raises the first term until b_1 caps it.
            double Result = TimesFactor * MathEx.Min(((10.0 / (b_2 / t_2) * (f_y2 * t_2) / (f_y1 * t_1)) * b_1), b_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchBeov.WriteToLog(TimesFactor, b_2, t_2, f_y2, f_y1, t_1, b_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchBeov. 
        /// </summary>
        public static double Calc(double b_2, double t_2, double f_y2, double f_y1, double t_1, double b_1)
        {

            // Unscaled form; factor 1 is passed only so the log can choose its template.
            double Result = MathEx.Min(((10.0 / (b_2 / t_2) * (f_y2 * t_2) / (f_y1 * t_1)) * b_1), b_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchBeov.WriteToLog(1, b_2, t_2, f_y2, f_y1, t_1, b_1, Result);
            }

            return Result;
        }
    }
}
