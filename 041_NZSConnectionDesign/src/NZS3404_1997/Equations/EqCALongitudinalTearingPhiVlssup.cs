using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation phiVlssup = n_p * Z_e * minSupportLongitudinalTearing, from code NZS3404-1997
    /// </summary>
    public class EqCALongitudinalTearingPhiVlssup : EqEquation
    {
        /// <summary>
        /// Logs phiVlssup. DisplayName 80 is the result, and 34, 55 and 81 are the three inputs.
        /// n_p and Z_e are printed as plain numbers, while the tearing term and the result are
        /// formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double Z_e, double minSupportLongitudinalTearing, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   NomenclatureCleatAngle.DisplayName(80), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(34), NomenclatureCleatAngle.DisplayName(55), NomenclatureCleatAngle.DisplayName(81),
                   n_p.ToSmartString(), Z_e.ToSmartString(), minSupportLongitudinalTearing.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                   "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   NomenclatureCleatAngle.DisplayName(80), NomenclatureCleatAngle.DisplayName(34), NomenclatureCleatAngle.DisplayName(55), NomenclatureCleatAngle.DisplayName(81),
                   n_p.ToSmartString(), Z_e.ToSmartString(), minSupportLongitudinalTearing.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                   "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="n_p">Part of equation. Get it from EqCABoltNumber</param>
        /// <param name="Z_e">Part of equation.</param>
        /// <param name="minSupportLongitudinalTearing">Part of equation. Get it from EqCAMinLongitudinalTearingphiVlssupi</param>
        /// <returns>The calculation result of the equation</returns>
        public static double Calc(double TimesFactor, double n_p, double Z_e, double minSupportLongitudinalTearing)
        {
            // e.g. 3 * 0.9 * 100 = 270 before the factor. Operand order matters only for the
            // logged working, and an n_p of 0 gives zero capacity.
            double lresult = TimesFactor * (n_p * Z_e * minSupportLongitudinalTearing);
            if (IsLogginActive()) { WriteToLog(TimesFactor, n_p, Z_e, minSupportLongitudinalTearing, lresult); }
            return lresult; 
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="n_p">Part of equation. Get it from EqCABoltNumber</param>
        /// <param name="Z_e">Part of equation.</param>
        /// <param name="minSupportLongitudinalTearing">Part of equation. Get it from EqCAMinLongitudinalTearingphiVlssupi</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double n_p, double Z_e, double minSupportLongitudinalTearing)
        {
            // Unscaled product. n_p is a double, so a fractional value is used as given.
            double lresult = n_p * Z_e * minSupportLongitudinalTearing;
            if (IsLogginActive()) { WriteToLog(1, n_p, Z_e, minSupportLongitudinalTearing, lresult); }
            return lresult;
        }
    }
}
