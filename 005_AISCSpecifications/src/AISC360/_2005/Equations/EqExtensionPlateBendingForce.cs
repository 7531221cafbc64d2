using System;

using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Force from the plate moment: PhiOmega*2*M_n/a_extension. Example: PhiOmega = 0.9, M_n =
    /// 244.14 and a_extension = 2 give 0.9*2*244.14/2 ≈ 219.73.
    /// </summary>
    public class EqExtensionPlateBendingForce : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="PhiOmega">Format: n/a</para><para>Format: Bold</para>Resistance factor and safety factor.</param>
        /// <param name="M_n">Design flexural strength.</param>
        /// <param name="a_extension">Format: n/a</para><para>Format: Bold</para>Extension length, in.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double PhiOmega, double M_n, double a_extension, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // M_n is logged as DisplayName(448), the result symbol of EqExtensionPlateBending.
                // a_extension is logged as DisplayName(14), the result symbol of
                // EqExtensionPlateDistanceForMaxBending. This lets the log read as one chain.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*2*{9}/{10}) = {7} * ({11}*2*{12}/{13}) = {5}{14}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(582), //~F_px~
                TimesFactor.ToSmartString(DataType.Boolean),
                EquationNomenclatureAISC360.DisplayName(568), //~PhiOmega~
                EquationNomenclatureAISC360.DisplayName(448), //~M_n~
                EquationNomenclatureAISC360.DisplayName(14), //~a_extension~
                PhiOmega.ToSmartString(DataType.Boolean), //PhiOmega
                M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //M_n
                a_extension.ToSmartString(DataType.Length, "{2}[", "]{2}"), //a_extension
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") //Result
            }, 6, ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*2*{8}/{9} = {10}*2*{11}/{12} = {5}{13}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", EquationNomenclatureAISC360.DisplayName(582), //~F_px~
                EquationNomenclatureAISC360.DisplayName(568), //~PhiOmega~
                EquationNomenclatureAISC360.DisplayName(448), //~M_n~
                EquationNomenclatureAISC360.DisplayName(14), //~a_extension~
                PhiOmega.ToSmartString(DataType.Boolean), //PhiOmega
                M_n.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //M_n
                a_extension.ToSmartString(DataType.Length, "{2}[", "]{2}"), //a_extension
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") //Result
            }, 6, ConnectionDesignFramework.Design.EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="PhiOmega">Format: n/a</para><para>Format: Bold</para>Resistance factor and safety factor.</param>
        /// <param name="M_n">Design flexural strength.</param>
        /// <param name="a_extension">Format: n/a</para><para>Format: Bold</para>Extension length, in.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double M_n, double a_extension)
        {
            // An a_extension of zero gives infinity, or NaN with a zero numerator, rather than an
            // exception. A negative a_extension gives a negative force. PhiOmega is a multiplier
            // here, so a safety factor has to be passed as its reciprocal.
            double _Result = TimesFactor * (PhiOmega * 2 * M_n / a_extension);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, M_n, a_extension, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="PhiOmega">Format: n/a</para><para>Format: Bold</para>Resistance factor and safety factor.</param>
        /// <param name="M_n">Design flexural strength.</param>
        /// <param name="a_extension">Format: n/a</para><para>Format: Bold</para>Extension length, in.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double PhiOmega, double M_n, double a_extension)
        {
            double _Result = ((PhiOmega * 2 * M_n) / a_extension);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, PhiOmega, M_n, a_extension, _Result);
            }

            return _Result;
        }
    }
}
