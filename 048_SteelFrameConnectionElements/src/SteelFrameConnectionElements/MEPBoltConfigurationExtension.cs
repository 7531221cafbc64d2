/*
 * Extension test true only for MEPBoltConfiguration.Four; any other value gives false.
 */
namespace SteelFrameConnectionElements
{
    public static class MEPBoltConfigurationExtension
    {
        public static bool IsFourBolts(this MEPBoltConfiguration s)
        {
            return s == MEPBoltConfiguration.Four;
        }
    }
}
