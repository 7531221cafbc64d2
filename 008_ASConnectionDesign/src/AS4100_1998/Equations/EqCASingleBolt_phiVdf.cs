/*
 * Computes a single-bolt design capacity as the smallest of a given bolt capacity phi_V_f and two
 * bearing terms of the form 0.9*3.2*t*d_f*f_u, one using t_i and f_ui and one using t_c and f_uc,
 * optionally scaled by a times factor. Each Calc overload evaluates the minimum and then, when
 * logging is active, passes all inputs and the result to WriteToLog. WriteToLog writes the
 * symbolic expression followed by the same expression with the values substituted.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCASingleBolt_phiVdf : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor selects between two layouts whose placeholder numbering differs by
        /// one. The scaled form inserts the factor at {7} and shifts every later index, so an edit
        /// to either string must keep its indices in step with its own array. The first six entries
        /// are the style markers for {0} to {5}: {5} bolds the result and {2} encloses each unit
        /// label. Thicknesses and the bolt diameter are formatted as distances, the strengths as
        /// stresses and the capacities as forces.
        /// </summary>
        private static void WriteToLog( double TimesFactor,
                                        double phi_V_f,
                                        double t_i,
                                        double d_f,
                                        double f_ui,
                                        double t_c,
                                        double f_uc,
                                        double Result )
        {
            if ( EqEquation.MustApplyTimesFactor( TimesFactor ) )
            {
                EqEquation.AddEquationToLog( "{6} = {7} * (min({8}, 0.9*3.2*{9}*{10}*{11}, 0.9*3.2*{12}*{10}*{13})) = {7} * (min({14}, 0.9*3.2*{15}*{16}*{17}, 0.9*3.2*{18}*{16}*{19})) = {5}{20}{5}",
                                             new string[]
                                             {
                                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                     "CASingleBolt_phiVdf_phi_V_df",
                                                     TimesFactor.ToSmartString(),
                                                     "CASingleBolt_phiVdf_phi_V_f",
                                                     "CASingleBolt_phiVdf_t_i",
                                                     "CASingleBolt_phiVdf_d_f",
                                                     "CASingleBolt_phiVdf_f_ui",
                                                     "CASingleBolt_phiVdf_t_c",
                                                     "CASingleBolt_phiVdf_f_uc",
                                                     phi_V_f.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                                                     t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                     d_f.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                     f_ui.ToSmartString( DataType.Stress, "{2}[", "]{2}" ),
                                                     t_c.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                                                     f_uc.ToSmartString( DataType.Stress, "{2}[", "]{2}" ),
                                                     Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                                                 }, "ASI DG5 Sec. 10.2",
                                             EQuationPriority.Medium );
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = min({7}, 0.9*3.2*{8}*{9}*{10}, 0.9*3.2*{11}*{9}*{12}) = min({13}, 0.9*3.2*{14}*{15}*{16}, 0.9*3.2*{17}*{15}*{18}) = {5}{19}{5}",
                    new string[]
                    {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                     "CASingleBolt_phiVdf_phi_V_df",
                     "CASingleBolt_phiVdf_phi_V_f",
                     "CASingleBolt_phiVdf_t_i",
                     "CASingleBolt_phiVdf_d_f",
                     "CASingleBolt_phiVdf_f_ui",
                     "CASingleBolt_phiVdf_t_c",
                     "CASingleBolt_phiVdf_f_uc",
                     phi_V_f.ToSmartString( DataType.Force, "{2}[", "]{2}" ),
                     t_i.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                     d_f.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                     f_ui.ToSmartString( DataType.Stress, "{2}[", "]{2}" ),
                     t_c.ToSmartString( DataType.Distance, "{2}[", "]{2}" ),
                     f_uc.ToSmartString( DataType.Stress, "{2}[", "]{2}" ),
                     Result.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                     }, "ASI DG5 Sec. 10.2",
                    EQuationPriority.Medium );
            }
        }

        /// <summary>
        /// The work is done by the static Calc methods; the class holds no instance fields.
        /// </summary>
        public EqCASingleBolt_phiVdf()
        {
        }

        /// <summary>
        ///     <para>phi_V_f, t_i, d_f, f_ui, t_c, f_uc</para>
        /// </summary>
        /// <param name="TimesFactor">Double[]</param>
        /// <param name="phi_V_f">Double[kN]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <param name="d_f">Double[mm]</param>
        /// <param name="f_ui">Double[MPa]</param>
        /// <param name="t_c">Double[mm]</param>
        /// <param name="f_uc">Double[MPa]</param>
        /// <returns>Double[kN]</returns>
        public static double Calc(
            double TimesFactor,
            double phi_V_f,
            double t_i,
            double d_f,
            double f_ui,
            double t_c,
            double f_uc
        )
        {
            // The factor multiplies the minimum, not each term. Example: phi_V_f 100000, t_i 10,
            // d_f 20, f_ui 410, t_c 8 and f_uc 300 give bearing terms of 236160 and 138240, so the
            // minimum is 100000, and a factor of 0.5 yields 50000.
            double Result = (TimesFactor
                           * MathEx.Min( phi_V_f, 0.9 * 3.2 * t_i * d_f * f_ui, 0.9 * 3.2 * t_c * d_f * f_uc ));
            if ( EqEquation.IsLogginActive() ) EqCASingleBolt_phiVdf.WriteToLog( TimesFactor, phi_V_f, t_i, d_f, f_ui, t_c, f_uc, Result );
            return Result;
        }

        /// <summary>
        ///     <para>phi_V_f, t_i, d_f, f_ui, t_c, f_uc</para>
        /// </summary>
        /// <param name="phi_V_f">Double[kN]</param>
        /// <param name="t_i">Double[mm]</param>
        /// <param name="d_f">Double[mm]</param>
        /// <param name="f_ui">Double[MPa]</param>
        /// <param name="t_c">Double[mm]</param>
        /// <param name="f_uc">Double[MPa]</param>
        /// <returns>Double[kN]</returns>
        public static double Calc( double phi_V_f, double t_i, double d_f, double f_ui, double t_c, double f_uc )
        {
            // This is the same minimum with no scaling. Both bearing terms share d_f, so a zero
            // bolt diameter gives a result of zero whenever phi_V_f is not negative.
            double Result = ( MathEx.Min( phi_V_f, 0.9 * 3.2 * t_i * d_f * f_ui, 0.9 * 3.2 * t_c * d_f * f_uc ) );
            // Logs with a factor of 1; which layout appears then depends on MustApplyTimesFactor.
            if ( EqEquation.IsLogginActive() ) 
                EqCASingleBolt_phiVdf.WriteToLog( 1, phi_V_f, t_i, d_f, f_ui, t_c, f_uc, Result );
            return Result;
        }
    }
}
