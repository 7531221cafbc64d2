/*
 * Groups two welds of any type R, one for the haunch flange and one joining its web to the beam;
 * both can be replaced after construction.
 */
namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// RWeldsHaunchInfo — weld set for a haunch
    /// </summary>
    public struct RWeldsHaunchInfo<R>
    {
        private R FFlange;
        private R FWebToBeam;

        public RWeldsHaunchInfo(R Flange, R WebToBeam)
        {
            FFlange = Flange;
            FWebToBeam = WebToBeam;
        }

        public R Flange { get => FFlange; set => FFlange = value; }
        public R WebToBeam { get => FWebToBeam; set => FWebToBeam = value; }
    }
}
