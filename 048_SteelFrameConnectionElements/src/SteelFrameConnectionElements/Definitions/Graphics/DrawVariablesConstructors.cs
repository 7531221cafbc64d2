/*
 * Lists constructor choices for draw variables. CreateAsConnectorFrontXFrontY is first and so is
 * the default, and inserting a member shifts the later numbers.
 */
namespace SteelFrameConnectionElements.Definitions.Graphics
{
    public enum DrawVariablesConstructors
    {
        CreateAsConnectorFrontXFrontY,
        CreateAsConnectorFrontXFrontYTopY,
        CreateAsConnectorTopXTopYLateralY,
        CreateAsShearLugLateralXLateralYFrontX,
        CreateAsShearLugLateralYFrontXFrontY,
        CreateAsTransverseStiffenerTopXTopYLateralX,
        CreateAsEndPlateFrontXFrontY
    }
}
