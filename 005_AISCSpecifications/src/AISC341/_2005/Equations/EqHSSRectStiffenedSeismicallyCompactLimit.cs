using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>P-C-2 in 341-05; User Notes D1.4a/b</summary>
    /// <remarks>Values for this parameter were specifically selected by the Seismic Provisions to be equal to each other</remarks>
    public class EqHSSRectStiffenedSeismicallyCompactLimit : EqEquation
    {
        /// <summary>
        /// Writes the inputs to the document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="E">The e.</param>
        /// <param name="F_y">The f y.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.64*({8}/{9}){1}1/2{1}) = {7} * (0.64*({10}/{11}){1}1/2{1}) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.64*({7}/{8}){1}1/2{1} = 0.64*({9}/{10}){1}1/2{1} = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.lambda_hd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), E.ToSmartString(DataType.Pascal), F_y.ToSmartString(DataType.Pascal), Result.ToSmartString() }, "Seismic Manual Table I-8-1", EQuationPriority.Low);
        }
        /// <summary>P-C-2 in 341-05; User Notes D1.4a/b</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // E and F_y appear only as a ratio, so any consistent units work, and the result is a
            // dimensionless width-to-thickness limit. With E = 200e9 Pa and F_y = 345e6 Pa,
            // sqrt(579.7) ≈ 24.08 and the limit is about 15.41. A zero F_y makes the ratio
            // infinite, and a negative one gives NaN from Math.Sqrt.
            double Result = TimesFactor * (0.64 * Math.Sqrt(E / F_y));

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, E, F_y, Result);

            return Result;
        }
        /// <summary>P-C-2 in 341-05; User Notes D1.4a/b</summary>
        /// <param name="E"></param>
        /// <param name="F_y"></param>
        /// <returns></returns>
        public static double Calc(double E, double F_y)
        {
            // The report entry for this unfactored overload is logged at low priority. It cites
            // Seismic Manual Table I-8-1 rather than the 341 clause in the summary.
            double Result = 0.64 * Math.Sqrt(E / F_y);

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, E, F_y, Result);

            return Result;
        }
    }
}
