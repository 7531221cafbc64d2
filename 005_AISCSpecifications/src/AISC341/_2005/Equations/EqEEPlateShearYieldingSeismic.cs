using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>AISC 341-05 Eq. P9-8-9 or 358 Eq. 6.9-10</summary>
    /// <remarks>To prevent shear yielding of the end-plate, the seismic shear yield strength of the end-plate is adjusted by 
    /// a resistance or safety factor and is limited by the beam expected shear strength, Eq. 6.9-9.</remarks>
    public class EqEEPlateShearYieldingSeismic : EqEquation
    {
        /// <summary>
        /// Writes the inputs to the document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="PhiOmega_d">The phi omega d.</param>
        /// <param name="F_yp">The f typ.</param>
        /// <param name="b_p">The b p.</param>
        /// <param name="t_p">The t p.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double F_yp, double b_p, double t_p, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_v), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega_d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p), PhiOmega_d.ToSmartString(), F_yp.ToSmartString(DataType.Pascal), b_p.ToSmartString(DataType.Meter), t_p.ToSmartString(DataType.Meter), Result.ToSmartString(DataType.Newton) }, "AISC 358 Eq. 6.9-10");
            else
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_v), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega_d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p), PhiOmega_d.ToSmartString(), F_yp.ToSmartString(DataType.Pascal), b_p.ToSmartString(DataType.Meter), t_p.ToSmartString(DataType.Meter), Result.ToSmartString(DataType.Newton) }, "AISC 358 Eq. 6.9-10");
        }
        /// <summary>AISC 341-05 Eq. P9-8-9 or 358 Eq. 6.9-10</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega_d">Seismic Safety Factor</param>
        /// <param name="F_yp">Specified minimum yield stress of the plate</param>
        /// <param name="b_p">Plate width (taken as perpendicular distance between edge bolt lines)</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double PhiOmega_d, double F_yp, double b_p, double t_p)
        {
            // Units follow the log: F_yp in pascals, b_p and t_p in metres, and the result in
            // newtons. With PhiOmega_d = 1.0, F_yp = 345e6 Pa, b_p = 0.2 m and t_p = 0.025 m the
            // result is 0.6 * 345e6 * 0.2 * 0.025 = 1,035,000 N. Thickness is linear here but
            // squared in the plate flexural yield equation, so a change in thickness moves the two
            // limits by different ratios.
            double Result = TimesFactor * (PhiOmega_d * 0.6 * F_yp * b_p * t_p);

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_d, F_yp, b_p, t_p, Result);

            // Only the plate strength is returned. The limit by the beam expected shear strength
            // named in the class remarks is not applied in this class.
            return Result;
        }
        /// <summary>AISC 341-05 Eq. P9-8-9 or 358 Eq. 6.9-10</summary>
        /// <param name="PhiOmega_d">Seismic Safety Factor</param>
        /// <param name="F_yp">Specified minimum yield stress of the plate</param>
        /// <param name="b_p">Plate width (taken as perpendicular distance between edge bolt lines)</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns></returns>
        public static double Calc(double PhiOmega_d, double F_yp, double b_p, double t_p)
        {
            // In this unfactored overload, keep the 0.6 and the terms in step with the factored
            // one.
            double Result = PhiOmega_d * 0.6 * F_yp * b_p * t_p;

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_d, F_yp, b_p, t_p, Result);

            return Result;
        }
    }
}
