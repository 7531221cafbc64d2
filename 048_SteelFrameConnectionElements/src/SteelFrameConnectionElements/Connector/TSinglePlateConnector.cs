/*
 * Sizes and draws a single shear-plate connection between a beam and its support. UpdateData runs
 * the base update, then fills the beam-side plate, then the support-side plate; that order matters
 * because the support plate copies the beam plate's length. The three drawing methods each wrap
 * their transforms in PushMatrix/PopMatrix and share the same vertical offset
 * (GetBeamLengthOverSupport minus ShearPlateBeamLength, halved, minus GetDistTopEdge, plus
 * VerticalEccentricity) and HorizontalEccentricity, so the plate and both sets of fasteners line
 * up. The constructor limits both plates to one bolt column when the plate is not extended inside
 * the support.
 */
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TSinglePlateConnector : TSinglePlateConnectorBaseDxf
    {
        private readonly bool m_isExtendedPlateInsideSupport;
        private readonly ConnectorPosition m_connectorPosition;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private BuiltUpIFlangePosition m_rightBeamFlangePosition;
        private BuiltUpIFlangePosition m_leftBeamFlangePosition;
     
        #region Protected Methods

        protected override void FillShearPlateBeam()
        {
            base.FillShearPlateBeam();
        }

        protected override void FillShearPlateSupport()
        {
            base.FillShearPlateSupport();

            // User Defined Dimensions
            ShearPlateSupportWidth = DistanceBoltLineWeldLine + ShearPlateLeH;
            // Width is the bolt-line-to-weld-line distance plus the horizontal edge distance, e.g.
            // 60 + 40 = 100. Length is taken from ShearPlateBeam, so FillShearPlateBeam must run
            // first.
            ShearPlateSupportLength = ShearPlateBeam.Length;
            ShearPlateSupport.h = ShearPlateSupport.L;
            // A welded support plate gets a one-sided lateral fillet over its full length, with no
            // top or bottom fillet.
            if (ShearPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                ShearPlateSupport.OneSidedWeld = true;
                ShearPlateSupport.SideFillet = ShearPlateSupport.L;
                ShearPlateSupport.TopFillet = 0;
                ShearPlateSupport.BottomFillet = 0;
                ShearPlateSupport.FilletType = FilletArrangeType.LateralBothSides;
            }
        }

        protected override void DrawShearPlate(Drawing._3D.Id3d d3d)
        {

            d3d.PushMatrix();
            // plate position translation in respect to Beam center. 
            double dist = (Math.Max(BeamPlate.tp, UserBeamThickness) + ShearPlateBeam.tp) / 2.0;

            // When rotated, the frame is turned about Y and shifted back by twice dist, which puts
            // the plate on the opposite face of the beam.
            if (Math.Abs(RotationAngle) > MathExtensions.MathEx.ZERO)
            {
                d3d.RotateAboutY(RotationAngle);
                d3d.Translate(0, 0, -2.0 * dist);
            }
            // Vertical placement example: beam length over support 500, plate length 300, top edge
            // distance 50, no eccentricity gives (500 - 300) / 2 - 50 = 50.
            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);
            
            if (BeveledEdge)
            {
                // Dividing by the skew cosine lengthens the offset as the skew grows, keeping the
                // plate against the skewed face.
                d3d.Translate(0, 0, dist / CosSkew());
                d3d.DrawSlantedBox(ShearPlateBeam.tp, ShearPlateBeam.L, ShearPlateBeam.b, 0, SkewAngle);
            }
            else
            {
                d3d.Translate(0, 0, dist / CosSkew());
                d3d.RotateAboutY(SkewAngle);
                d3d.DrawPlateXZPlane(ShearPlateBeam.b, ShearPlateBeam.L, ShearPlateBeam.tp, PlateTypes.Standard); // Shear Plate.
            }

            // draw a double plate
            if (Math.Abs(SkewAngle) < MathExtensions.MathEx.ZERO && DoublePlate)
            {
                if (Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO)
                {
                    d3d.Translate(0, 0, -2.0 * dist);
                }
                else
                {
                    d3d.Translate(0, 0, 2.0 * dist);
                }
                d3d.DrawPlateXZPlane(ShearPlateBeam.b, ShearPlateBeam.L, ShearPlateBeam.tp, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }

        protected override void DrawSupportSide(Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);
            // Shifts along X by half the beam-plus-plate thickness times tan(skew) to follow the
            // skewed support face.
            d3d.Translate(-(BeamPlate.tp + ShearPlateBeam.tp) / 2.0 * SinSkew() / CosSkew(), 0, 0);
            d3d.PushMatrix();
            // The inner matrix scope keeps the first face offset from affecting the second face
            // drawn below.
            if (Math.Abs(SkewAngle) < MathExtensions.MathEx.ZERO && DoublePlate)
            {
                // With a double plate, the first face moves past the beam plate and one shear
                // plate thickness to the far plate.
                d3d.Translate(0, 0, -BeamPlate.tp / 2 - ShearPlateBeam.tp);
            }
            else
            {
                d3d.Translate(ShearPlateBeam.tp * SinSkew() / CosSkew() / 2.0, 0, BeamPlate.tp / 2.0);
            }
            // The boolean selects which face of ShearPlateSupport is drawn: true here, false for
            // the face offset by one more plate thickness below.
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.PopMatrix(); 
            d3d.PushMatrix();
            d3d.Translate(-ShearPlateBeam.tp * SinSkew() / CosSkew() / 2.0, 0, BeamPlate.tp / 2.0 + ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();     
            d3d.PopMatrix();

        }

        protected override void DrawBeamSide(Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();

            // plate position translation in respect to Beam center. 
            double dist = (Math.Max(BeamPlate.tp, UserBeamThickness) + ShearPlateBeam.tp) / 2.0;
            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - GetDistTopEdge() + VerticalEccentricity, HorizontalEccentricity + dist / CosSkew());
            d3d.RotateAboutY(SkewAngle);
            d3d.Translate(0, 0, -ShearPlateBeam.tp / 2.0);

            // Rotate the Gusset plate and the welding.
            if (Math.Abs(RotationAngle) > MathExtensions.MathEx.ZERO)
            {
                d3d.RotateAboutY(RotationAngle);
            }

            // The face flag is true only when the plate is rotated, matching the side flip in
            // DrawShearPlate.
            d3d.DrawBoltsAndWelds(ShearPlateBeam, Math.Abs(RotationAngle) > MathExtensions.MathEx.ZERO);

            if (ShearPlateBeam.PlateType == ConnectionTypes.Welded && Math.Abs(SkewAngle) < MathExtensions.MathEx.ZERO && DoublePlate)
            {
                // The second weld set for a welded double plate is offset by the thicker beam
                // thickness, in the same direction rule as the second plate, and uses the inverted
                // face flag.
                d3d.Translate(0, 0, (Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO ? -1 : 1) * Math.Max(BeamPlate.tp, UserBeamThickness));
                d3d.DrawBoltsAndWelds(ShearPlateBeam, Math.Abs(RotationAngle) < MathExtensions.MathEx.ZERO);
            }

            d3d.PopMatrix();
        }
        protected override double GetLengthOnBeamSide()
        {
            // Beam-side length is the weld-to-bolt distance plus the span of bolt columns plus the
            // edge distance, e.g. 50 + (2 - 1) * 75 + 35 = 160. With one column only the edge
            // distance is added.
            return DistanceBoltLineWeldLine + (ShearPlateBeam.ncol - 1) * ShearPlateBeam.SpaH + ShearPlateBeam.LeH;
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Joints other than column and beam splices use the base element list unchanged.
            if (!(new JointType[] { JointType.ColumnSplice, JointType.BeamSplice }).Contains(SupportPositionType))
            {
                base.AddBasicPlatesElement(ConnectionElementList);
                return;
            }
            AddBeamBasicElement(ConnectionElementList);
            // Splice joints add a second beam element when there is a double plate and the beam
            // plate is not bolted.
            if (DoublePlate && !IsBeamPlateBolted()) AddBeamBasicElement(ConnectionElementList);

        }
        #endregion

        #region Public Methods

        public TSinglePlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate, bool IsExtendedPlateInsideSupport, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
            : base(BeamPlate, SupportPlate)
        {
            m_isExtendedPlateInsideSupport = IsExtendedPlateInsideSupport;

            // Without an extension inside the support, both plates are limited to a single bolt
            // column.
            if (!IsExtendedPlateInsideSupport)
            {
                BeamPlate.MaxColumns = 1;
                ShearPlateBeam.MaxColumns = 1;
            }
            m_connectorPosition = connectorPosition;
            m_supportFlangePosition = supportFlangePosition;
            m_rightBeamFlangePosition = rightBeamFlangePosition;
            m_leftBeamFlangePosition = leftBeamFlangePosition;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            FillShearPlateBeam();
            FillShearPlateSupport();
        }

        public double ShearPlateBeamBoltLength
        {
            get { return this.ShearPlateBeamBoltLength; }
        }

        public bool IsExtendedPlateInsideSupport
        {
            get { return m_isExtendedPlateInsideSupport; }
        }

        public BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get 
            {
                // For the four upper/lower left/right beam positions the getter returns TopFlange
                // regardless of the stored value; the setter's value is only reported for other
                // positions.
                if (m_connectorPosition == ConnectorPosition.UpperRightBeam ||
                                        m_connectorPosition == ConnectorPosition.LowerRightBeam ||
                                        m_connectorPosition == ConnectorPosition.UpperLeftBeam ||
                                        m_connectorPosition == ConnectorPosition.LowerLeftBeam)
                {
                    return BuiltUpIFlangePosition.TopFlange;
                }
                else
                {
                    return m_supportFlangePosition;
                }
            }
            set { m_supportFlangePosition = value; }
        }
        #endregion
    }
}
