using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
 
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    

    /// <summary>
    /// First slenderness range for double-coped webs, where lambda is at most 0.7.
    /// </summary>
    public class EqDoubleWebCopedBeam_LambdaLimit1 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            AddEquationToLog("{6} = {7}<=0.7 = {8}<=0.7 = {5}{9}{5}", new []
                {
                   Rounding.StartRoundingBlock, Rounding.EndRoundingBlock, unit1, symbol, ItalicsStart, ItalicsEnd,
                   NomenclatureMembers.DisplayName(NomenclatureMembers.ns_LambdaCheck1_DoubleWeb),
                   NomenclatureMembers.DisplayName(NomenclatureMembers.ns_lambda),
                    lambda.ToSmartString(DataType.Greek),
                    Result.ToString()
                }, ASIManual1_Section66, EQuationPriority.High);
        }
        public static bool Calc(double lambda)
        {
            // The MathEx.ZERO tolerance lets a value at 0.7 that carries rounding error still fall
            // in this range.
            bool Result= lambda <= 0.7 + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);
            }
            return Result;
        }
    }
}
