/*
 * Draws the DXF output for a brace joined to its gusset by claw angles, splice plates, or both.
 * For each connector that is present, a place-marker leader is drawn first and then the connector
 * draws its own main view. The marker runs from a point on the part of the connector that lies off
 * the gusset to a point offset by about 1.1 times the drawing length. Claw angles on both sides
 * get a second marker drawn under a vertical flip. The DXF variable handler set on the brace is
 * also handed to both connectors.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TClawedSplicedBraceDXF : Members.TClawedSplicedBrace{
        private void DrawClawAnglePlaceMarker(IDxf Dxf){
            this.DrawPlaceMarkerConnector(
                Dxf,
                this.GetPlaceMarkerInitialPoint(GussetToBraceConnectors.ClawAngle),
                this.GetPlaceMarkerFinalPoint(GussetToBraceConnectors.ClawAngle),
                this.ClawAngles.ID
                );

            // Only when claw angles sit on both sides is the same marker drawn again, mirrored;
            // PushMatrix/PopMatrix keep the flip from affecting anything drawn afterwards.
            if (!this.ClawAngles.JustOneSide){
                Dxf.PushMatrix();
                Dxf.FlipVertical();

                this.DrawPlaceMarkerConnector(
                    Dxf,
                    (this.GetPlaceMarkerInitialPoint(GussetToBraceConnectors.ClawAngle)),
                    (this.GetPlaceMarkerFinalPoint(GussetToBraceConnectors.ClawAngle)),
                     ClawAngles.ID
                    );

                Dxf.PopMatrix();
            }
        }
        private void DrawSplicePlatePlaceMarker(IDxf Dxf){
            this.DrawPlaceMarkerConnector(
                Dxf,
                this.GetPlaceMarkerInitialPoint(GussetToBraceConnectors.SplicePlate),
                this.GetPlaceMarkerFinalPoint(GussetToBraceConnectors.SplicePlate),
                this.SplicePlates.ID
                );
        }
        private xyz GetPlaceMarkerInitialPoint(GussetToBraceConnectors Connector){
            switch (Connector){
                case GussetToBraceConnectors.ClawAngle:
                    // x is the claw-angle length not on the gusset; y is eccentricity plus half
                    // the section depth plus half the gusset-side leg. Example: Length 300,
                    // LengthOnGusset 150, Eccentricity 0, d 200, leg 100 gives (150, 150).
                    return new xyz(this.ClawAngles.Length - this.ClawAngles.LengthOnGusset, this.ClawAngles.Eccentricity + this.Section.d / 2.0 + this.ClawAngles.GussetSideLeg / 2.0);

                case GussetToBraceConnectors.SplicePlate:
                    return new xyz(this.SplicePlates.Length - this.SplicePlates.LengthOnGusset, this.SplicePlates.Eccentricity);

                default:
                    return xyz.ZERO;
            }
        }

        private xyz GetPlaceMarkerFinalPoint(GussetToBraceConnectors Connector){
            switch (Connector){
                case GussetToBraceConnectors.ClawAngle:
                    // Adds (1.1 × drawing length − half the angle length, gusset-side leg) to the
                    // start point. With drawing length 1000 and the example above, the marker ends
                    // at (1100, 250).
                    return this.GetPlaceMarkerInitialPoint(Connector) + new xyz(this.GetDrawingLength() * 1.1 - this.ClawAngles.Length / 2.0, this.ClawAngles.GussetSideLeg);

                case GussetToBraceConnectors.SplicePlate:
                    return this.GetPlaceMarkerInitialPoint(Connector) + new xyz(this.GetDrawingLength() * 1.1 - this.SplicePlates.Length / 2.0, this.SplicePlates.Width / 2.0);

                default:
                    return xyz.ZERO;
            }
        }

        /// <summary>
        /// Each connector is optional, so the handler is only passed to connectors that exist.
        /// </summary>
        protected override void SetOnDxfVariable(TOnDxfVariable Value){
            base.SetOnDxfVariable(Value);

            if (this.ClawAngles != null)
                this.ClawAngles.OnDxfVariable = Value;

            if (this.SplicePlates != null)
                this.SplicePlates.OnDxfVariable = Value;
        }

        protected override void DrawDxfConnectors(IDxf Dxf){
            if (this.ClawAngles != null){

                DrawClawAnglePlaceMarker(Dxf);
                this.ClawAngles.DrawDxfMainView(Dxf);

            }
            if (this.SplicePlates != null){

                DrawSplicePlatePlaceMarker(Dxf);
                this.SplicePlates.DrawDxfMainView(Dxf);

            }
        }

        public TClawedSplicedBraceDXF(Section Section) : base(Section){}
    }
}
