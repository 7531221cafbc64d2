using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>User Notes D1.4a/b</summary>
    /// <remarks>This parameter was specifically selected by the Seismcic Committee to be equal to that of seismic compact 
    /// limit of flange width-to-thickness ratio found for HSS in the Specification Table B4.1b</remarks>
    public class EqHSSSeismicallyCompactLimit : EqEquation
    {
        /// <summary>
        /// Unlike the other width-to-thickness limits here, this one is linear in E/F_y with no
        /// square root, so its log template must not show a square-root exponent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            //Create Info to write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.044*{8}/{9}) = {7} * (0.044*{10}/{11}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.044*{7}/{8} = 0.044*{9}/{10} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
        }
        /// <summary>User Notes D1.4a/b. This parameter was specifically selected by the Seismcic Committee to
        /// be equal to that of seismic compact limit of flange width-to-thickness ratio found for HSS in
        /// the Specification Table B4.1b</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // The result is dimensionless, so E and F_y need the same units. With E = 200e9 Pa and
            // F_y = 345e6 Pa the limit is 0.044 * 579.7 ≈ 25.51. Because F_y divides directly, a
            // 10% higher yield stress lowers the limit by about 9%.
            double Result = TimesFactor * (0.044 * E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, E, F_y, Result);

            return Result;
        }
        /// <summary>User Notes D1.4a/b. This parameter was specifically selected by the Seismcic Committee to
        /// be equal to that of seismic compact limit of flange width-to-thickness ratio found for HSS in
        /// the Specification Table B4.1b</summary>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double Calc(double E, double F_y)
        {
            // Because this is floating-point division, a zero F_y gives an infinite limit rather
            // than an exception.
            double Result = 0.044 * E / F_y;

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, E, F_y, Result);

            return Result;
        }
    }
}
