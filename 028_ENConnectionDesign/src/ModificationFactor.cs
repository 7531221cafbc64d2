/*
 * COM-visible selector, Constant, Equation or Table, paired with factor values elsewhere.
 */
namespace ENConnectionDesign
{
    using System.Runtime.InteropServices;

    [Guid("61239519-768E-40C2-957D-C496FB741F58")]
    [ComVisible(true)]
    public enum ModificationFactor
    {        
        Constant,        
        Equation,        
        Table     
    }
}
