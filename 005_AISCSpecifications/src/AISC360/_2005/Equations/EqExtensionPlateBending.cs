using System;
using System.Linq;

using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Plate bending strength F_y*S, with S = t_p*L²/6 and L = (b_cf - t_wc)/2 + c_setback, which
    /// is the flange outstand beyond the web face plus the setback. Example: F_y = 50, b_cf = 12,
    /// t_wc = 0.5, c_setback = 0.5 and t_p = 0.75 give L = 6.25 and L² = 39.0625. The result is
    /// then 50*39.0625*0.75/6 ≈ 244.14.
    /// </summary>
    public class EqExtensionPlateBending : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="F_y">Minimum specified yield stress.</param>
        /// <param name="b_cf">Width of column flange.</param>
        /// <param name="t_wc">Minimum specified thickness of the column web.</param>
        /// <param name="c_setback">Clear distance from edge of column flange to toe of end-plate column.</param>
        /// <param name="t_p">Extension plate thickness, in.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double F_y, double b_cf, double t_wc, double c_setback, double t_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The result symbol DisplayName(448) is the same entry
                // EqExtensionPlateBendingForce logs for its M_n input. {1} brackets the exponent 2
                // on the whole parenthesised length.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(({9} - {10})/2 + {11}){1}2{1}*{12}/6) = {7} * ({13}*(({14} - {15})/2 + {16}){1}2{1}*{17}/6) = {5}{18}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(448), //~M_n~
                TimesFactor.ToSmartString(DataType.Boolean),
                EquationNomenclatureAISC360.DisplayName(258), //~F_y~
                EquationNomenclatureAISC360.DisplayName(64), //~b_cf~
                EquationNomenclatureAISC360.DisplayName(743), //~t_wc~
                EquationNomenclatureAISC360.DisplayName(119), //~c_setback~
                EquationNomenclatureAISC360.DisplayName(726), //~t_p~
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //F_y
                b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_cf
                t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), //t_wc
                c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), //c_setback
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //t_p
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") //Result
            }, 6, ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*(({8} - {9})/2 + {10}){1}2{1}*{11}/6 = {12}*(({13} - {14})/2 + {15}){1}2{1}*{16}/6 = {5}{17}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(448), //~M_n~
                EquationNomenclatureAISC360.DisplayName(258), //~F_y~
                EquationNomenclatureAISC360.DisplayName(64), //~b_cf~
                EquationNomenclatureAISC360.DisplayName(743), //~t_wc~
                EquationNomenclatureAISC360.DisplayName(119), //~c_setback~
                EquationNomenclatureAISC360.DisplayName(726), //~t_p~
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //F_y
                b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_cf
                t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), //t_wc
                c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), //c_setback
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //t_p
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") //Result
            }, 6, ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="F_y">Minimum specified yield stress.</param>
        /// <param name="b_cf">Width of column flange.</param>
        /// <param name="t_wc">Minimum specified thickness of the column web.</param>
        /// <param name="c_setback">Clear distance from edge of column flange to toe of end-plate column.</param>
        /// <param name="t_p">Extension plate thickness, in.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor, double F_y, double b_cf, double t_wc, double c_setback, double t_p)
        {
            // The length is squared, so its sign drops out, and the result is negative only if F_y
            // or t_p is. Both overloads compute the same value and differ only in bracketing, so a
            // change to one must be mirrored in the other.
            double _Result = TimesFactor * (F_y * System.Math.Pow(((b_cf - (t_wc)) / 2 + c_setback), 2) * t_p / 6);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, b_cf, t_wc, c_setback, t_p, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="F_y">Minimum specified yield stress.</param>
        /// <param name="b_cf">Width of column flange.</param>
        /// <param name="t_wc">Minimum specified thickness of the column web.</param>
        /// <param name="c_setback">Clear distance from edge of column flange to toe of end-plate column.</param>
        /// <param name="t_p">Extension plate thickness, in.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double F_y, double b_cf, double t_wc, double c_setback, double t_p)
        {
            double _Result = ((((F_y * System.Math.Pow(((b_cf - t_wc) / 2 + c_setback), 2)) * t_p) / 6));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, F_y, b_cf, t_wc, c_setback, t_p, _Result);
            }

            return _Result;
        }
    }
}
