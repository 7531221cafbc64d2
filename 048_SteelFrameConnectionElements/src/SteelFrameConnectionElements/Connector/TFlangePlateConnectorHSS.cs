using System;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// ConnectionType: TFlangePlate
    /// Support.Type: Column, rectangular HSS
    /// Support.Plate.Type: Welded
    /// Beam.Type: Beam
    /// Beam.Plate.Type: Welded or Bolted
    /// The plates pass the tube face by FlangePlateExtraLength and overhang its sides by
    /// FlangePlateExtraWidth; the 3D view is drawn by FlangePlateConnectorDraw3D, which holds that
    /// geometry.
    /// </summary>
    public abstract class TFlangePlateConnectorHSS : TFlangePlateConnectorBaseDxf
    {
        #region members
        private double FFlangePlateExtraLength;
        private double FFlangePlateExtraWidth;
        private bool FIncludeSupportSide;
        private bool FIncludeBeamSide;
        #endregion

        #region Drawing
        /// <summary>
        /// Beam-side weld length along the bottom flange: a plate wider than the flange is welded
        /// along its length and overhang less the larger setback; a narrower one along the part of
        /// its tapered edge that lies under the flange.
        /// </summary>
        private double GetBottomFlangePlateTotalWeldLength()
        {
            if (BeamConnectionType != ConnectionTypes.Welded)
                return 0.0;
            if (BottomFlangePlateWidth > BeamPlate.Section.bfBot)
                return BottomFlangePlateLength + FlangePlateExtraWidth - Math.Max(BottomFlangePlateWeldSetback, BeamPlate.Setback);
            return (SupportPlate.Section.Width + 2.0 * FlangePlateExtraWidth - BeamPlate.Section.bfBot) /
                   (SupportPlate.Section.Width + 2.0 * FlangePlateExtraWidth - BottomFlangePlateWidth) * BottomFlangePlateLength
                   - (BottomFlangePlateWeldSetback - FlangePlateExtraWidth) - BottomFlangePlateBeamWeldSize / 2.0;
        }

        /// <summary>
        /// The plates, and the support and beam sides asked for by DrawSupportPointView, drawn
        /// from the connector's values.
        /// </summary>
        private FlangePlateConnectorDraw3D CreateDraw3D()
        {
            FlangePlateMembersDrawingInfo membersInfo = new FlangePlateMembersDrawingInfo(
                FIncludeBeamSide ? BeamConnectionType : ConnectionTypes.Unconnected,
                FIncludeSupportSide ? SupportConnectionType : ConnectionTypes.Unconnected,
                SupportPlate.Section, BeamPlate.Section, SlopeAngle, SkewAngle, HorizontalEccentricity,
                VerticalEccentricity, 0.0, BeamPlate.Setback, SupportPositionType, Transformer, new RCopedData(),
                false, false, false, false, false, 0.0, 0.0, BuiltUpIFlangePosition.TopFlange);
            FlangePlateDrawingInfo plateInfo = new FlangePlateDrawingInfo(TopFlangePlateThickness, BottomFlangePlateThickness,
                TopFlangePlateLength, BottomFlangePlateLength, FlangePlateExtraLength, TopFlangePlateWidth, BottomFlangePlateWidth,
                FlangePlateExtraWidth, 0.0, 0.0, HasDoublePlate, TopFlangePlateDistToBeamEdge, BottomFlangePlateDistToBeamEdge,
                TopFlangePlateBeam.Description, BottomFlangePlateBeam.Description, 0.0);
            FlangePlateBoltDrawingInfo boltInfo = new FlangePlateBoltDrawingInfo(BoltsBeam.Diameter, TopFlangePlateBeam.BoltLength,
                BottomFlangePlateBeam.BoltLength, FlangePlateBeamNcol, FlangePlateBeamNrow, FlangePlateBeamSpaH, FlangePlateBeamSpaV,
                TopFlangePlateBeamLeV, TopFlangePlateBeamLeH, TopFlangePlateDistToBeamEdge, BottomFlangePlateBeamLeV,
                BottomFlangePlateBeamLeH, BottomFlangePlateDistToBeamEdge);
            FlangePlateWeldDrawingInfo weldInfo = new FlangePlateWeldDrawingInfo(WeldsBeamArrangeF, WeldTypeDraw.Fillet, WeldTypeDraw.Fillet,
                SupportWeldSize, BottomSupportWeldSize, TopFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize, 0.0, 0.0,
                TopFlangePlateWeldSetback, BottomFlangePlateWeldSetback, false, GetBottomFlangePlateTotalWeldLength());
            return new FlangePlateConnectorDraw3D(membersInfo, plateInfo, boltInfo, weldInfo);
        }
        #endregion

        #region Inherited
        /// <summary>
        /// FlangePlateConnectorDraw3D draws the plates with the sides asked for, in one pass.
        /// </summary>
        protected override void DrawFlangePlates(Id3d d3d)
        {
            CreateDraw3D().DrawSupportPointView(d3d);
        }

        /// <summary>
        /// Drawn with the plates (DrawFlangePlates).
        /// </summary>
        protected override void DrawSupportSide(Id3d d3d)
        {
        }

        /// <summary>
        /// Drawn with the plates (DrawFlangePlates).
        /// </summary>
        protected override void DrawBeamSide(Id3d d3d)
        {
        }
        #endregion

        #region Methods
        public TFlangePlateConnectorHSS(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            FIncludeSupportSide = IncludeSupportSide;
            FIncludeBeamSide = IncludeBeamSide;
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Length of the plates past the tube face, along the beam axis.
        /// </summary>
        public double FlangePlateExtraLength
        {
            get { return FFlangePlateExtraLength; }
            set { FFlangePlateExtraLength = value; }
        }

        /// <summary>
        /// Overhang of the plates past each side of the tube.
        /// </summary>
        public double FlangePlateExtraWidth
        {
            get { return FFlangePlateExtraWidth; }
            set { FFlangePlateExtraWidth = value; }
        }
        #endregion
    }
}
