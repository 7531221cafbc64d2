/*
 * Draws and sizes a brace made of a round bar, whose face thickness and out-of-plane depth are
 * both the bar diameter. When the connector is a BoltedPlateRoundBarConnector, the drawing length
 * and bar placement come from that connector. DrawBrace lets the base draw first and then adds the
 * bar itself.
 */
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Members
{
    public abstract class BraceRoundBar : TDirectlyConnectedBraceDXF
    {
        private void DrawBraceMember(Id3d d3d, bool membersVisible)
        {
            if (!membersVisible)
                return;

            if (!(DirectlyConnector is BoltedPlateRoundBarConnector))
                return;

            // The bar is offset out of plane by half the gusset thickness plus the connector's
            // horizontal eccentricity, and along its axis by half its drawn length plus the
            // longitudinal eccentricity. PushMatrix and PopMatrix keep these moves from reaching
            // later drawing.
            double sectionMinusGussetPlateThickness = (GetGussetPlate().tp / 2) + (DirectlyConnector as BoltedPlateRoundBarConnector).HorizontalDrawingEccentricity;
            double astt = (GetDrawingLength() / 2) + (DirectlyConnector as BoltedPlateRoundBarConnector).LongitudinalDrawingEccentricity;

            d3d.PushMatrix();

            d3d.Translate(astt, 0, -sectionMinusGussetPlateThickness);
            d3d.RotateAboutY(90);

            var SectionDimentions = this.SectionDimentions;
            d3d.DrawSectionRoundBar(SectionDimentions.d, GetDrawingLength());
            d3d.PopMatrix();
        }

        // ------------------


        protected override double GetDrawingLength()
        {
            if (DirectlyConnector is BoltedPlateRoundBarConnector)
                return (DirectlyConnector as BoltedPlateRoundBarConnector).BraceDrawingLength;

            return base.GetDrawingLength();
        }

        protected override xyz GetBoltedBraceConnectorFinalPoint()
        {
            // The end point lies two brace lengths along x and one connector width along y from
            // the connector's start point.
            return GetConnectorInitialPoint() + new xyz( 2* DirectlyConnector.BraceLength, DirectlyConnector.GetWidth() );
        }

        protected override void SetConnectorType(ConnectionTypes Value)
        {
            base.SetConnectorType(Value);
        }

        protected override double GetBraceFaceThickness()
        {
            return SectionDimentions.d;
        }

        protected override double GetSectionCG()
        {
            return 0;
        }

        protected override double GetOutOfPlaneDepth()
        {
            return SectionDimentions.d;
        }

        protected override void DrawBrace(Id3d d3d, bool membersVisible)
        {
            base.DrawBrace(d3d, membersVisible);

            DrawBraceMember(d3d, membersVisible);
        }

        public BraceRoundBar(Section section) : base(section)
        {
        }
    }
}
