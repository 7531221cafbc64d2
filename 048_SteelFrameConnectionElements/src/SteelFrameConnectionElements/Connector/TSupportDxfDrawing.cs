/*
 * Draws one support member of a steel connection (an I, rectangular HSS, circular HSS, I2C or C
 * section) into a DXF drawing in top, lateral and front views, and adds a leader with its section
 * and material variables. Each public view method saves all drawing state and switches to
 * member-geometry style. It then shifts the origin by the support's eccentricities, whose axes are
 * rotated for beam-to-column-flange joints, and hands off to a per-shape routine chosen from the
 * section shape. The SectionMaterialInfoOnTopView flag puts the leader on the top view when true
 * and on the lateral view when false, so a caller drawing both views gets it once. The setback
 * dimension methods draw nothing when the setback is effectively zero.
 */
using MathExtensions.XYZ;
using System;
using Bentley.Structural.Units;
using General.Core.Drawing;
using ConnectionDesignFramework.Database;
using DxfDrawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;

namespace SteelFrameConnectionElements.Connector
{
    public class TSupportDxfDrawing
    {
        #region private variables

        /// <summary>
        /// Drawing target shared by every routine here; each change to its matrix or attributes
        /// sits inside a push/pop pair so it is undone before control returns to the caller.
        /// </summary>
        readonly IDxf m_dxf;
        /// <summary>
        /// Supplies the section, length, setback, eccentricities and location that every view and
        /// leader is computed from.
        /// </summary>
        RDrawingSupportData m_data;
        RDrawingTaperedData m_tapered;
        /// <summary>
        /// Chooses the extra offsets, text layout and leader start point in each view.
        /// </summary>
        readonly JointType m_jointType;
        readonly bool m_isColumnEnd;
        /// <summary>
        /// Callback handed to cdxfVariables and to the dimension drawer to supply the variable
        /// values shown.
        /// </summary>
        readonly TOnDxfVariable m_onDxfVariable;

        #endregion

        #region Framework TBeamColumn data

        SectionIInfo CreateSectionIInfo()
        {
            var section = GetSection();
            return new SectionIInfo(section, m_data.FlangePosition);
        }

        Section GetSection()
        {
            return m_data.Section;
        }

        double GetLength()
        {
            return m_data.Length;
        }

        double GetSetback()
        {
            return m_data.Setback;
        }

        bool IsSectionShapeI()
        {
            return GetSection().Shape == SectionShapes.I;
        }

        #endregion

        #region Section Materials

        /// <summary>
        /// Column splice and column-to-base joints get downward stacked text anchored at its
        /// top-left corner. Web joints get right-bottom justification, so the text ends at the
        /// start point. Every other joint uses left-bottom. Unstacked direction is set first so
        /// that only the column joints override it.
        /// </summary>
        void cdxfLeaderSectionMaterialLateralView()
        {
            m_dxf.PushAttrib();

            // Text Justify and text Direction
            m_dxf.TextDirection(EStackedTextDirection.Unstacked);
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
                    break;
                case JointType.ColumnSplice:
                case JointType.ColumnToBase:
                    {
                        m_dxf.TextDirection(EStackedTextDirection.Downwards);
                        m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                    }
                    break;
                default:
                    m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                    break;
            }
            // Both variable ids are shown for the same member location, starting at the point
            // computed for the current joint type.
            GetLeaderSectionMaterialVariablesSectionMaterial(new xyz(GetLeaderSectionMaterialStarPosX(), 
                GetLeaderSectionMaterialStartPosY()), new[] { m_data.Location, m_data.Location }, new[] { 35, 36 });

            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Unlike the lateral leader, justification is fixed and Y is 0. X is moved one more inch
        /// in the negative direction than the lateral start, so right-justified text ends clear of
        /// the member outline.
        /// </summary>
        void cdxfLeaderSectionMaterialTopView()
        {
            m_dxf.PushAttrib();

            // Text Justify and text Direction
            m_dxf.TextDirection(EStackedTextDirection.Unstacked);
            m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
            GetLeaderSectionMaterialVariablesSectionMaterial(
                new xyz(GetLeaderSectionMaterialStarPosX() - GlobalUnitSystem.Length.In, 0),
                new[] { m_data.Location, m_data.Location }, new[] { 35, 36 });

            m_dxf.PopAttrib();
        }

        #endregion

        #region Eccentricities

        /// <summary>
        /// For BeamToColumnFlange joints the three eccentricities are rotated between view axes:
        /// the lateral offset uses the vertical value, the horizontal offset uses the lateral value
        /// and the vertical offset uses the horizontal value. Every other joint type reads each
        /// component directly. Example: a flange joint with lateral 10, horizontal 20 and vertical
        /// 30 yields 30, 10 and 20 from these three methods.
        /// </summary>
        double GetLateralAbsoluteEccentricity()
        {
            return m_jointType == JointType.BeamToColumnFlange ?
                m_data.VerticalEccentricity : m_data.LateralEccentricity;
        }

