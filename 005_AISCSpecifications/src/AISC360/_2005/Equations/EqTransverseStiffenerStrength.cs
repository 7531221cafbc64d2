/*
 * Computes a stiffener strength as the product of a resistance factor, a yield stress and a
 * stiffener area. The result can optionally be scaled, and it is logged citing DG13 Eq. 4.3-1 at
 * medium priority. Calc computes first and logs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTransverseStiffenerStrength : EqEquation
    {
        /// <summary>
        /// The single PhiOmega value is displayed under the Omega symbol and the result under the
        /// PhiRn symbol. Values are formatted as dimensionless, Stress, Area and Force in that
        /// order, and the factor branch inserts the multiplier at {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_st, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = " +
                    "{7} * ({11}*{12}*{13}) = " +
                    "{5}{14}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiRn),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_st),
                    PhiOmega.ToSmartString(DataType.NoDimension),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_st.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "DG13 Eq. 4.3-1", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = " +
                    "{10}*{11}*{12} = " +
                    "{5}{13}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiRn),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_st),
                    PhiOmega.ToSmartString(DataType.NoDimension),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_st.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "DG13 Eq. 4.3-1", EQuationPriority.Medium);
        }

        /// <summary>
        /// The equation only multiplies, so PhiOmega is applied exactly as passed and is never
        /// divided into the product. Example: 0.9 * 50 * 4 = 180 before TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_st)
        {
            double Result = TimesFactor * (PhiOmega * F_y * A_st);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, A_st, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y, double A_st)
        {
            double Result = (PhiOmega * F_y * A_st);
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_y, A_st, Result);

            return Result;
        }
    }
}
