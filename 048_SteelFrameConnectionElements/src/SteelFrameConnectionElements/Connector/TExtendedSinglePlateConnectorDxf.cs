/*
 * Draws an extended single-plate shear connection as DXF in top, lateral and front views, with its
 * dimensions, bolts, weld and section leaders, by overriding the base class's per-view drawing
 * hooks. Each hook wraps its transforms in PushMatrix/PopMatrix, PushAll/PopAll or
 * PushAttrib/PopAttrib, so whatever is drawn next starts from the caller's state. The lateral and
 * front plates and the support-side weld are all shifted by the same vertical offset from
 * GetConnectionEccentricityValues. When IsValidStiffener holds, stiffeners are drawn once in the
 * top view and as a mirrored pair in the other two. Command ids are offset by Location.
 */
namespace SteelFrameConnectionElements.Connector
{
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Plates;

    public class TExtendedSinglePlateConnectorDxf : TExtendedSinglePlateConnector
    {
            
        /// <summary>
        /// Changes line width and color on the current state, so callers run it inside
        /// PushAll/PopAll to keep these settings from reaching later drawing.
        /// </summary>
        private void SetStiffenerProperties (IDxf Dxf)
        {
            Dxf.LineWidth(General.Core.Drawing.LineWidth.Normal);
            Dxf.Color (dxfConnectionConstants.DXF_COLOR_STIFFENER);
        }
        /// <summary>
        /// This is the negation of the eccentricity passed to dxfExtendedSinglePlateConnector in
        /// DrawDxfLateralPlate. For example, a vertical eccentricity of 2 and a support-side
        /// eccentricity of 0.5 give a shift of -1.5, while the connector receives 1.5.
        /// </summary>
        private double GetConnectionEccentricityValues ()
        {
            return -GeConnectorVerticalEccentricity() + ExtendedPlateSupportSideEccentricity();
        }

        /// <summary>
        /// For example, id 52 with Location 3 gives 55.
        /// </summary>
        private int GetCompleteCommandID (int Id)
        {
            return Id + Location;
        }

        public TExtendedSinglePlateConnectorDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }
        /// <summary>
        /// Draws nothing for the support side in the top view.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {

        }
        /// <summary>
        /// Shifts by half the stiffener width in x before drawing. PopAll restores both the
        /// transform and the line settings.
        /// </summary>
        public void DrawTopPlateStiffener(IDxf Dxf)
        {
            Dxf.PushAll();
            SetStiffenerProperties(Dxf);
            Dxf.Translate(GetStiffenerWidth() / 2.0, 0.0);
            Dxf.cdxfGeneralPlate(GetStiffenerWidth(), GetStiffenerLength());
            Dxf.PopAll();
        }

        /// <summary>
        /// Raises the stiffener by (BeamSectionD - BeamSectionTf)/2. For example, D=12 and tf=0.5
        /// give 5.75. DrawDxfLateralPlate draws it a second time after FlipVertical for the
        /// opposite side.
        /// </summary>
        public void DrawLateralPlateStiffener(IDxf Dxf)
        {
            Dxf.PushAll();
            SetStiffenerProperties(Dxf);
            Dxf.Translate(GetStiffenerWidth() / 2.0, (BeamSectionD - BeamSectionTf) / 2.0);
            Dxf.cdxfGeneralPlate(GetStiffenerWidth(), GetStiffenerThickness());
            Dxf.PopAll();
        }

        /// <summary>
        /// P1.x is the beam-side plate width, less the horizontal edge distance and the span of
        /// ncol-1 bolt spaces. For example, b=10, LeH=1.5, ncol=3 and SpaH=3 give 10-1.5-6 = 2.5.
        /// </summary>
        public void GetTopDimensionPositionDistWeldedBolted(out xyz StartPos, out xyz P1)
        {
            StartPos = new xyz(ShearPlateSupport.b, BeamPlate.tp / 2.0);
            P1 = new xyz(ShearPlateBeam.b - ShearPlateLeH - ((ShearPlatencol - 1) * ShearPlateSpaH), 0);
        }

        public void GetTopDimensionPositionPlateThickness(out xyz StartPos, out xyz P1)
        {
            StartPos = new xyz(ShearPlateBeam.b, -BeamPlate.tp / 2.0);
            P1 = new xyz(0, -ShearPlateBeam.tp);
        }

        /// <summary>
        /// Starts at the plate's outer end (support b + beam b) at the bottom of the beam-side
        /// length, and spans that whole length in y. The offset is the full horizontal dimension
        /// size.
        /// </summary>
        public void DrawLateralDimensionPlateLength(IDxf Dxf)
        {
            RDimensionValues Rd = new RDimensionValues(Dxf, GetCompleteCommandID(52), ShearPlateSupport.b + ShearPlateBeam.b, -(ShearPlateBeamLength / 2.0));
            Rd.DrawInY(ShearPlateBeamLength, -GetHorizontalSizeForDims() / 1.0);
        }

        /// <summary>
        /// Starts at the first bolt, LeH in from the plate end and LeV below the top of the
        /// beam-side plate. It spans DistTopEdge + LeV, offset by a third of the horizontal size.
        /// </summary>
        public void DrawLateralDimensionStartBoltSupportToBeam (IDxf Dxf)
        {
            RDimensionValues Rd = new RDimensionValues (
                Dxf, GetCompleteCommandID (53),
                ShearPlateSupport.b + ShearPlateBeam.b - ShearPlateLeH,
                (ShearPlateBeamLength / 2.0) - ShearPlateLeV);
            Rd.DrawInY(DistTopEdge + ShearPlateLeV, -GetHorizontalSizeForDims() / 3.0);
        }

        public double GetLateralDimensionPositionPlateSectionMaterialX ()
        {
            return ShearPlateSupport.b + ShearPlateBeam.b;
        }

        /// <summary>
        /// DrawDxfLateralDimension uses P1 as leader offsets: 4 in to the right, and down by half
        /// the length difference between the support and beam sides.
        /// </summary>
        public void GetLateralDimensionPositionPlateSectionMaterial(out xyz StartPos, out xyz P1)
        {
            StartPos = new xyz(GetLateralDimensionPositionPlateSectionMaterialX(), -(ShearPlateBeamLength / 2.0));
            P1 = new xyz(Bentley.Structural.Units.GlobalUnitSystem.Length.In * 4.0, -(ShearPlateSupportLength - ShearPlateBeamLength) / 2.0);
        }

        public void DrawFrontDimensionStartBoltSupportToBeam (IDxf Dxf)
        {
            RDimensionValues Rd = new RDimensionValues (
                Dxf, GetCompleteCommandID (54), 
                BeamPlate.tp / 2.0, 
                (ShearPlateBeamLength / 2.0) - ShearPlateLeV);
            Rd.DrawInY(DistTopEdge + ShearPlateLeV, -GetHorizontalSizeForDims() / 3.0);
        }

        /// <summary>
        /// Starts on the far face of the plate, one plate thickness plus half the beam plate
        /// thickness left of center, at the bottom of the support-side length. P spans the plate
        /// thickness in x.
        /// </summary>
        public void GetFrontDimensionPositionPlateThickness(out xyz StartPos, out xyz P)
        {
            StartPos = new xyz(-(ShearPlateBeam.tp + BeamPlate.tp / 2.0), -(ShearPlateSupportLength / 2.0));
            P = new xyz(ShearPlateBeam.tp, 0);
        }

        public void DrawFrontPlateStiffener(IDxf Dxf)
        {
            Dxf.PushAll();
            SetStiffenerProperties(Dxf);
            Dxf.Translate(0, (BeamSectionD / 2.0) - (BeamSectionTf / 2.0));
            Dxf.cdxfGeneralPlate(GetStiffenerLength(), GetStiffenerThickness());
            Dxf.PopAll();
        }

        /// <summary>
        /// Weld-leader end point: 2 in beyond half the support flange width to the left, and 5 in
        /// above half the support plate length.
        /// </summary>
        public xyz GetLateralSupportSideCommonPoint ()
        {
            return new xyz (
                -(SupportSectionBf / 2.0 + (Bentley.Structural.Units.GlobalUnitSystem.Length.In * 2.0)),
                ShearPlateSupport.L / 2.0 + (Bentley.Structural.Units.GlobalUnitSystem.Length.In * 5.0));
        }

        /// <summary>
        /// The notch setback is clamped at 0. For example, b=8, setback 0.5 and ct=4 give 3.5,
        /// which is passed negated to the dashed-plate call. The stiffener is drawn after
        /// PopMatrix, so SkewAngle does not rotate it.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            double beamShearPlateNotchSetbackTotal = System.Math.Max(0, ShearPlateBeam.b - BeamPlate.Setback - BeamPlate.Coped.ct);
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);            
            Dxf.Translate((ShearPlateSupport.b + ShearPlateBeam.b) / 2.0, -(BeamPlate.tp / 2.0 + ShearPlateBeam.tp / 2.0));
            Dxf.cdxfGeneralPlateWithDashed(ShearPlateSupport.b + ShearPlateBeam.b, ShearPlateBeam.tp, -beamShearPlateNotchSetbackTotal);
            Dxf.PopMatrix();
            if (IsValidStiffener())
            {
                DrawTopPlateStiffener(Dxf);
            }
        }
        /// <summary>
        /// Bolts are drawn only for a bolted beam side. The origin moves to the support/beam
        /// junction at x = support b and to the web face at -tw/2, inside the skew rotation.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                Dxf.Rotate(SkewAngle);
                Dxf.Translate (ShearPlateSupport.b, -BeamSectionTw / 2.0);
                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Top);
                Dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Both dimensions share one frame rotated by SkewAngle. The plate-thickness dimension (id
        /// 172) is added only for a slanted beam.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(SkewAngle);
            xyz StartPos;
            xyz P1;
            GetTopDimensionPositionDistWeldedBolted(out StartPos, out P1);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(171), Location, 84, StartPos, P1, -GetVerticalSizeForDims() / 3.0);
            if (ExistSlantedBeam())
            {
                GetTopDimensionPositionPlateThickness(out StartPos, out P1);
                Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(172), Location, 50, StartPos, P1, -GetHorizontalSizeForDims() / 3.0);
            }
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The plate is shifted by the eccentricity offset and then by half the support width. The
        /// stiffener pair shares one pushed matrix, so PopMatrix undoes the FlipVertical.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetConnectionEccentricityValues());
            Dxf.Translate(ShearPlateSupport.b / 2.0, 0.0);
            Dxf.dxfExtendedSinglePlateConnector(ShearPlateSupportLength, ShearPlateSupport.b, ShearPlateBeamLength, ShearPlateBeam.b, GeConnectorVerticalEccentricity() - ExtendedPlateSupportSideEccentricity());
            Dxf.PopMatrix();
            if (IsValidStiffener())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetConnectionEccentricityValues());
                DrawLateralPlateStiffener(Dxf);
                Dxf.FlipVertical();
                DrawLateralPlateStiffener(Dxf);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Bolt info is added only for a slanted beam, and only when the beam side is bolted.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                Dxf.PushMatrix();
                Dxf.Translate(ShearPlateSupport.b, 0);
                dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Lateral);
                if (ExistSlantedBeam())
                {
                    dxfBoltedInfoForBeamWebLateral(Dxf, ShearPlateBeam);
                }
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The text color change for the section-description leader is confined to
        /// PushAttrib/PopAttrib.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {            
            DrawLateralDimensionPlateLength(Dxf);
            if (ExistSlantedBeam())
            {
                DrawLateralDimensionStartBoltSupportToBeam(Dxf);
            }
            xyz StartPos;
            xyz P1;
            GetLateralDimensionPositionPlateSectionMaterial(out StartPos, out P1);
            Dxf.PushAttrib();
            Dxf.TextColor(Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(10), StartPos, P1.x, P1.y, OnDxfVariable, new int[1], new int[1] { 54 }, ShearPlateBeam.Description);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the fillet-weld leader from the origin to GetLateralSupportSideCommonPoint within
        /// the eccentricity-shifted frame.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetConnectionEccentricityValues());
            dxfWeldFilletBasic(Dxf, ShearPlateSupport, new xyz[2] { xyz.ZERO, GetLateralSupportSideCommonPoint() }, Location, 37, 3);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The bolt dimension is drawn before the eccentricity shift. The plate-thickness dimension
        /// (id 173) is drawn after it.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {            
            DrawFrontDimensionStartBoltSupportToBeam(Dxf);
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetConnectionEccentricityValues());
            xyz StartPos;
            xyz P1;
            GetFrontDimensionPositionPlateThickness(out StartPos, out P1);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(173), Location, 50, StartPos, P1, GetVerticalSizeForDims() / 3.0);
            Dxf.PopMatrix();                  
        }

        /// <summary>
        /// Centers the plate left of the web by half its thickness plus half the web thickness. Its
        /// height is the support-side length.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetConnectionEccentricityValues());
            Dxf.Translate(-(ShearPlateBeam.tp / 2.0 + BeamPlate.Section.tw / 2.0), 0.0);
            Dxf.cdxfGeneralPlate(ShearPlateBeam.tp, ShearPlateSupportLength);
            Dxf.PopMatrix();
            if (IsValidStiffener())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetConnectionEccentricityValues());
                DrawFrontPlateStiffener(Dxf);
                Dxf.FlipVertical();
                DrawFrontPlateStiffener(Dxf);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws nothing for the support side in the front view.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {

        }
    }
}
