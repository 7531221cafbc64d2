using System;
using System.Linq;

using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Extension plate length: the smaller of b_p and b_f. Example: b_p = 10 and b_f = 8 give 8,
    /// and equal widths give that width.
    /// </summary>
    public class EqExtensionPlateCalcLength : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="b_p">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <param name="b_f">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double b_p, double b_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(391), //~L_extension~
                TimesFactor.ToSmartString(DataType.Boolean),
                EquationNomenclatureAISC360.DisplayName(83), //~b_p~
                EquationNomenclatureAISC360.DisplayName(73), //~b_f~
                b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_p
                b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_f
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, "", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(391), //~L_extension~
                EquationNomenclatureAISC360.DisplayName(83), //~b_p~
                EquationNomenclatureAISC360.DisplayName(73), //~b_f~
                b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_p
                b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), //b_f
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, "", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="b_p">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <param name="b_f">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor, double b_p, double b_f)
        {
            // The factor is applied after taking the minimum. For a positive factor this equals
            // the minimum of the scaled widths. A negative factor changes the outcome: -1 with 10
            // and 8 gives -8, whereas the minimum of the scaled widths would be -10.
            double _Result = TimesFactor * (MathEx.Min(new double[]{b_p, b_f}));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, b_f, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="b_p">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <param name="b_f">Format: n/a</para><para>Format: Bold</para>Beam flange width.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double b_p, double b_f)
        {
            double _Result = MathEx.Min(new double[]{b_p, b_f});

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, b_p, b_f, _Result);
            }

            return _Result;
        }
    }
}
