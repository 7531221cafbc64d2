/*
 * Draws a round-bar brace for DXF output: the lateral view is a bar of the drawing length and the
 * section's d, the front view draws nothing, and the reinforcement X offset follows the
 * connector's setback.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class BraceRoundBarDxf : BraceRoundBar
    {
        protected override double GetReinforcementOffsetOnX()
        {
            // Only a bolted-plate round-bar connector supplies a setback; any other connector
            // keeps the base class offset.
            if (GetDirectlyConnector() is Connector.BoltedPlateRoundBarConnector)
                return (GetDirectlyConnector() as Connector.BoltedPlateRoundBarConnector).ConnectedMemberSetback;
            else 
                return base.GetReinforcementOffsetOnX();
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            var sec = GetSection();
            Dxf.dxfMemberRoundBar(GetDrawingLength(), sec.d);
        }

        public BraceRoundBarDxf(Section section)
            : base(section)
        {
        }
    }
}
