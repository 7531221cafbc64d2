/*
 * Defines a COM-visible welding category enumeration, with values zero and one, used by
 * IAngleCleatBCF.WeldCategory.
 */
namespace ASConnectionDesign
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("83BAA712-9F8E-4589-9F0E-11AB8AC317EE")]
    public enum WeldingCategory
    {
        SP = 0,

        GP = 1
    }
}
