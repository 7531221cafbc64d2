/*
 * Draws a tapered beam in top, lateral and front DXF views through TDxfTaperedBeam, which receives
 * the section, length, tapered profile and flange position. When the end plate alignment is
 * Horizontal, the top and front views are skipped entirely, while the lateral view is always
 * drawn. The lateral view also writes the section and material variables at a point just past the
 * far end of the beam, projected through its slope and skew. Every view restores the drawing
 * matrix and attributes it changes before returning.
 */
using System;
using DxfDrawing;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;

namespace SteelFrameConnectionElements.Connector
{
    public class TTaperedBeamDxfDrawing
    {
        /// <summary>
        /// Drawing target shared by all views; changes made to it are undone through push/pop
        /// pairs.
        /// </summary>
        readonly IDxf m_dxf;
        RDrawingBeamData m_data;
        /// <summary>
        /// Tapered profile passed to every TDxfTaperedBeam; its initial depth also positions the
        /// lateral view.
        /// </summary>
        RDrawingTaperedData m_tapered;
        readonly TOnDxfVariable m_onDxfVariable;

        #region FRAMEWORK

        double GetLength()
        {
            return m_data.Length;
        }

        Design.SectionIInfo GetSection()
        {
            return m_data.Section;
        }

        double GetSectionDepth()
        {
            return GetSection().d;
        }

        double GetSlopeAngle()
        {
            return m_data.SlopeAngle;
        }

        double GetSkewAngle()
        {
            return m_data.SkewAngle;
        }

        #endregion


        double GetDrawingSlopeAngle()
        {
            return m_data.MomentEndPlateAlignment == PlateDirection.BeamAligned ? 0 : m_data.SlopeAngle;
        }

        double GetHorizontalSizeForDims()
        {
            return GetLength();
        }

        double GetVerticalSizeForDims()
        {
            return GetSectionDepth();
        }

        /// <summary>
        /// True when either the slope or the skew magnitude exceeds MathEx.ZERO.
        /// </summary>
        bool ExistSlanted()
        {
            return (Math.Abs(GetSlopeAngle()) > MathEx.ZERO ||
                Math.Abs(GetSkewAngle()) > MathEx.ZERO);
        }

        /// <summary>
        /// The label point sits 10% beyond the beam length, projected by slope and skew. Example:
        /// length 1000 with zero slope and skew gives X = 1100 and Y = -1.5 inches.
        /// </summary>
        double GetLateralStarPointX()
        {
            return GetLength() * 1.1 * m_data.CosSlope * m_data.CosSkew;
        }

        double GetLateralStarPointY()
        {
            return GetLength() * 1.1 * m_data.SinSlope * m_data.CosSkew -
                1.5 * GlobalUnitSystem.Length.In;
        }

        #region DRAW Beam
        void DrawFrontBeam()
        {
            TDxfTaperedBeam ge = new TDxfTaperedBeam(m_dxf, GetSection(),
                GetLength(), m_tapered, m_data.FlangePosition);
            ge.DrawFrontView();
        }

        void DrawLateralTaperedBeam()
        {
            m_dxf.PushMatrix();
            // Raises the origin by half the initial depth; the matrix push/pop keeps this shift
            // inside the lateral view.
            m_dxf.Translate(0, m_tapered.InitialDepth / 2);
            TDxfTaperedBeam ge = new TDxfTaperedBeam(m_dxf, GetSection(), GetLength(), m_tapered, m_data.FlangePosition);
            ge.DrawLateralView();
            m_dxf.PopMatrix();
        }

        void DrawLateralVariablesSectionMaterial()
        {
            m_dxf.PushAttrib();
            m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            m_dxf.TextDirection(EStackedTextDirection.Unstacked);
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Italic);
            // Variable ids 109 and 16 are shown for the same member location.
            m_dxf.cdxfVariables(new xyz(GetLateralStarPointX(), GetLateralStarPointY()),
                m_onDxfVariable, new[] { m_data.Location, m_data.Location }, new[] { 109, 16 });
            m_dxf.PopAttrib();
        }
        
        void DrawTopBeam()
        {
            TDxfTaperedBeam ge = new TDxfTaperedBeam(m_dxf, GetSection(), GetLength(),
                m_tapered, m_data.FlangePosition);
            ge.DrawTopView();
        }

        #endregion

        #region PUBLIC FUNCTIONS

        public TTaperedBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data,
            RDrawingTaperedData TaperedData, TOnDxfVariable OnDxfVariable)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_tapered = TaperedData;
            m_onDxfVariable = OnDxfVariable;
        }

        public void DrawDxfTop()
        {
            // For a Horizontal end plate alignment the beam is not drawn in plan.
            if (m_data.MomentEndPlateAlignment == PlateDirection.Horizontal)
                return;

            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                m_dxf.Translate(m_data.HorizontalEccentricity, 0);
                DrawTopBeam();
            }
            // The dimension style set after drawing is discarded by PopAll, so it does not reach
            // the caller.
            m_dxf.MemberDimension();
            m_dxf.PopAll();
        }

        public void DrawDXFLateral()
        {
            // A single matrix push spans two attribute scopes, so the geometry style does not
            // carry over into the label's dimension style.
            m_dxf.PushMatrix();
            m_dxf.PushAttrib();
            {
                m_dxf.MemberGeometry();
                DrawLateralTaperedBeam();
            }
            m_dxf.PopAttrib();

            m_dxf.PushAttrib();
            {
                m_dxf.MemberDimension();
                DrawLateralVariablesSectionMaterial();
            }
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        public void DrawDXFFront()
        {
            if (m_data.MomentEndPlateAlignment == PlateDirection.Horizontal)
                return;

            m_dxf.PushAll();
            {
                m_dxf.MemberGeometry();
                DrawFrontBeam();

            }
            m_dxf.PopAll();

            // This attribute scope only sets and then restores dimension style, so it draws
            // nothing.
            m_dxf.PushAttrib();
            {
                m_dxf.MemberDimension();
            }
            m_dxf.PopAttrib();
        }

        #endregion
    }
}
