/*
 * Two nomenclature options; lnAISC is first and is the default value.
 */
namespace SteelFrameConnectionElements
{
    public enum Nomenclature { lnAISC, lnBS }
}
