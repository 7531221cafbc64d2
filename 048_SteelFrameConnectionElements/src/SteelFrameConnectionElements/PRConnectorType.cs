/*
 * None is the third member, so the default value is Angle.
 */
namespace SteelFrameConnectionElements
{
    public enum PRConnectorType { Angle, Tee, None, Stiffened, };

}
