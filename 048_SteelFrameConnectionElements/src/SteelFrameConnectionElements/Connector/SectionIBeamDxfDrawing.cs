/*
 * Produces DXF drawings of a single I-section beam in top, bottom, lateral (side) and front views,
 * plus setback dimensions. The constructors capture the beam data, any coping and any dog-bone
 * (reduced flange) data. The public Draw methods push the DXF state, switch to member geometry to
 * draw the beam outline, and switch to member dimensions to add angle marks, leaders and
 * dimensions, then restore the state. Length, setback, depth and angles all come from the shared
 * m_data through small getters, so the half-length switch and the tapered setting change every
 * view drawn after they are set. The tapered setting is made through the TaperedData property.
 */
using System;
using XYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using MathExtensions;
using DxfDrawing;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Draws one beam into the supplied IDxf. It holds no geometry of its own beyond the captured
    /// data records, and it rebuilds beam drawing helpers on each call.
    /// </summary>
    public class SectionIBeamDxfDrawing
    {
        #region Private Members

        private readonly IDxf m_dxf;
        /// <summary>
        /// Source of length, setback, section, slope and skew angles with their sines and cosines,
        /// eccentricities and the flange options for every view.
        /// </summary>
        private RDrawingBeamData m_data;
        private RDrawingCoped m_coped;
        private RDrawingDogBone m_dogBone;
        /// <summary>
        /// Set only by SetTapered. Once true, tapered drawing replaces the plain and dog-bone
        /// paths, and the section leader uses a different variable.
        /// </summary>
        private bool m_isTapered;
        private RDrawingTaperedData m_tapered;
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly bool m_considerHorizontalEccentricityDim;
        /// <summary>
        /// When true, GetLength returns half of m_data.Length for every later drawing call.
        /// </summary>
        private bool m_considerHalfLength;

        #endregion Private Members

        #region Construction

        /// <summary>
        /// Coped and DogBone may be null, in which case the matching record is not built here.
        /// </summary>
        public SectionIBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, TDogBone DogBone, TCoped Coped, TOnDxfVariable OnDxfVariable, bool ConsiderHorizontalEccentricityDimension)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_isTapered = false;
            m_onDxfVariable = OnDxfVariable;
            if (Coped != null)
                CreateCopedData(Coped);
            if (DogBone != null)
                CreateDogBoneData(DogBone);

            m_considerHorizontalEccentricityDim = ConsiderHorizontalEccentricityDimension;
        }

        /// <summary>
        /// Same as the main constructor with the horizontal eccentricity dimension turned on.
        /// </summary>
        public SectionIBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, TDogBone DogBone, TCoped Coped, TOnDxfVariable OnDxfVariable)
            : this(Dxf, Data, DogBone, Coped, OnDxfVariable, true)
        {
        }

        /// <summary>
        /// Chains with no coping or dog bone, then fills in zero coping and a disabled dog bone.
        /// This gives the drawing methods that read m_coped and m_dogBone a value.
        /// </summary>
        public SectionIBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, TOnDxfVariable OnDxfVariable)
            : this(Dxf, Data, null, null, OnDxfVariable)
        {
            m_coped = new RDrawingCoped(0, 0, 0, 0);
            m_dogBone = new RDrawingDogBone(false);
        }

        #endregion Construction

        #region Private Methods
        
        private void CreateCopedData(TCoped Coped)
        {
            // Copies the two coping depths and two coping lengths into the drawing record. dc1 and
            // ct describe the top cope, and dc2 and cb the bottom cope, as used by the coped
            // dimensions below.
            m_coped = new RDrawingCoped(Coped.dc1, Coped.ct, Coped.dc2, Coped.cb);
        }

        private void CreateDogBoneData(TDogBone DogBone)
        {
            // A disabled dog bone is stored as a disabled record rather than left unset, so later
            // Enabled checks read false.
            if (DogBone.Enabled)
                m_dogBone = new RDrawingDogBone(DogBone.RBSa, DogBone.RBSb, DogBone.RBSc);
            else
                m_dogBone = new RDrawingDogBone(false);
        }
        
        /// <summary>
        /// Every length-based position in the class goes through here. For example, a length of
        /// 6000 gives 3000 when half length is on.
        /// </summary>
        private double GetLength()
        {
            return m_considerHalfLength ? m_data.Length / 2 : m_data.Length;
        }

        private double GetSetback()
        {
            return m_data.Setback;
        }

        private SectionIInfo GetSection()
        {
            return m_data.Section;
        }

        private double GetSectionDepth()
        {
            return GetSection().d;
        }

        private double GetSlopeAngle()
        {
            return m_data.SlopeAngle;
        }

        /// <summary>
        /// The bottom view is mirrored, so the skew sign is flipped for it. For example, 15°
        /// becomes -15°.
        /// </summary>
        private double GetSkewAngle(bool BottomView)
        {
            return BottomView ? -m_data.SkewAngle : m_data.SkewAngle;
        }

        /// <summary>
        /// True when either angle is non-zero beyond the MathEx.ZERO tolerance, with skew taken as
        /// in the top view.
        /// </summary>
        private bool ExistSlanted()
        {
            return Math.Abs(GetSlopeAngle()) > MathEx.ZERO ||
                   Math.Abs(GetSkewAngle(false)) > MathEx.ZERO;
        }

        private double GetHorizontalSizeForDims()
        {
            return GetLength();
        }

        private double GetVerticalSizeForDims()
        {
            return GetSectionDepth();
        }

        /// <summary>
        /// Returns the id unchanged. Every dimension id in the class passes through here before
        /// reaching the DXF calls.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id;
        }

        private void DrawDxfShapeAngleVertical(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            // Only a sloped beam gets the vertical angle mark.
            if (Math.Abs(GetSlopeAngle()) < MathEx.ZERO) return;

            m_dxf.PushMatrix();
            // Places the mark past the beam end along its slope and skew. With setback 10, ends 0,
            // length 400 and no eccentricity (so a quarter length of 100 is used), the distance is
            // 510, scaled by cosSlope·cosSkew for x and sinSlope·cosSkew for y.
            m_dxf.Translate(GetShapeAngleVerticalStarPointX(EndsOutSideShape, EccentricityForAngleDim),
                GetShapeAngleVerticalStarPointY(EndsOutSideShape, EccentricityForAngleDim));

            m_dxf.cdxfLoopAngle(m_onDxfVariable, m_data.Location, 13, GetSlopeAngle(), LanguageDXF.DrawDxfShapeAngleVert);
            m_dxf.PopMatrix();
        }

        private void DrawDxfShapeAngleHorizontal(double EndsOutSideShape, bool BottomView)
        {
            // The test uses the unsigned top-view skew, while the drawn angle uses the view's
            // sign.
            if (Math.Abs(GetSkewAngle(false)) < MathEx.ZERO) return;

            m_dxf.PushMatrix();
            // Same placement rule as the vertical mark, with a fixed quarter length added past the
            // end: (setback + ends + 1.25·length) scaled by the skew and slope terms.
            m_dxf.Translate(GetShapeAngleHorizontalStarPointX(EndsOutSideShape), GetShapeAngleHorizontalStartPointY(EndsOutSideShape));

            m_dxf.cdxfLoopAngle(m_onDxfVariable, m_data.Location, 12, GetSkewAngle(BottomView), LanguageDXF.DrawDxfShapeAngleHorz);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Writes the section and material leader text upwards. It is right-aligned for a level
        /// beam and left-aligned for a sloped one, so the text stays off the sloped outline.
        /// </summary>
        private void cdxfLeaderSectionMaterial(double EndsOutSideShape)
        {
            m_dxf.PushAttrib();
            m_dxf.TextDirection(EStackedTextDirection.Upwards);
            if (Math.Abs(GetSlopeAngle()) < MathEx.ZERO)
                m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
            else
                m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);

            // Both variables share the beam location. The first picks the tapered or plain section
            // variable, and the second is fixed.
            DrawLeaderSectionMaterialVariablesSectionMaterial(GetLeaderSectionMaterialInitialPoint(EndsOutSideShape), new[] { m_data.Location, m_data.Location },
                new[] { GetDXFVariableForBeamSection(), 16 }, EndsOutSideShape);

            m_dxf.PopAttrib();
        }

        private void DrawDxfDimensionsForCoped(int CtId, int DctId, int CbId, int DcbId, double EndsOutSideShape)
        {
            // Coping dimensions are only drawn for a level beam.
            if (Math.Abs(GetSlopeAngle()) > MathEx.ZERO) return;

            XYZ.xyz p0, p1;
            // A top cope needs both its depth and its length to be non-zero. Its length is
            // dimensioned below the top edge, and its depth is dimensioned half a beam length
            // away.
            if (m_coped.dc1 > MathEx.ZERO && m_coped.ct > MathEx.ZERO)
            {
                GetDimensionsForCopedPositionCopedCt(EndsOutSideShape, out p0, out p1);
                m_dxf.dxfConnectionDim(m_onDxfVariable, CtId, m_data.Location, 17, p0, p1, -GetVerticalSizeForDims() * 0.2);
                GetDimensionsForCopedPositionCopedDct(EndsOutSideShape, out p0, out p1);
                m_dxf.dxfConnectionDim(m_onDxfVariable, DctId, m_data.Location, 18, p0, p1, GetHorizontalSizeForDims() / 2);
            }

            if (m_coped.dc2 > MathEx.ZERO && m_coped.cb > MathEx.ZERO)
            {
                // The bottom cope length is only dimensioned when it differs from the top cope
                // length.
                if (Math.Abs(m_coped.ct - m_coped.cb) > MathEx.ZERO)
                {
                    GetDimensionsForCopedPositionCopedCb(EndsOutSideShape, out p0, out p1);
                    m_dxf.dxfConnectionDim(m_onDxfVariable, CbId, m_data.Location, 19, p0, p1, GetVerticalSizeForDims() / 4);
                }
                // The bottom cope depth is only dimensioned when it differs from the top cope
                // depth.
                if (Math.Abs(m_coped.dc1 - m_coped.dc2) > MathEx.ZERO)
                {
                    GetDimensionsForCopedPositionCopedDcb(EndsOutSideShape, out p0, out p1);
                    m_dxf.dxfConnectionDim(m_onDxfVariable, DcbId, m_data.Location, 20, p0, p1, -GetHorizontalSizeForDims() / 2);
                }
            }
        }

        private void DrawDxfEccHorDimensionForTopView()
        {
            // Skipped when there is no horizontal eccentricity or when the constructor turned this
            // dimension off. The offset is minus five Length.In units.
            if (Math.Abs(m_data.HorizontalEccentricity) < MathEx.ZERO || !m_considerHorizontalEccentricityDim) return;

            XYZ.xyz p0, p1;
            GetEccHorDimensionForTopViewPosition(out p0, out p1);
            m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(164), 86, p0, p1, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawDxfEccHorDimensionForBottomView()
        {
            // Same rules as the top view. The measured point is mirrored in
            // GetEccHorDimensionForBottomViewPosition.
            if (Math.Abs(m_data.HorizontalEccentricity) < MathEx.ZERO || !m_considerHorizontalEccentricityDim) return;

            XYZ.xyz p0, p1;
            GetEccHorDimensionForBottomViewPosition(out p0, out p1);
            m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(164), 86, p0, p1, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawDxfEccHorDimensionForFrontView()
        {
            // In the front view, the eccentricity is measured horizontally from the top of the
            // section, with the dimension offset by half the beam length.
            if (Math.Abs(m_data.HorizontalEccentricity) < MathEx.ZERO || !m_considerHorizontalEccentricityDim) return;

            XYZ.xyz p0, p1;
            GetEccHorDimensionForFrontViewPosition(out p0, out p1);
            m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(165), 86, p0, p1, GetLength() / 2);
        }

        private void DrawDxfDimensionForDogBone(int RbsaId, int RbsbId, int RbscId, double EndsOutSideShape)
        {
            // Moves the origin to the end of the outside portion along the skewed axis, using
            // EndsOutSideShape·tan(skew) for y. It then rotates by the skew so the three dog-bone
            // dimensions can be laid out along the beam axis.
            m_dxf.PushMatrix();
            if (EndsOutSideShape > MathEx.ZERO)
                m_dxf.Translate(EndsOutSideShape, EndsOutSideShape * m_data.SinSkew / m_data.CosSkew);
            m_dxf.Rotate(GetSkewAngle(false));

            XYZ.xyz p0, p1;
            GetDimensionForDogBonePositionForDogBoneA(out p0, out p1);
            // RBSa and RBSb are placed on opposite sides using ±5 Length.In offsets. RBSc is given
            // no offset.
            m_dxf.dxfConnectionDim(m_onDxfVariable, RbsaId, 21, p0, p1, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            GetDimensionForDogBonePositionForDogBoneB(out p0, out p1);
            m_dxf.dxfConnectionDim(m_onDxfVariable, RbsbId, 22, p0, p1, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            GetDimensionForDogBonePositionForDogBoneC(out p0, out p1);
            m_dxf.dxfConnectionDim(m_onDxfVariable, RbscId, 23, p0, p1, 0);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Any assignment, including the current value, marks the beam as tapered, and nothing in
        /// the class clears the flag.
        /// </summary>
        private void SetTapered(RDrawingTaperedData Value)
        {
            m_tapered = Value;
            m_isTapered = true;
        }

        private int GetDXFVariableForBeamSection()
        {
            return m_isTapered ? 109 : 15;
        }

        /// <summary>
        /// With extended flanges, the coping is dropped and the drawn length grows by the setback.
        /// Otherwise, the beam's coping is kept at its own length. Both start at ends plus setback.
        /// </summary>
        private TDxfBeam GetTopBeamObjBeam(double EndsOutSideShape, bool BottomView)
        {
            return m_data.ExtendFlanges ?
                new TDxfBeam(m_dxf, GetSection(), GetLength() + GetSetback(),
                    new RDrawingCoped(0, 0, 0, 0),
                    EndsOutSideShape + GetSetback(), GetSkewAngle(BottomView), GetSlopeAngle(), m_data.FlangePosition) :
                new TDxfBeam(m_dxf, GetSection(), GetLength(), m_coped,
                    EndsOutSideShape + GetSetback(), GetSkewAngle(BottomView), GetSlopeAngle(), m_data.FlangePosition);
        }

        private double GetShapeAngleVerticalEccentricityCalculated(double EccentricityForAngleDim)
        {
            // A zero eccentricity falls back to a quarter of the beam length. For example, a
            // length of 400 places the mark 100 past the end.
            return Math.Abs(EccentricityForAngleDim) < MathEx.ZERO ? GetLength() / 4 : EccentricityForAngleDim;
        }
        
        private double GetShapeAngleVerticalStarPointX(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            return (GetSetback() + EndsOutSideShape + GetLength() + GetShapeAngleVerticalEccentricityCalculated(EccentricityForAngleDim))
                    * m_data.CosSlope * m_data.CosSkew;
        }

        private double GetShapeAngleVerticalStarPointY(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            return (GetSetback() + EndsOutSideShape + GetLength() + GetShapeAngleVerticalEccentricityCalculated(EccentricityForAngleDim))
                * m_data.SinSlope * m_data.CosSkew;
        }

        private double GetShapeAngleHorizontalStarPointX(double EndsOutSideShape)
        {
            return (GetSetback() + EndsOutSideShape + GetLength() + GetLength() / 4) * m_data.CosSkew * m_data.CosSlope;
        }

        private double GetShapeAngleHorizontalStartPointY(double EndsOutSideShape)
        {
            return (GetSetback() + EndsOutSideShape + GetLength() + GetLength() / 4) * m_data.SinSkew * m_data.CosSlope;
        }

        /// <summary>
        /// Starts from the bottom-right corner of the slanted outline box and shifts it right by
        /// setback plus ends. Y follows the slope by (setback + ends)·tan(slope) and then moves one
        /// entity spacing further in the direction of p.y's sign, which keeps the leader clear of
        /// the outline.
        /// </summary>
        private XYZ.xyz GetLeaderSectionMaterialInitialPoint(double EndsOutSideShape)
        {
            XYZ.xyz p = m_dxf.cdxfGetBottomRightPointForSlantedBox(GetLength() * m_data.CosSkew, GetSectionDepth(), GetSlopeAngle());
            return new XYZ.xyz(p.x + GetSetback() + EndsOutSideShape,
                p.y + (GetSetback() + EndsOutSideShape) * m_data.SinSlope / m_data.CosSlope + dxfConnectionConstants.dxfGetDistanceBetweenEntities() * Math.Sign(p.y));
        }

        private void DrawLateralTaperedBeam(double EndsOutSideShape,
            double EccentricityForAngleDim)
        {
            m_dxf.PushMatrix();
            // The tapered panel is drawn from its own coordinates, centred on half the initial
            // depth. The slopes of both flanges come from the beam data and the tapered data.
            m_dxf.Translate(EndsOutSideShape, m_tapered.InitialDepth / 2);
            m_dxf.dxfTaperedISectionLateral(m_tapered.PanelCoordinates(GetLength(), GetSection().tfTop, GetSection().tfBot),
                GetSection().tfTop, GetSection().tfBot, m_data.SlopeAngle, m_tapered.SlopeAngleBottomFlange);
            m_dxf.PopMatrix();
        }

        private void DrawLateralBeam(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            var beam = new TDxfBeam(m_dxf, GetSection(), GetLength(), m_coped,
                GetSetback() + EndsOutSideShape, GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            beam.DrawLateralView();
        }

        private void DrawLateralBeamWithExtendedFlange(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            // The extended-flange lateral view shows the dog-bone cut when one is enabled and the
            // coped outline otherwise.
            var beam = new TDxfBeam(m_dxf, GetSection(), GetLength(), m_coped,
                EndsOutSideShape + GetSetback(), GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);

            if (m_dogBone.Enabled)
                beam.DrawDogBoneLateralView(m_dogBone);
            else
                beam.DrawCopedLateralView();
        }

        private void DrawTopBeam(double EndsOutSideShape, bool BottomView)
        {
            TDxfBeam beam = GetTopBeamObjBeam(EndsOutSideShape, BottomView);
            beam.DrawTopView();
        }

        private void DrawBottomBeam(double EndsOutSideShape, bool BottomView)
        {
            TDxfBeam beam = GetTopBeamObjBeam(EndsOutSideShape, BottomView);
            beam.DrawBottomView();
        }

        private void DrawTopBeamWithDogBone(double EndsOutSideShape, bool BottomView)
        {
            // The dog-bone outline covers length plus setback and starts at EndsOutSideShape
            // alone. Skew is taken as in the top view even when BottomView is set.
            var beam = new TDxfBeam(m_dxf, GetSection(), GetLength() + GetSetback(), m_coped,
                EndsOutSideShape, GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            beam.DrawDogBoneTopView(m_dogBone);
        }

        private void DrawBottomBeamWithDogBone(double EndsOutSideShape, bool BottomView)
        {
            var beam = new TDxfBeam(m_dxf, GetSection(), GetLength() + GetSetback(), m_coped,
                EndsOutSideShape, GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            beam.DrawDogBoneBottomView(m_dogBone);
        }

        private void DrawLeaderSectionMaterialVariablesSectionMaterial(XYZ.xyz StartPos, int[] Location, int[] VarsName,
            double EndsOutSideShape)
        {
            // Attribute changes are bracketed so the heavy italic font does not carry over to
            // later text.
            m_dxf.PushAttrib();
            m_dxf.FontWeights(FontWeights.Heavy);
            m_dxf.FontStyle(FontStyles.Italic);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
            m_dxf.PopAttrib();
        }

        private void GetDimensionsForCopedPositionCopedCt(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            // The top cope length is measured along x from the beam end at the top edge (half the
            // depth up).
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, GetSectionDepth() / 2);
            P = new XYZ.xyz(m_coped.ct, 0);
        }

        private void GetDimensionsForCopedPositionCopedDct(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            // The top cope depth is measured downward from the same top-edge corner.
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, +GetSectionDepth() / 2);
            P = new XYZ.xyz(0, -m_coped.dc1);
        }

        private void GetDimensionsForCopedPositionCopedCb(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            // The bottom cope starts from the bottom edge (half the depth down), with the length
            // along x and the depth upward.
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, -GetSectionDepth() / 2);
            P = new XYZ.xyz(m_coped.cb, 0);
        }

        private void GetDimensionsForCopedPositionCopedDcb(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, -GetSectionDepth() / 2);
            P = new XYZ.xyz(0, m_coped.dc2);
        }

        private void GetEccHorDimensionForTopViewPosition(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(0, 0);
            // The eccentricity is measured across the beam from the origin. The bottom-view
            // version negates it to match that view's mirrored translation.
            P1 = new XYZ.xyz(0, m_data.HorizontalEccentricity);
        }

        private void GetEccHorDimensionForBottomViewPosition(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(0, 0);
            P1 = new XYZ.xyz(0, -m_data.HorizontalEccentricity);
        }

        private void GetEccHorDimensionForFrontViewPosition(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(0, GetSectionDepth() / 2);
            P1 = new XYZ.xyz(-m_data.HorizontalEccentricity, 0);
        }

        private void GetDimensionForDogBonePositionForDogBoneA(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            // Dimension A runs back from RBSa to the start at the flange edge, half of bfTop from
            // the axis.
            StartP = new XYZ.xyz(m_dogBone.RBSa, GetSection().bfTop / 2);
            P1 = new XYZ.xyz(-m_dogBone.RBSa, 0);
        }

        private void GetDimensionForDogBonePositionForDogBoneB(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            // Dimension B runs forward by RBSb from the end of A.
            StartP = new XYZ.xyz(m_dogBone.RBSa, GetSection().bfTop / 2);
            P1 = new XYZ.xyz(m_dogBone.RBSb, 0);
        }

        private void GetDimensionForDogBonePositionForDogBoneC(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            // Dimension C is taken at the middle of B and measures the cut depth RBSc inward from
            // the flange edge.
            StartP = new XYZ.xyz(m_dogBone.RBSa + m_dogBone.RBSb / 2, GetSection().bfTop / 2);
            P1 = new XYZ.xyz(0, -m_dogBone.RBSc);
        }

        #endregion Private Methods
        
        #region Public Methods
        
        /// <summary>
        /// Shifts the whole view by the lateral eccentricity and the negated horizontal
        /// eccentricity. The bottom view uses the opposite sign because its vertical axis is
        /// mirrored. Dog-bone drawing and dimensions apply only to non-tapered beams, and all state
        /// is restored by PopAll.
        /// </summary>
        public void DrawDxfTop(double EndsOutSideShape, bool BottomView)
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Translate(m_data.LateralEccentricity, -m_data.HorizontalEccentricity);
            
            if (m_dogBone.Enabled && !m_isTapered)
                DrawTopBeamWithDogBone(EndsOutSideShape, BottomView);
            else
                DrawTopBeam(EndsOutSideShape, BottomView);

            // The geometry style must be switched to the dimension style before the angle and
            // dog-bone annotations are drawn.
            m_dxf.MemberDimension();
            DrawDxfShapeAngleHorizontal(EndsOutSideShape, BottomView);

            if (m_dogBone.Enabled && !m_isTapered)
                DrawDxfDimensionForDogBone(GetCompleteDimensionID(166), GetCompleteDimensionID(167), GetCompleteDimensionID(168), EndsOutSideShape);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Mirror of DrawDxfTop. Only the eccentricity sign and the beam view differ.
        /// </summary>
        public void DrawDxfBottom(double EndsOutSideShape, bool BottomView)
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Translate(m_data.LateralEccentricity, m_data.HorizontalEccentricity);

            if (m_dogBone.Enabled && !m_isTapered)
                DrawBottomBeamWithDogBone(EndsOutSideShape, BottomView);
            else
                DrawBottomBeam(EndsOutSideShape, BottomView);
            
            m_dxf.MemberDimension();
            DrawDxfShapeAngleHorizontal(EndsOutSideShape, BottomView);

            if (m_dogBone.Enabled && !m_isTapered)
                DrawDxfDimensionForDogBone(GetCompleteDimensionID(166), GetCompleteDimensionID(167), GetCompleteDimensionID(168), EndsOutSideShape);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Draws a beam that continues through the connection, with no start offset. It has no
        /// annotations.
        /// </summary>
        public void DrawDxfContinuousBeamTopView()
        {
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();
            var beam = new TDxfContinuousBeam(m_dxf, GetSection(), GetLength(), 0, m_data.FlangePosition);
            beam.DrawTopView();
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// The eccentricity translation wraps both the geometry and the dimensions. Each style is
        /// kept in its own attribute push so the geometry style is discarded before dimension style
        /// is set.
        /// </summary>
        public void DrawDXFLateral(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_data.LateralEccentricity, m_data.VerticalEccentricity);
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();

            // Tapered beams take precedence over extended flanges. Plain beams show coping, and
            // extended flanges show a dog bone or coping.
            if (m_isTapered)
                DrawLateralTaperedBeam(EndsOutSideShape, EccentricityForAngleDim);
            else
            {
                if (!m_data.ExtendFlanges)
                    DrawLateralBeam(EndsOutSideShape, EccentricityForAngleDim);
                else
                    DrawLateralBeamWithExtendedFlange(EndsOutSideShape, EccentricityForAngleDim);
            }

            m_dxf.PopAttrib();
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            cdxfLeaderSectionMaterial(EndsOutSideShape);

            // With extended flanges, the beam is not shown coped, so coping dimensions are left
            // out.
            if (!m_data.ExtendFlanges)
                DrawDxfDimensionsForCoped(GetCompleteDimensionID(160), GetCompleteDimensionID(161), GetCompleteDimensionID(162),
                    GetCompleteDimensionID(163), EndsOutSideShape);
            DrawDxfShapeAngleVertical(EndsOutSideShape, EccentricityForAngleDim);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Convenience overload, where a zero eccentricity makes the vertical angle mark use the
        /// quarter-length default.
        /// </summary>
        public void DrawDXFLateral(double EndsOutSideShape = 0)
        {
            DrawDXFLateral(EndsOutSideShape, 0);
        }

        public void DrawDxfContinuousBeamLateralView()
        {
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();
            var beam = new TDxfContinuousBeam(m_dxf, GetSection(), GetLength(), 0, m_data.FlangePosition);
            beam.DrawLateralView();
            m_dxf.PopAttrib();
            m_dxf.PushAll();
            // The leader is shifted back by half the length, so it sits as if the beam started
            // half a length before the origin.
            m_dxf.Translate(-GetLength() / 2, 0);
            m_dxf.MemberDimension();
            cdxfLeaderSectionMaterial(0);
            m_dxf.PopAll();
        }

        public void DrawDXFFront()
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Translate(-m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
            SectionIInfo section = GetSection();

            // Tapered sections are drawn with the initial depth. Symmetric rolled sections are
            // drawn with their depth stretched by 1/cosSlope, giving the vertical cut through a
            // sloped beam (for example, depth 300 at 60° gives 600). Unsymmetric sections use
            // their true depth.
            if (m_isTapered)
                m_dxf.dxfSectionBuiltUpI(m_tapered.InitialDepth, section.bfTop, section.tfTop, section.bfBot, section.tfBot,
                    section.tw);
            else
            {
                if (section.SymmetricFlanges)
                    m_dxf.dxfSectionI(GetSectionDepth() / m_data.CosSlope, section.bfTop, section.tfTop, section.tw, section.k, true);
                else
                    m_dxf.dxfSectionBuiltUpI(section.d, section.bfTop, section.tfTop, section.bfBot,
                        section.tfBot, section.tw);
            }
            m_dxf.PopAll();
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            DrawDxfEccHorDimensionForFrontView();
            m_dxf.PopAttrib();
        }

        public void cdxfDimSetbackForTopView(int Id, double Size)
        {
            // No setback means no dimension. The dimension sits below the flange edge, with half
            // of bfTop scaled by 1/cosSkew for the skewed width.
            if (Math.Abs(GetSetback()) < MathEx.ZERO) return;

            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            var dimValues = new RDimensionValues(m_dxf, Id, 0, -GetSection().bfTop / 2 / m_data.CosSkew);
            dimValues.DrawInX(GetSetback(), Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAttrib();
        }

        public void cdxfDimSetbackForTwoBeamsTopView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO) return;

            m_dxf.PushAll();
            m_dxf.MemberDimension();
            // Spans the gap between two facing beams, from minus setback to plus setback, so the
            // dimensioned value is twice the setback.
            m_dxf.Translate(-GetSetback(), 0);
            var dimValues = new RDimensionValues(m_dxf, Id, 0, -GetSection().bfTop / 2 / m_data.CosSkew);
            dimValues.DrawInX(GetSetback() * 2, Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAll();
        }

        /// <summary>
        /// The baseline is the sloped bottom edge, -(d/2)/cosSlope, raised by the bottom cope depth
        /// dc2. Only editdata adds the dimension variable.
        /// </summary>
        public void cdxfDimSetbackForLateralView(int Id, double Size, bool editdata)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO) return;

            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            var dimValues = new RDimensionValues(m_dxf, Id, 0, -(GetSectionDepth() / 2) / m_data.CosSlope + m_coped.dc2);
            if (editdata)
                dimValues.DrawInX(GetSetback(), -Size, m_onDxfVariable, 0, 14);
            else
                dimValues.DrawInX(GetSetback(), -Size);
            m_dxf.PopAttrib();
        }

        public void cdxfDimSetbackForTwoBeamsLateralView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO) return;

            m_dxf.PushAll();
            m_dxf.MemberDimension();
            m_dxf.Translate(-GetSetback(), 0);
            // Same baseline as the single-beam lateral dimension, covering twice the setback
            // around the origin.
            var dimValues = new RDimensionValues(m_dxf, Id, 0, -(GetSectionDepth() / 2) / m_data.CosSlope + m_coped.dc2);
            dimValues.DrawInX(GetSetback() * 2, -Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Affects every later call through GetLength, including dimensions and angle-mark
        /// placement.
        /// </summary>
        public void ConsiderHalfLengthForDrawing(bool value)
        {
            m_considerHalfLength = value;
        }
        #endregion Public Methods

        #region Properties

        /// <summary>
        /// Reading returns the last assigned value. Writing goes through SetTapered, which also
        /// turns on tapered mode.
        /// </summary>
        public RDrawingTaperedData TaperedData
        {
            get { return m_tapered; }
            set { SetTapered(value); }
        }

        #endregion Properties
    }
}