        double GetHorizontalAbsoluteEccentricity()
        {
            return m_jointType == JointType.BeamToColumnFlange ?
                m_data.LateralEccentricity : m_data.HorizontalEccentricity;
        }

        double GetVerticalAbsoluteEccentricity()
        {
            return m_jointType == JointType.BeamToColumnFlange ?
                m_data.HorizontalEccentricity : m_data.VerticalEccentricity;
        }

        #endregion

        #region Front View

        /// <summary>
        /// The splice shift is added on top of the eccentricity offset already applied by
        /// DrawDXFFront. The matrix push keeps it from affecting later views.
        /// </summary>
        void DrawFrontSupportI()
        {
            m_dxf.PushMatrix();

            if (m_jointType == JointType.ColumnSplice)
                m_dxf.Translate(m_data.LateralEccentricity, 0);

            TDxfSupport memberSelectedByUser = new TDxfSupport(m_dxf, CreateSectionIInfo(),
                GetLength(), GetSetback(), m_jointType, m_data.FlangePosition);

            memberSelectedByUser.DrawFrontView(m_isColumnEnd);
            m_dxf.PopMatrix();
        }

        void DrawFrontSupportHSSRect()
        {
            TDxfSupportShapeHSSRect prismatic = new TDxfSupportShapeHSSRect(
                m_dxf, GetSection(), m_jointType);

            prismatic.DrawFrontView(GetLength(), m_isColumnEnd);
        }

        /// <summary>
        /// Support HSS circle section,
        /// </summary>
        void DrawFrontSupportHSSCirc()
        {
            // Web, girder and splice joints move the origin by the radius and then pass minus the
            // radius as the x offset, so the offsets cancel along X while the shape is still drawn
            // as a support with an optional top broken line. Column-to-base turns the axis 90
            // degrees and draws a plain circular tube along the length. Any other joint type, such
            // as a flange joint, draws nothing here.
            m_dxf.PushMatrix();

            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    m_dxf.Translate(GetSection().d / 2, 0);
                    m_dxf.dxfMemberSupportWithHSSCircleSection(GetSection().d,
                        GetSection().T, GetLength(), -GetSection().d / 2, 0, DrawTopBrokenLine());
                    break;

                case JointType.ColumnSplice:
                    m_dxf.Translate(GetSection().d / 2, 0);
                    m_dxf.dxfMemberSupportWithHSSCircleSection(GetSection().d,
                        GetSection().T, GetLength(), -GetSection().d / 2, 0, DrawTopBrokenLine());
                    break;

                case JointType.ColumnToBase:
                    m_dxf.Rotate(90);
                    m_dxf.dxfMemberHSSCircular(GetLength(), GetSection().d, GetSection().T);
                    break;
            }

            m_dxf.PopMatrix();
        }

        void DrawFrontSupportI2C()
        {
            TDxfSupportShapeI2C i2c = new TDxfSupportShapeI2C(m_dxf, GetSection());

            i2c.DrawFrontView(GetLength());
        }

        void DrawFrontSupportC()
        {
            DxfSupportShapeC c = new DxfSupportShapeC(m_dxf, GetSection());

            c.DrawFrontView(GetLength());
        }

        #endregion

        #region Lateral View

        void DrawLateralSupportI()
        {
            TDxfSupport memberSelectedByUser = new TDxfSupport(m_dxf, CreateSectionIInfo(),
                GetLength(), GetSetback(), m_jointType, m_data.FlangePosition);

            memberSelectedByUser.DrawLateralView(m_isColumnEnd, m_data.Section.SymmetricFlanges());
        }

        void DrawLateralSupportHSSRect()
        {
            TDxfSupportShapeHSSRect prismatic = new TDxfSupportShapeHSSRect(
                m_dxf, GetSection(), m_jointType);

            prismatic.DrawLateralView(GetLength(), m_isColumnEnd);
        }

