using MathExtensions.XYZ;
using General.Core.Drawing;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using MathExtensions;

namespace SteelFrameConnectionElements.Connector
{
    public class TTaperedSupportDxfDrawing
    {

        private readonly IDxf m_dxf;
        private RDrawingSupportData m_data;
        RDrawingTaperedData m_tapered;
        /// <summary>
        /// Joint type that selects between the column-to-base placement and the placement used for
        /// all other joints.
        /// </summary>
        readonly JointType m_positionType;
        readonly TOnDxfVariable m_onDxfVariable;

        double GetLength()
        {
            return m_data.Length;
        }

        /// <summary>
        /// Builds a new SectionIInfo on each call, pairing the section with the flange position
        /// from the tapered data.
        /// </summary>
        SectionIInfo GetSection()
        {
            return new SectionIInfo(m_data.Section, m_tapered.BuiltupIFlangePosition);
        }

        #region DRAW BEAM

        public void DrawFrontSupport()
        {
            TDxfTaperedSupport ts = new TDxfTaperedSupport(
                m_dxf, GetSection(), GetLength(), m_tapered,
                m_tapered.BuiltupIFlangePosition);

            ts.DrawFrontView();
        }

        public void DrawLateralSupport()
        {
            TDxfTaperedSupport ts = new TDxfTaperedSupport(
                m_dxf, GetSection(), GetLength(), m_tapered,
                m_tapered.BuiltupIFlangePosition);

            ts.DrawLateralView();
        }

        /// <summary>
        /// Writes the variables in bold italic, left-bottom justified and unstacked; the attribute
        /// push/pop restores the caller's text style.
        /// </summary>
        public void DrawLateralLeaderSectionMaterial(xyz StartPos, int[] Location, int[] VarsName)
        {
            m_dxf.PushAttrib();
            m_dxf.TextDirection(EStackedTextDirection.Unstacked);
            m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Italic);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
            m_dxf.PopAttrib();
        }

        public void DrawTopSupport()
        {
            m_dxf.PushMatrix();
            // Column-to-base moves the origin by the eccentricities and turns the view 90 degrees.
            // Other joints move it left by half the initial depth and right by the horizontal
            // eccentricity, and set a continuous line style. That line style is not covered by the
            // matrix pop, but DrawDXFTop wraps this call in an attribute push/pop.
            if (m_positionType == JointType.ColumnToBase)
            {
                m_dxf.Translate(m_data.LateralEccentricity, -m_data.HorizontalEccentricity);
                m_dxf.Rotate(90);
            }
            else
            {
                m_dxf.Translate(-m_tapered.InitialDepth / 2, 0);
                m_dxf.Translate(m_data.HorizontalEccentricity, 0);
                m_dxf.LineStyle(LineStyles.Continuous);
            }
            TDxfTaperedSupport ts = new TDxfTaperedSupport(
                m_dxf, GetSection(), GetLength(), m_tapered,
                m_tapered.BuiltupIFlangePosition);

            ts.DrawTopView();

            m_dxf.PopMatrix();
        }

        #endregion
        public TTaperedSupportDxfDrawing(IDxf Dxf,
            RDrawingSupportData Data, RDrawingTaperedData Tapered,
            JointType PositionType, TOnDxfVariable OnDxfVariables)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_tapered = Tapered;
            m_onDxfVariable = OnDxfVariables;
            m_positionType = PositionType;
        }

        public void DrawDXFTop()
        {
            // Returns unless the end plate alignment is Horizontal or the joint is column-to-base.
            // Only attributes are pushed here, because DrawTopSupport saves and restores the
            // matrix itself.
            if (m_data.MomentEndPlateAlignment != PlateDirection.Horizontal && m_positionType != JointType.ColumnToBase)
                return;
            m_dxf.PushAttrib();
            {
                m_dxf.MemberGeometry();
                DrawTopSupport();
            }
            m_dxf.PopAttrib();
        }

        public void DrawDXFLateral()
        {
            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                // Column-to-base uses the negated horizontal eccentricity. Other joints use the
                // positive value, shift left by the full initial depth and then mirror
                // horizontally about that shifted origin.
                if (m_positionType == JointType.ColumnToBase)
                    m_dxf.Translate(-m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
                else
                {
                    m_dxf.Translate(m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
                    m_dxf.Translate(-m_tapered.InitialDepth, 0);
                    m_dxf.FlipHorizontal();
                }
                DrawLateralSupport();
                // The leader is placed at minus the length in the current frame, which is mirrored
                // for every joint except column-to-base. Variable ids 110 and 36 are shown for the
                // same location.
                DrawLateralLeaderSectionMaterial(new xyz(0, -GetLength()),
                    new[] { m_data.Location, m_data.Location }, new[] { 110, 36 });
                
            }
            m_dxf.PopAll();
        }

        public void DrawDXFFront()
        {
            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                // Column-to-base shifts along X by the lateral eccentricity; every other joint
                // shifts along Y by the vertical eccentricity.
                if (m_positionType == JointType.ColumnToBase)
                    m_dxf.Translate(m_data.LateralEccentricity, 0);
                else
                    m_dxf.Translate(0, m_data.VerticalEccentricity);

                DrawFrontSupport();
            }
            m_dxf.PopAll();
        }
    }
}
