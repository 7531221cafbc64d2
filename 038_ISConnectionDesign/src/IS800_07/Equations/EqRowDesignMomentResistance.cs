using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design moment resistance of a bolt row: the row's lever arm times its design resistance,
    /// logged as EC3-8 Eq. 6.25.
    /// </summary>
    public class EqRowDesignMomentResistance : EqEquation

    {
        /// <summary>
        /// The result is formatted as a moment, while the inputs are formatted as a length and a
        /// force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_r, double F_jrRd, double Result)
        {
            // The scaled and plain layouts differ only by the TimesFactor term and its index
            // shift.
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog
                    ("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(96), TimesFactor.ToSmartString(), NomenclatureMEP.DisplayName(46), NomenclatureMEP.DisplayName(95), h_r.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), F_jrRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Moment, lead: "{2}[", trail: "]{2}") }, 
                        "[EC3-8] Eq.6.25", Priority: EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog
                    ("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(96), NomenclatureMEP.DisplayName(46), NomenclatureMEP.DisplayName(95), h_r.ToSmartString(DataType.Length, lead: "{2}[", trail: "]{2}"), F_jrRd.ToSmartString(DataType.Force, lead: "{2}[", trail: "]{2}"), Result.ToSmartString
                                                   (DataType.Moment, lead: "{2}[", trail: "]{2}") }, 
                        "[EC3-8] Eq.6.25", Priority: EQuationPriority.Medium);

        }

        /// <summary>
        /// Calculates the design moment resistance of a bolt row
        /// </summary>
        /// <param name="TimesFactor">multiplies the equation by TimesFactor (used for multi bolt calculation)</param>        
        /// <param name="h_r">lever arm of the bolt row</param>
        /// <param name="F_jrRd">design resistance of the bolt row</param>
        /// <returns>Design moment resistance of the bolt row</returns>
        public static double Calc(double TimesFactor, double h_r, double F_jrRd)
        {
            // Example: 2 * (0.3 * 100) = 60 in the product of the caller's length and force units.
            var result = TimesFactor * (h_r * F_jrRd);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, h_r, F_jrRd, result);
            return result;
        }

        /// <summary>
        /// Calculates the design moment resistance of a bolt row
        /// </summary>
        /// <param name="h_r">lever arm of the bolt row</param>
        /// <param name="F_jrRd">design resistance of the bolt row</param>
        /// <returns>Design moment resistance of the bolt row</returns>
        public static double Calc(double h_r, double F_jrRd)
        {
            // A negative lever arm gives a negative moment; there is no check.
            var result = h_r * F_jrRd;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, h_r, F_jrRd, result);
            return result;
        }

    }
}
