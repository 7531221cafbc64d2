/*
 * Groups three welds of any type R, for an I-section's top flange, bottom flange and web, together
 * with the beam's section dimensions. The welds can be replaced later, but the section is fixed at
 * construction.
 */
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// RWeldsIInfo — weld set for an I-section
    /// </summary>
    public struct RWeldsIInfo<R>
    {
        private readonly RSectionIDimensions FBeamSection;
        private R FTopFlange;
        private R FBottomFlange;
        private R FWeb;

        public RWeldsIInfo(RSectionIDimensions BeamSection, R TopFlange, R BottomFlange, R Web)
        {
            FBeamSection = BeamSection;
            FTopFlange = TopFlange;
            FBottomFlange = BottomFlange;
            FWeb = Web;
        }

        public RSectionIDimensions BeamSection => FBeamSection;
        public R TopFlange { get => FTopFlange; set => FTopFlange = value; }
        public R BottomFlange { get => FBottomFlange; set => FBottomFlange = value; }
        public R Web { get => FWeb; set => FWeb = value; }
    }
}
