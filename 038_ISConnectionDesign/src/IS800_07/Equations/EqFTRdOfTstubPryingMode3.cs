/*
 * Computes a T-stub tension resistance as a factor times a given sum of bolt tension resistances.
 * When logging is active, it records the equation with its values. Both Calc overloads compute the
 * result first and then pass it to the private WriteToLog. The one-argument overload uses a factor
 * of 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// f_t_Rd for Equivalent T-stub in Prying Mode 3 on Beam Flange, Table 6.2
    /// </summary>
    public class EqFTRdOfTstubPryingMode3 : EqEquation
    {
        /// <summary>
        /// Template slots are filled by position from the string array: six fixed tokens, then the
        /// result name, then symbols and formatted values. Inserting or removing an entry shifts
        /// every later slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double SumF_tRd, double Result)
        {
            // MustApplyTimesFactor alone picks the layout. In the factored layout, slot 7 holds
            // the factor and appears on both sides of the substitution.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(29),
                    TimesFactor.ToSmartString(General.Core.DataType.Undefined),
                    NomenclatureMEP.DisplayName(79),
                    SumF_tRd.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}") },
                    "[EC3-8] Table 6.2", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(29),
                    NomenclatureMEP.DisplayName(79),
                    SumF_tRd.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}") },
                    "[EC3-8] Table 6.2", EQuationPriority.High);
        }

        /// <summary>
        /// This equation calculates the sum of tension resistance for the T-stub.
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="SumF_tRd">Sum of the bolts' tension resistances (N)</param>
        /// <returns>Tension Resistance (N)</returns>
        public static double Calc(double TimesFactor, double SumF_tRd)
        {
            // Example: a factor of 0.9 and SumF_tRd of 200000 N give 180000 N. A zero factor or
            // sum gives 0.
            double _result = TimesFactor * SumF_tRd;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, SumF_tRd, _result);
            }

            return _result;
        }

        public static double Calc(double SumF_tRd)
        {
            // The sum is returned unchanged. Logging passes 1.0 so that this overload shares
            // WriteToLog with the factored one.
            double _result = SumF_tRd;

            if (IsLogginActive())
                WriteToLog(1.0, SumF_tRd, _result);

            return _result;
        }

    }

}
