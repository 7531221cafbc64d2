using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11(3) s
    /// </summary>
    public class EqGussetDepthRatioRectangularMember : EqEquation
    {
        /// <summary>
        /// The result is a plain ratio, so it is printed without a data type, while both inputs are
        /// printed as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor {7} is written twice, so the value slots here are one higher than in
                // the plain form.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.h_p), // Critical depth of the gusset plate residual to the connected member
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.b), // The overall width of the steel RHS parallel to the gusset plate
                    h_p.ToSmartString(DataType.Length), // Critical depth of the gusset plate residual to the connected member
                    b.ToSmartString(DataType.Length), // The overall width of the steel RHS parrallel to the gusset plate
                    Result.ToSmartString() },
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.h_p), // Critical depth of the gusset plate residual to the connected member
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.b), // The overall width of the steel RHS parallel to the gusset plate
                    h_p.ToSmartString(DataType.Length), // Critical depth of the gusset plate residual to the connected member
                    b.ToSmartString(DataType.Length), // The overall width of the steel RHS parrallel to the gusset plate
                    Result.ToSmartString() },
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double h_p, double b)
        {
            // h_p and b must be in the same length unit so that the ratio carries no unit.
            // Example: h_p 300 mm over b 150 mm gives s = 2.
            double Result = TimesFactor * (h_p / b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, b, Result);
            }
            return Result;
        }

        public static double Calc(double h_p, double b)
        {
            // A b of zero gives an infinite or NaN result rather than an exception, because this
            // is double division.
            double Result = h_p / b;

            if (IsLogginActive())
            {
                WriteToLog(1, h_p, b, Result);
            }
            return Result;
        }
    }
}
