/*
 * Scales an axial force by a coefficient k_w, optionally times an extra factor, and logs the
 * worked equation when logging is active. Both Calc overloads compute first and then call the
 * single WriteToLog, which selects its template with MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAxialForceOnWebSimplifiedMethod : EqEquation
    {
        private static void WriteToLog( double TimesFactor, double k_w, double N_xx, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The letter N in the symbolic half is literal text rather than a nomenclature
                // name, while the numeric half shows N_xx as a force. k_w is dimensionless and is
                // printed without units.
                AddEquationToLog("{6} = {7} * ({8}*N) = {7} * ({9}*{10}) = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.AxialForceOnWebSimplifiedMethod),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.k_w),
                        k_w.ToSmartString(),
                        N_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG13 Sec. 3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*N = {8}*{9} = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.AxialForceOnWebSimplifiedMethod),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.k_w),
                        k_w.ToSmartString(),
                        N_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG13 Sec. 3", EQuationPriority.High);
            }
        }

        /// <summary>
        /// k_w = 0.5 and N_xx = 200 give 100, and a factor of 1.5 makes it 150. A negative k_w or
        /// force flips the sign without any check.
        /// </summary>
        public static double Calc( double TimesFactor,  double k_w, double N_xx)
        {
            var returnValue = TimesFactor * (k_w * N_xx);

            if (IsLogginActive()) WriteToLog(TimesFactor, k_w, N_xx, returnValue);

            return returnValue;
        }

        /// <summary>
        /// Logs with factor 1 so the recorded value equals the unscaled return.
        /// </summary>
        public static double Calc(double k_w, double N_xx)
        {
            var returnValue = k_w * N_xx;

            if (IsLogginActive()) WriteToLog(1,  k_w, N_xx, returnValue);

            return returnValue;
        }
    }
}
