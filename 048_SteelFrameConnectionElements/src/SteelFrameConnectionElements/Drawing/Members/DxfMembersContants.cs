/*
 * Holds two fraction constants, 0.05 for X and 0.2 for Y.
 */
namespace SteelFrameConnectionElements.Drawing.Members
{
    public static class DxfMembersContants
    {
        public const double PERCENTAGE_BROKEN_X = 0.05;
        public const double PERCENTAGE_BROKEY_Y = 0.2;
    }
}
