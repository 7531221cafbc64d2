/*
 * Draws a circular hollow section brace and its reinforcement into a DXF drawing by overriding the
 * drawing methods of TBraceHSSCirc. The front view draws the tube ring and two mirrored curved
 * plates. The lateral view draws the member outline, the reinforcement plate and its length
 * dimension. When the connector is a BoltedRoundPlateConnector, its ConnectionType picks both the
 * lateral outline and where the reinforcement starts along X; any type outside Tee through
 * Flattened throws ArgumentException. Each drawing step wraps its style or transform changes in
 * matching Push and Pop calls on the IDxf, so nothing set here carries over to later elements.
 */
using System;
using ConnectionDesignFramework.Database;
using DxfDrawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    /// <summary>
    /// Draw variant of a circular hollow section brace. Its reinforcement is curved plates around
    /// the tube.
    /// </summary>
    public class TBraceHSSCircDxf : TBraceHSSCirc
    {
        private double GetReinforcementWidthOnHSSBrace()
        {
            // Chord of the plate's outer radius at 45° each side. Example: d = 200, t = 10 gives
            // 2·110·0.707 ≈ 155.6.
            return 2 * (GetDirectlyConnector().BeamPlate.Section.d / 2 + ReinforcementThickness) * MathExtensions.MathEx.SinDeg(45);
        }

        private int GetCompleteDimensionID(int Id)
        {
            // Offsets dimension IDs by Location so braces at different locations get distinct IDs.
            return Id + Location;
        }

        protected override string GetReinforcementPlateDescription()
        {
            // The text is the localized thickness label, a colon and the reinforcement thickness
            // formatted as a Size value; no width or length appears in it.
            return String.Format("{0}: {1}", LanguageReport.Thickness, ReinforcementThickness.ToSmartStringDXF(General.Core.DataType.Size));
        }

        protected override double GetReinforcementOffsetOnX()
        {
            // Only a BoltedRoundPlateConnector changes the start of the reinforcement; every other
            // connector keeps the base offset returned in the else branch.
            if(GetDirectlyConnector() is Connector.BoltedRoundPlateConnector)
            {
                var pc = GetDirectlyConnector() as Connector.BoltedRoundPlateConnector;
                // The reinforcement start moves by however much of the end detail occupies the
                // tube end. A flattened end pulls it back by the bolted length. An unknown type
                // throws.
                switch (pc.ConnectionType)   
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        // Example: a setback of 20 and a tee flange of 10 put the reinforcement
                        // start at 30 along X.
                        return pc.ConnectedMemberSetback + pc.TeeFlangeThickness;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                        return pc.ConnectedMemberSetback;
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                         // Cover plate ends add the splice gap and the bolted length to the
                         // setback, and the tee form also adds its flange plate thickness: gap 10,
                         // setback 20, bolted length 150 and plate 12 give 192.
                         return pc.CoverPlatesSpliceGap + pc.ConnectedMemberSetback + pc.BoltedLength + pc.TeeFlangePlateThickness;
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                         return pc.CoverPlatesSpliceGap + pc.ConnectedMemberSetback + pc.BoltedLength;
                    case HollowSectionEndConnectionType.Flattened:
                        return -pc.BoltedLength;
                    default:
                        throw new ArgumentException();
                }
            }
            else
            {
                return base.GetReinforcementOffsetOnX();
            }
        }

        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            // The leader starts on the plate's outer face, half the tube diameter plus the plate
            // thickness from the axis: d 200 and t 10 give 110, with the Y distance 0.
            return GetSection().d/2 + ReinforcementThickness;
        }

        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return 0;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            // The title is raised by 2.5 times the connector's length on the gusset, so a length
            // of 100 lifts it by 250.
            return 2.5 * GetDirectlyConnector().GetLengthOnGusset();
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            var sec = GetSection();
            // The front view is the tube ring, from its outer diameter d and wall thickness T.
            Dxf.dxfHssRound(sec.d, sec.T);
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            var sec = GetSection();
            // Every end type except Flattened draws the plain tube over GetDrawingLength, which is
            // also what the else branch draws for other connectors.
            if (GetDirectlyConnector() is Connector.BoltedRoundPlateConnector)
                switch ((GetDirectlyConnector() as Connector.BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        Dxf.dxfMemberHSSCircular(GetDrawingLength(), sec.d, sec.T);
                        break;
                    case HollowSectionEndConnectionType.Flattened:
                        // The attribute state is saved around the member geometry style so the
                        // flattened outline does not change later drawing.
                        Dxf.PushAttrib();
                        Dxf.MemberGeometry();
                        // A flattened end is drawn over the connector's own BraceDrawingLength
                        // instead of GetDrawingLength, with the flattened width, a length from the
                        // bolted length and end clearance, and a flattening length from d and the
                        // flattened thickness.
                        Dxf.dxfMemberHSSCircularFlattened(
                            (GetDirectlyConnector() as Connector.BoltedRoundPlateConnector).BraceDrawingLength,
                            sec.d,
                            sec.T,
                            (GetDirectlyConnector() as Connector.BoltedRoundPlateConnector).HSSFlattenedEndWidth,
                            GetHSSFlattenedEndBoltedLength((GetDirectlyConnector() as Connector.BoltedRoundPlateConnector).BoltedLength, (GetDirectlyConnector() as Connector.BoltedRoundPlateConnector).FlattenedEndClearance),
                            GetHSSFlatteningLength(sec.d, (GetDirectlyConnector() as Connector.BoltedRoundPlateConnector).HSSFlattenedEndThickness)
                            );
                        Dxf.PopAttrib();
                        break;
                    default:
                        throw new ArgumentException("Unknown connection type");
                }
            else
                Dxf.dxfMemberHSSCircular(GetDrawingLength(), sec.d, sec.T);
        }

        protected override void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            // PushAll and PopAll bracket both the reinforcement style and the translation, so
            // neither affects what is drawn after this view.
            Dxf.PushAll();
            ReinforcementDxfStyle(Dxf);
            // The origin moves half the reinforcement length along X before the plate is drawn
            // with that length and the chord width from GetReinforcementWidthOnHSSBrace.
            Dxf.Translate(ReinforcementLength / 2, 0);
            Dxf.cdxfGeneralPlate(ReinforcementLength, GetReinforcementWidthOnHSSBrace(), 0, false);
            Dxf.PopAll();
        }

        protected override void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Dimension ID 10 is offset by Location, and the Y position is half the plate's chord
            // width.
            var dim = new RDimensionValues(Dxf, GetCompleteDimensionID(10), 0, GetReinforcementWidthOnHSSBrace()/ 2);
            // The dimension is offset 2.5 inches, converted through the global unit system.
            dim.DrawInX(ReinforcementLength, 2.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            // The base drawing runs inside the same attribute push, so any style it sets is also
            // undone by the final PopAttrib.
            base.DrawDxfReinforcementFrontView(Dxf);
            var sec = GetSection();
            // Two 90° arcs, the second mirrored, make up the two curved plates on opposite sides
            // of the tube.
            Dxf.dxfCurvedPlate(sec.d, ReinforcementThickness, 90);
            // The matrix push keeps FlipHorizontal to the second plate only; without it the flip
            // would stay on for later drawing.
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            Dxf.dxfCurvedPlate(sec.d, ReinforcementThickness, 90);
            Dxf.PopMatrix();
            Dxf.PopAttrib();
        }

        public TBraceHSSCircDxf(Section Section)
            : base(Section)
        {
        }
    }
}
