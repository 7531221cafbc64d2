/*
 * Carries the flange and web weld sizes together as plain doubles in one value type.
 */
namespace JalsaLia.BS5950_00.Design
{
    public struct RWeldsData
    {
        public double FlangeWeldSize;
        public double WebWeldSize;
    }
}
