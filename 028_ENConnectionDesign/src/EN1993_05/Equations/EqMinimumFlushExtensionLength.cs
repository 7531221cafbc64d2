using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Minimum extension length for a flush end plate, taken as the plate thickness plus the weld
    /// size.
    /// </summary>
    public class EqMinimumFlushExtensionLength : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor, double t_p, double s, double Result)
        {  
            // Overloads without a factor pass 1.0 and get the plain sum in the report.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(98), TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(460), Nomenclature.DisplayName(431), t_p.ToSmartString(DataType.Length), s.ToSmartString(DataType.Length), 
                    Result.ToSmartString(DataType.Length) }, "", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(98), Nomenclature.DisplayName(460), Nomenclature.DisplayName(431), 
                    t_p.ToSmartString(DataType.Length), s.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, "", EQuationPriority.High);
            }
        }
        #endregion

        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A method to calculate the minimum extension length for endplate connected flush.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="t_p">The thickness of the endplate.</param>
        /// <param name="s">The weld size at endplate for a flush end-plate.</param>
        public static double Calc(double TimesFactor, double t_p, double s)
        {
            // The factor scales the sum, not each term. t_p = 15, s = 8 and a factor of 1.2 give
            // 27.6.
            double l_r_Result = TimesFactor * (t_p + s);
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_p, s, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A method to calculate the minimum extension length for endplate connected flush.
        /// </summary>
        /// <param name="t_p">The thickness of the endplate.</param>
        /// <param name="s">The weld size at endplate for a flush end-plate.</param>
        public static double Calc(double t_p, double s)
        {
            // Example: t_p = 15 and s = 8 give 23. Both inputs must be in the same length unit,
            // because nothing converts them.
            double l_r_Result = t_p + s;
            if (IsLogginActive()) { WriteToLog(1.0, t_p, s, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
