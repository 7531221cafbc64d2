using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>AISC 341-05 Eq. P9-8-11 or 358 Eq. 6.9-11</summary>
    /// <remarks>Adjusting the nominal shear rupture strength by the seismic resistance or safety factor gives Eq. 6.9-11 for 
    /// the seismic ultimate rupture strength in shear. Previous recommended that this limit state strength not be increased 
    /// by a yield-to-tensile ratio (Ry-FuList) because significant yielding cannot occur at the column-flange interface 
    /// because of spalling and fracture of the beam flange or weld, and the potential for brittle fracture. In both 
    /// commentaries, these statements apply to all of the seismic ultimate strength equations.</remarks>
    public class EqEEPlateShearRuptureSeismic : EqEquation
    {
        /// <summary>
        /// Writes the inputs to the document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="PhiOmega_n">The phi omega n.</param>
        /// <param name="F_up">The f up.</param>
        /// <param name="A_n">The a n.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega_n, double F_up, double A_n, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_v), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega_ComplimentVertical), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n), PhiOmega_n.ToSmartString(), F_up.ToSmartString(DataType.Pascal), A_n.ToSmartString(DataType.Meter2), Result.ToSmartString(DataType.Newton) }, "AISC 358 Eq. 6.9-11");
            else
                AddEquationToLog("{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_v), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega_ComplimentVertical), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n), PhiOmega_n.ToSmartString(), F_up.ToSmartString(DataType.Pascal), A_n.ToSmartString(DataType.Meter2), Result.ToSmartString(DataType.Newton) }, "AISC 358 Eq. 6.9-11");
        }
        /// <summary>AISC 341-05 Eq. P9-8-11 or 358 Eq. 6.9-11</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega_n"></param>
        /// <param name="F_up"></param>
        /// <param name="A_n"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double PhiOmega_n, double F_up, double A_n)
        {
            // The 0.6 turns the plate tensile strength into a shear rupture stress. Units follow
            // the log: F_up in pascals, A_n in square metres, and the result in newtons. With
            // PhiOmega_n = 0.9, F_up = 450e6 Pa and A_n = 0.002 m² the result is 0.9 * 0.6 * 450e6
            // * 0.002 = 486,000 N. No expected-strength multiplier appears, in line with the class
            // remarks that this limit is not increased for expected material strength.
            double Result = TimesFactor * (PhiOmega_n * 0.6 * F_up * A_n);

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_n, F_up, A_n, Result);

            return Result;
        }
        /// <summary>AISC 341-05 Eq. P9-8-11 or 358 Eq. 6.9-11</summary>
        /// <param name="PhiOmega_n"></param>
        /// <param name="F_up"></param>
        /// <param name="A_n"></param>
        /// <returns></returns>
        public static double Calc(double PhiOmega_n, double F_up, double A_n)
        {
            // The equation in this unfactored overload must stay the same as in the factored one.
            // A zero A_n or F_up gives a zero strength and raises no error.
            double Result = PhiOmega_n * 0.6 * F_up * A_n;

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_n, F_up, A_n, Result);

            return Result;
        }
    }
}
