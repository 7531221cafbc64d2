/*
 * Draws the lateral view of a directly welded plate connector as DXF. DrawDxf first calls
 * UpdateDxf and writes the titles, then rotates the lateral view by an angle chosen from Location.
 * Only the lateral plate and the lateral dimension overrides produce geometry: a weld symbol along
 * the beam plate, a length dimension, a fillet weld note and an electrode leader. Title position,
 * dimension offset and leader points all scale with the beam plate length L. Command IDs are
 * offset by Location.
 */
namespace SteelFrameConnectionElements
{
    using Bentley.Structural.Units;
    using General.Core.Drawing;
    using MathExtensions;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.LanguageStrings;
    using SteelFrameConnectionElements.Plates;
    using System;

    namespace Connector
    {
        public class TDirectlyWeldedPlateConnectorDXF : TDirectlyWeldedPlateConnector
        {
            /// <summary>
            /// PushAll and PopAll keep the justification and translation local to the title.
            /// </summary>
            private void DrawTitle(IDxf Dxf)
            {
                Dxf.PushAll();
                Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
                // Y is the larger of 30 in and GetTitlePositionY(). For example, if L = 10 in, the
                // limit is 13 in, so the title still sits at 30 in.
                Dxf.Translate(this.GetTitlePositionX(), Math.Max((double) (30.0 * GlobalUnitSystem.Length.In), this.GetTitlePositionY()));
                Dxf.dxfMainTitleViews(this.GetConnectorNameTitle());
                Dxf.dxfTitleForView(this.GetLateralConnectorTitle());
                Dxf.PopAll();
            }

            /// <summary>
            /// The limit is 1.3 × L, so L = 10 gives 13. Both title offsets are derived from it.
            /// </summary>
            private double GetLimitLength() => 
                (base.BeamPlate.L * 1.3);

            /// <summary>
            /// Maps Location codes to a view rotation in degrees. Codes 12, 0x12 and 0x13 give 0
            /// explicitly, and any code not listed also falls through to 0.
            /// </summary>
            private double GetConnectorRotation()
            {
                switch (base.Location)
                {
                    case 11:
                    case 0x15:
                        return 90.0;

                    case 12:
                    case 0x12:
                    case 0x13:
                        return 0.0;

                    case 13:
                    case 0x17:
                    case 0x18:
                        return 90.0;

                    case 14:
                    case 20:
                        return 180.0;

                    case 15:
                    case 0x16:
                        return 270.0;

                    case 0x10:
                        return 180.0;

                    case 0x11:
                        return 270.0;
                }
                return 0.0;
            }

            /// <summary>
            /// The title X offset is +half the limit for 12, 0x12 and 0x13, −half for 14, 0x10 and
            /// 20, and 0 otherwise. With L = 10 this gives +6.5, −6.5 or 0.
            /// </summary>
            private double GetTitlePositionX()
            {
                switch (base.Location)
                {
                    case 12:
                    case 0x12:
                    case 0x13:
                        return (this.GetLimitLength() / 2.0);

                    case 14:
                    case 0x10:
                    case 20:
                        return (-this.GetLimitLength() / 2.0);
                }
                return 0.0;
            }

            /// <summary>
            /// The listed codes use half the limit and every other code uses the full limit. With L
            /// = 10 that is 6.5 or 13, and DrawTitle then raises either value to at least 30 in.
            /// </summary>
            private double GetTitlePositionY()
            {
                switch (base.Location)
                {
                    case 15:
                    case 0x11:
                    case 0x13:
                    case 20:
                    case 0x15:
                    case 0x16:
                        return (this.GetLimitLength() / 2.0);
                }
                return this.GetLimitLength();
            }

            /// <summary>
            /// L / 6. The lateral dimension line sits at −2.5 times this: with L = 12, the size is
            /// 2 and the offset is −5.
            /// </summary>
            private double GetLengthDimSize() => 
                (base.BeamPlate.L / 6.0);

            /// <summary>
            /// Adds Location to a base ID so each location gets its own command ID. For example,
            /// 0x22 (34) with Location 12 gives 46.
            /// </summary>
            private int GetCompleteCommandID(int Id) => 
                (Id + base.Location);

