/*
 * Draws the DXF views of a rectangular hollow-section brace: the lateral outline, the front
 * cross-section and the reinforcement plates on the front view. Both views read the section's a
 * and b dimensions through GetDepthLength and GetDepthWidth, which swap them when the brace is
 * rotated a quarter turn. The reinforcement offset along X depends on the end connection type when
 * the directly attached connector is a BoltedRoundPlateConnector, and otherwise falls back to the
 * base class.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;
using System;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceHSSRectDxf : TBraceHSSRect
    {
        #region AUX METHODS

        /// <summary>
        /// Returns b when Rotation is within MathEx.ZERO of 90 or 270, and a otherwise; for a =
        /// 200, b = 100 this gives 100 at 90 degrees and 200 at 0 degrees.
        /// </summary>
        private double GetDepthLength()
        {
            Section section = GetSection();

            if (Math.Abs(Rotation - 90.0) < MathEx.ZERO || Math.Abs(Rotation - 270.0) < MathEx.ZERO)
            {
                return section.b;
            }
            else
            {
                return section.a;
            }
        }

        /// <summary>
        /// Mirror of GetDepthLength: it returns a at 90 or 270 degrees and b otherwise, so the two
        /// results always make up the pair a and b.
        /// </summary>
        private double GetDepthWidth()
        {
            Section section = GetSection();

            if (Math.Abs(Rotation - 90.0) < MathEx.ZERO || Math.Abs(Rotation - 270.0) < MathEx.ZERO)
            {
                return section.a;
            }
            else
            {
                return section.b;
            }
        }

        #endregion

        #region METHODS TO BE OVERRIDE

        /// <summary>
        /// The leader starts at the centre of the plate on the positive side; with a depth width of
        /// 100 and a plate thickness of 10 this is (100 + 10) / 2 = 55.
        /// </summary>
        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return (GetDepthWidth() + ReinforcementThickness) / 2.0;
        }

        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2.0;
        }

        /// <summary>
        /// For a bolted round-plate connector, the offset sums the lengths that sit between the
        /// member end and the reinforcement for each connection type: setback, tee flange, splice
        /// gap and bolted length. The cover-plate types add the most terms, and Flattened has no
        /// offset.
        /// </summary>
        protected override double GetReinforcementOffsetOnX()
        {
            // Depende del tipo de conexión
            if (GetDirectlyConnector() is BoltedRoundPlateConnector)
            {
                switch ((GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback +
                            (GetDirectlyConnector() as BoltedRoundPlateConnector).TeeFlangeThickness;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                        return (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback;
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return (GetDirectlyConnector() as BoltedRoundPlateConnector).CoverPlatesSpliceGap +
                            (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback +
                            (GetDirectlyConnector() as BoltedRoundPlateConnector).BoltedLength +
                            (GetDirectlyConnector() as BoltedRoundPlateConnector).TeeFlangePlateThickness;
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return (GetDirectlyConnector() as BoltedRoundPlateConnector).CoverPlatesSpliceGap +
                            (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback +
                            (GetDirectlyConnector() as BoltedRoundPlateConnector).BoltedLength;
                    case HollowSectionEndConnectionType.Flattened:
                        return 0.0;
                    default:
                        // Connection types not handled above throw instead of using the base
                        // offset.
                        throw new ArgumentException();
                }
            }
            else
            {
                return base.GetReinforcementOffsetOnX();
            }        
        }

        /// <summary>
        /// The title is pushed down by two and a half times the connector's length on the gusset.
        /// </summary>
        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            return 2.5 * GetDirectlyConnector().GetLengthOnGusset();
        }

        public TBraceHSSRectDxf(Section Section, bool LongSideOverGusset) :
            base(Section, LongSideOverGusset)
        {
        }

        #endregion

        #region DXF DRAWING

        #region DXF VIEWS

        #region LATERAL VIEW

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Section section = GetSection();

            Dxf.dxfMemberHSSRectangular(GetDrawingLength(), GetDepthLength(), section.T);
        }

        #endregion

        #region FRONT VIEW

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            Dxf.dxfSectionHSS(GetDepthLength(), GetDepthWidth(), GetSection().T);
        }

        /// <summary>
        /// PushAll and PopAll around the base drawing and both translations put the caller's
        /// drawing state back once the two plates are drawn.
        /// </summary>
        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();

            base.DrawDxfReinforcementFrontView(Dxf);

            // The first plate is centred at -(width + thickness) / 2. The next translate moves by
            // the full width + thickness, which places the second plate at +(width + thickness) /
            // 2. Each plate ends up against one outer face of the section.
            Dxf.Translate(-(GetDepthWidth() + ReinforcementThickness) / 2.0, 0.0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0.0, false);
            
            Dxf.Translate(GetDepthWidth() + ReinforcementThickness, 0.0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0.0, false);

            Dxf.PopAll();
        }

        #endregion

        #endregion

        #endregion
    }
}
