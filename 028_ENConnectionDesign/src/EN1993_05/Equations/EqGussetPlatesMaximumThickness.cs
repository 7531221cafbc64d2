using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    ///<summary>Largest gusset and tab plate thickness for which the lapped gusset buckling check
    /// (SCI P358, the cases of LappedGussetBucklingBehavior) is applied: 20 mm. No file gives the
    /// figure; it is the bound chosen for the method's range of plates (see DesignCodeEN.SplicesAndJoints.cs).</summary>
    public class EqGussetPlatesMaximumThickness : EqEquation
    {
        public static double Calc()
        {
            double Result = 20.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("{6}{3}max{3} = {5}{7}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.t_guss),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