            /// <summary>
            /// Three weld-note points scaled by L. With L = 12 they are (4.8, 0), (8, −1.5) and
            /// (9.23, −1.5).
            /// </summary>
            private xyz[] GetLateralDimensionWeldSizePoints() => 
                new xyz[] { 
                    new xyz((1.2 * base.BeamPlate.L) / 3.0, 0.0), 
                    new xyz(base.BeamPlate.L / 1.5, -base.BeamPlate.L / 8.0), 
                    new xyz(base.BeamPlate.L / 1.3, -base.BeamPlate.L / 8.0)
                };

            /// <summary>
            /// Electrode leader points scaled by L. With L = 12 they are (8.89, −3), (8, −3) and
            /// (1.6, 0).
            /// </summary>
            private xyz[] GetLateralDimensionElectrodePoints() => 
                new xyz[] { 
                    new xyz(base.BeamPlate.L / 1.35, -base.BeamPlate.L / 4.0), 
                    new xyz(base.BeamPlate.L / 1.5, -base.BeamPlate.L / 4.0), 
                    new xyz((1.2 * base.BeamPlate.L) / 9.0, 0.0)
                };

            protected override string GetConnectorNameTitle() => 
                LanguageReport.DirectlyWeldedPlateConnection;

            protected override double GeConnectorVerticalEccentricity() => 
                0.0;

            /// <summary>
            /// The −90° rotation comes before the translation, so the shift of half of
            /// GetLengthOnBeamSide() runs along the rotated axis.
            /// </summary>
            protected override void DrawDxfLateralPlate(IDxf Dxf)
            {
                Dxf.PushMatrix();
                Dxf.Rotate(-90.0);
                Dxf.Translate(0.0, this.GetLengthOnBeamSide() / 2.0);
                Dxf.cdxfWeld(base.BeamPlate.L, this.GetLengthOnBeamSide());
                Dxf.PopMatrix();
            }

            protected override void DrawDxfLateralDimension(IDxf Dxf)
            {
                // Uses the same −90° rotation as DrawDxfLateralPlate, so the dimension and the
                // notes line up with the weld symbol.
                Dxf.PushMatrix();
                Dxf.Rotate(-90.0);
                // The dimension starts at −L/2 and measures L, so it spans −L/2 to L/2.
                RDimensionValues values = new RDimensionValues(Dxf, this.GetCompleteCommandID(0x22), -base.BeamPlate.L / 2.0, 0.0);
                values.DrawInX(base.BeamPlate.L, -this.GetLengthDimSize() * 2.5);
                base.dxfWeldFilletBasic(Dxf, this.GetLateralDimensionWeldSizePoints(), base.Location, 260, 5);
                // The electrode leader's ID is 20 plus Location, and it is drawn with the
                // connector's OnDxfVariable.
                Dxf.cdxfLeaderHyphen(this.GetCompleteCommandID(20), this.GetLateralDimensionElectrodePoints(), base.OnDxfVariable, new int[] { base.Location }, new int[] { 0x105 });
                Dxf.PopMatrix();
            }

            /// <summary>
            /// The beam-side, support-side, front and top hooks draw nothing for this connector.
            /// </summary>
            protected override void DrawDxfLateralBeamSide(IDxf Dxf)
            {
            }

            protected override void DrawDxfLateralSupportSide(IDxf Dxf)
            {
            }

            protected override void DrawDxfFrontPlate(IDxf Dxf)
            {
            }

            protected override void DrawDxfFrontSupportSide(IDxf Dxf)
            {
            }

            protected override void DrawDxfFrontBeamSide(IDxf Dxf)
            {
            }

            protected override void DrawDxfFrontDimension(IDxf Dxf)
            {
            }

            protected override void DrawDxfTopPlate(IDxf Dxf)
            {
            }

            protected override void DrawDxfTopSupportSide(IDxf Dxf)
            {
            }

            protected override void DrawDxfTopBeamSide(IDxf Dxf)
            {
            }

            protected override void DrawDxfTopDimension(IDxf Dxf)
            {
            }

            public TDirectlyWeldedPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition) : base(BeamPlate, SupportPlate, connectorPosition, supportFlangePosition, rightBeamFlangePosition, leftBeamFlangePosition)
            {
            }

            /// <summary>
            /// The title is drawn before the push, so only the lateral view takes the Location
            /// rotation.
            /// </summary>
            public override void DrawDxf(IDxf Dxf)
            {
                base.UpdateDxf(Dxf);
                this.DrawTitle(Dxf);
                Dxf.PushMatrix();
                Dxf.Rotate(this.GetConnectorRotation());
                base.DrawDxfLateralView(Dxf);
                Dxf.PopMatrix();
            }
        }
    }
}
