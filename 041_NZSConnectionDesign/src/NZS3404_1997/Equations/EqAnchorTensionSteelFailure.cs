/*
 * Computes an anchor's steel tension capacity as phi times N_s, optionally scaled by a times
 * factor, and returns it. Each Calc overload computes the value first, then, only while logging is
 * active, hands the inputs and result to WriteToLog, which records the equation with its symbols
 * under clause 17.5.7.1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorTensionSteelFailure : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double N_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill placeholders {0} to {5}, so named values start
                // at {6}; {5} wraps the result.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               	NomenclatureAnchor.DisplayName(NomenclatureAnchor.PropertyBase.N_TFSSExt),// {6}
               	TimesFactor.ToSmartString(DataType.NumberGeneric),//{7}
               	NomenclatureAnchor.DisplayName(NomenclatureAnchor.PropertyBase.phi_TFSS), //{8}
               	NomenclatureAnchor.DisplayName(NomenclatureAnchor.PropertyBase.N_s), // {9}
                phi.ToSmartString(DataType.NumberGeneric), //{10}
                N_s.ToSmartString(),//{11}
                Result.ToSmartString() //{12}
                },
                "Cl. 17.5.7.1", EQuationPriority.High);
            }
            else
            {
                // Without the factor, each later placeholder index drops by one, so {7} here is
                // the phi symbol.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               	NomenclatureAnchor.DisplayName(NomenclatureAnchor.PropertyBase.N_TFSSExt),// {6}
               	NomenclatureAnchor.DisplayName(NomenclatureAnchor.PropertyBase.phi_TFSS),//{7}
               	NomenclatureAnchor.DisplayName(NomenclatureAnchor.PropertyBase.N_s), // {8}
                phi.ToSmartString(DataType.NumberGeneric), //{9}
                N_s.ToSmartString(),//{10}
                Result.ToSmartString() //{11}
                },
                "Cl. 17.5.7.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double N_s)
        {
            // Example: factor 0.75, phi 0.75, N_s 200 gives 0.75 * 150 = 112.5.
            double Result = TimesFactor * (phi * N_s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, N_s, Result);

            return Result;
        }

        public static double Calc(double phi, double N_s)
        {
            double Result = phi * N_s;

            if (IsLogginActive())
                WriteToLog(1, phi, N_s, Result);

            return Result;
        }
    }
}
