/*
 * Divides A_e by A_g, optionally scaled by a times factor, and logs the working when logging is
 * active. Each overload computes the quotient once and passes it to WriteToLog with the inputs.
 * WriteToLog chooses the factored or plain template and formats the two areas with DataType.Area.
 * It formats the result with no data type, because the result is a dimensionless ratio of two
 * areas.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacityNominalKf : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_e, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice, once in the symbolic form and once in the numeric form, and
                // both times it is the formatted TimesFactor.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(280), TimesFactor.ToSmartString(), Nomenclature.DisplayName(7), Nomenclature.DisplayName(30),
                A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(280), Nomenclature.DisplayName(7), Nomenclature.DisplayName(30),
                A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_e, double A_g)
        {
            // Example: A_e 2400 and A_g 3000 give 0.8. A_g of zero raises no exception, because
            // this is double division and it yields infinity or NaN.
            double result = TimesFactor * (A_e / A_g);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_e, A_g, result);
            }

            return result;
        }

        public static double Calc(double A_e, double A_g)
        {
            double result = A_e / A_g;

            if (IsLogginActive())
            {
                // Passes 1 so the log follows the same template choice as an explicit factor of 1.
                WriteToLog(1, A_e, A_g, result);
            }

            return result;
        }
    }
}