        void DrawLateralSupportHSSCirc()
        {
            // Unlike the front view, there is no radius translation here; the same -d/2 offset is
            // passed straight to the drawer.
            m_dxf.PushMatrix();
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                case JointType.ColumnSplice:
                    m_dxf.dxfMemberSupportWithHSSCircleSection(GetSection().d,
                        GetSection().T, GetLength(), -GetSection().d / 2, 0, DrawTopBrokenLine());
                    break;

                case JointType.ColumnToBase:
                    {
                        m_dxf.Rotate(90);
                        m_dxf.dxfMemberHSSCircular(GetLength(), GetSection().d, GetSection().T);
                        break;
                    }
            }
            m_dxf.PopMatrix();
        }

        bool DrawTopBrokenLine() => !m_isColumnEnd;

        void DrawLateralSupportI2C()
        {
            TDxfSupportShapeI2C i2c = new TDxfSupportShapeI2C(m_dxf, GetSection());

            i2c.DrawLateralView(GetLength());
        }

        void DrawLateralSupportC()
        {
            DxfSupportShapeC c = new DxfSupportShapeC(m_dxf, GetSection());
            c.DrawLateralView(GetLength());
        }

        #endregion

        #region Top View

        /// <summary>
        /// In plan the splice's lateral eccentricity is applied along Y rather than X. Setback is
        /// passed as 0 because it is not drawn in plan.
        /// </summary>
        void DrawTopSupportI()
        {
            m_dxf.PushMatrix();

            if (m_jointType == JointType.ColumnSplice)
                m_dxf.Translate(0, m_data.LateralEccentricity);

            TDxfSupport memberSelectedByUser = new TDxfSupport(m_dxf, CreateSectionIInfo(),
                GetLength(), 0, m_jointType, m_data.FlangePosition);
            memberSelectedByUser.DrawTopView(m_data.Section.SymmetricFlanges());

            m_dxf.PopMatrix();
        }

        void DrawTopSupportHSSRect()
        {
            TDxfSupportShapeHSSRect prismatic = new TDxfSupportShapeHSSRect(
                m_dxf, GetSection(), m_jointType);

            prismatic.DrawTopView();
        }

        void DrawTopSupportHSSCIRC()
        {
            // Web, girder and splice joints shift the circle left by its radius; column-to-base
            // keeps it centred on the origin; other joint types draw nothing.
            m_dxf.PushMatrix();

            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                case JointType.ColumnSplice:
                    m_dxf.Translate(-GetSection().d / 2, 0);
                    m_dxf.dxfHssRound(GetSection().d, GetSection().T);
                    break;

                case JointType.ColumnToBase:
                    {
                        m_dxf.dxfHssRound(GetSection().d, GetSection().T);
                        break;
                    }
            }

            m_dxf.PopMatrix();
        }

        void DrawTopSupportI2C()
        {
            TDxfSupportShapeI2C i2c = new TDxfSupportShapeI2C(m_dxf, GetSection());

            i2c.DrawTopView();
        }

        void DrawTopSupportC()
        {
            DxfSupportShapeC c = new DxfSupportShapeC(m_dxf, GetSection());

            c.DrawTopView();
        }

        #endregion

        #region Section Materials

        double GetLeaderSectionMaterialStarPosX()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                    return -m_data.SectionDepth;
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return IsSectionShapeI() ?
                        -m_data.SectionWidth / 2 : -m_data.SectionWidth;
                case JointType.ColumnSplice:
                    return -m_data.SectionDepth / 2;
                case JointType.ColumnToBase:
                    return GetSection().Shape == SectionShapes.I2C ?
                        -m_data.SectionWidth : -m_data.SectionWidth / 2;
            }
            return 0;
        }

        /// <summary>
        /// Vertical start of the leader. Beam-to-column joints use minus half the length, girder
        /// joints use minus half the depth, and column joints use the full length.
        /// </summary>
        double GetLeaderSectionMaterialStartPosY()
        {
            double startPos;
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    startPos = -GetLength() / 2;
                    break;
                case JointType.BeamToGirder:
                    startPos = -m_data.SectionDepth / 2;
                    break;
                case JointType.ColumnSplice:
                    startPos = GetLength();
                    break;
                case JointType.ColumnToBase:
                    startPos = GetLength();
                    break;
                default:
                    startPos = 0;
                    break;
            }
            // Math.Sign moves the start one entity gap further away in the direction it already
            // lies. Example: length 1000 for a web joint gives -500 and then -500 minus the gap. A
            // start of 0 stays 0, because Math.Sign(0) is 0.
            startPos += dxfConnectionConstants.dxfGetDistanceBetweenEntities() * Math.Sign(startPos);
            return startPos;
        }

        /// <summary>
        /// Applies dimension style in bold italic before writing the variables. The attribute
        /// push/pop confines these styles to the leader and leaves the caller's justification in
        /// place.
        /// </summary>
        void GetLeaderSectionMaterialVariablesSectionMaterial(xyz StartPos, int[] Location, int[] VarsName)
        {
            m_dxf.PushAttrib();

            m_dxf.MemberDimension();
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Italic);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);


            m_dxf.PopAttrib();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Stores the arguments without checking them; SectionMaterialInfoOnTopView starts false,
        /// so the leader goes on the lateral view until it is set.
        /// </summary>
        public TSupportDxfDrawing(IDxf Dxf, RDrawingSupportData Data, JointType JointType,
            bool IsColumnEnd, TOnDxfVariable OnDxfVariables)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_jointType = JointType;
            m_onDxfVariable = OnDxfVariables;
            m_isColumnEnd = IsColumnEnd;
        }

        public void DrawDXFTop()
        {
            // PushAll/PopAll restores both the matrix and the attributes, so the eccentricity
            // shift and the geometry style never reach the next view drawn on the same target.
            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                // The plan origin moves by the lateral offset along X and by the negated
                // horizontal offset along Y; section shapes outside the switch draw no outline.
                m_dxf.Translate(GetLateralAbsoluteEccentricity(),
                    -GetHorizontalAbsoluteEccentricity());
                switch (GetSection().Shape)
                {
                    case SectionShapes.I:
                        DrawTopSupportI();
                        break;
                    case SectionShapes.HSS_RECT:
                        DrawTopSupportHSSRect();
                        break;
                    case SectionShapes.HSS_CIRC:
                        DrawTopSupportHSSCIRC();
                        break;
                    case SectionShapes.I2C:
                        DrawTopSupportI2C();
                        break;
                    case SectionShapes.C:
                        DrawTopSupportC();
                        break;
                }
                if (SectionMaterialInfoOnTopView)
                    cdxfLeaderSectionMaterialTopView();
            }
            m_dxf.PopAll();
        }

        public void DrawDXFLateral()
        {
            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                // The lateral view uses the same X offset as plan, but the vertical offset along
                // Y.
                m_dxf.Translate(GetLateralAbsoluteEccentricity(),
                    -GetVerticalAbsoluteEccentricity());

                switch (GetSection().Shape)
                {
                    case SectionShapes.I:
                        DrawLateralSupportI();
                        break;
                    case SectionShapes.HSS_RECT:
                        DrawLateralSupportHSSRect();
                        break;
                    case SectionShapes.HSS_CIRC:
                        DrawLateralSupportHSSCirc();
                        break;
                    case SectionShapes.I2C:
                        DrawLateralSupportI2C();
                        break;
                    case SectionShapes.C:
                        DrawLateralSupportC();
                        break;
                }

                // The complement of the check in DrawDXFTop.
                if (!SectionMaterialInfoOnTopView)
                    cdxfLeaderSectionMaterialLateralView();
            }
            m_dxf.PopAll();
        }

        public void DrawDXFFront()
        {
            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                // The front view combines the negated horizontal and vertical offsets, and it
                // never draws the material leader.
                m_dxf.Translate(-GetHorizontalAbsoluteEccentricity(),
                    -GetVerticalAbsoluteEccentricity());

                switch (GetSection().Shape)
                {
                    case SectionShapes.I:
                        DrawFrontSupportI();
                        break;
                    case SectionShapes.HSS_RECT:
                        DrawFrontSupportHSSRect();
                        break;
                    case SectionShapes.HSS_CIRC:
                        DrawFrontSupportHSSCirc();
                        break;
                    case SectionShapes.I2C:
                        DrawFrontSupportI2C();
                        break;
                    case SectionShapes.C:
                        DrawFrontSupportC();
                        break;
                }

            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Nothing is drawn when the setback magnitude is below MathEx.ZERO. Otherwise the origin
        /// moves across by half the section depth and down by the setback, and a dimension of twice
        /// the setback is drawn in Y. Example: a setback of 20 gives a 40-long dimension starting
        /// at y = -20. It differs from the front-view version only in passing -Size.
        /// </summary>
        public void cdxfDimSetbackForTwoColumnsLateralView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
                return;
            m_dxf.PushAll();

            m_dxf.MemberDimension();

            m_dxf.Translate(m_data.SectionDepth / 2, -GetSetback());

            RDimensionValues dims = new
                RDimensionValues(m_dxf, Id, 0, 0);

            dims.DrawInY(GetSetback() * 2, -Size, m_onDxfVariable);

            m_dxf.PopAll();
        }

        /// <summary>
        /// Identical to the lateral-view version except that Size is passed with its sign
        /// unchanged.
        /// </summary>
        public void cdxfDimSetbackForTwoColumnsFrontView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
                return;
            m_dxf.PushAll();

            m_dxf.MemberDimension();

            m_dxf.Translate(m_data.SectionDepth / 2, -GetSetback());

            RDimensionValues dims = new
                RDimensionValues(m_dxf, Id, 0, 0);

            dims.DrawInY(GetSetback() * 2, Size, m_onDxfVariable);

            m_dxf.PopAll();
        }

        #endregion

        #region customize properties

        public RDrawingTaperedData TaperedData
        {
            set => m_tapered = value;
            get => m_tapered;
        }

        /// <summary>
        /// Selects which view, top or lateral, carries the section and material leader.
        /// </summary>
        public bool SectionMaterialInfoOnTopView { set; get; }

        #endregion
    }
}
