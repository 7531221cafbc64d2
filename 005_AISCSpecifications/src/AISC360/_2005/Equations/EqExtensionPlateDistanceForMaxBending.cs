using System;

using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Extension distance: half of what remains of the column depth after both flange thicknesses
    /// and the beam flange width are taken off. Example: depth_c = 14, t_cf = 0.75 and b_f = 8 give
    /// (14 - 1.5 - 8)/2 = 2.25.
    /// </summary>
    public class EqExtensionPlateDistanceForMaxBending : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="depth_c">Format: n/a</para><para>Format: Bold</para>Column total depth.</param>
        /// <param name="t_cf">Thickness of column flange.</param>
        /// <param name="b_f">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double depth_c, double t_cf, double b_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {6} is DisplayName(14), the same symbol EqExtensionPlateBendingForce logs for
                // its a_extension input.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 2*{9} - {10})/2) = {7} * (({11} - 2*{12} - {13})/2) = {5}{14}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(14), //~a_extension~
                TimesFactor.ToSmartString(DataType.Boolean),
                EquationNomenclatureAISC360.DisplayName(182), //~depth_c~
                EquationNomenclatureAISC360.DisplayName(706), //~t_cf~
                EquationNomenclatureAISC360.DisplayName(73), //~b_f~
                depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), //depth_c
                t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //t_cf
                b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_f
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, 6, ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - 2*{8} - {9})/2 = ({10} - 2*{11} - {12})/2 = {5}{13}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(14), //~a_extension~
                EquationNomenclatureAISC360.DisplayName(182), //~depth_c~
                EquationNomenclatureAISC360.DisplayName(706), //~t_cf~
                EquationNomenclatureAISC360.DisplayName(73), //~b_f~
                depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), //depth_c
                t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //t_cf
                b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_f
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, 6, ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="depth_c">Format: n/a</para><para>Format: Bold</para>Column total depth.</param>
        /// <param name="t_cf">Thickness of column flange.</param>
        /// <param name="b_f">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor, double depth_c, double t_cf, double b_f)
        {
            // Nothing clamps the result. When b_f exceeds depth_c - 2*t_cf it goes negative:
            // depth_c = 10, t_cf = 1 and b_f = 9 give -0.5. When they are equal the result is
            // zero, and used as a_extension in EqExtensionPlateBendingForce that becomes a
            // division by zero.
            double _Result = TimesFactor * ((depth_c - 2 * t_cf - b_f) / 2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, depth_c, t_cf, b_f, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="depth_c">Format: n/a</para><para>Format: Bold</para>Column total depth.</param>
        /// <param name="t_cf">Thickness of column flange.</param>
        /// <param name="b_f">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double depth_c, double t_cf, double b_f)
        {
            double _Result = ((depth_c - 2 * t_cf - b_f) / 2);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, depth_c, t_cf, b_f, _Result);
            }

            return _Result;
        }
    }
}
