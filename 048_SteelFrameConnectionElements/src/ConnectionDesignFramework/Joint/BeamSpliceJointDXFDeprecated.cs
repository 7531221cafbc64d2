/*
 * Draws a beam splice made of two I-section beams as DXF views, view titles and a setback
 * dimension, on top of the joint logic of its base class. InitializeDxf builds one drawing object
 * per beam and FinalizeDxf clears them, so every view method in between needs both fields set. The
 * left beam's horizontal eccentricity is negated on entry and negated back on exit, so the two
 * calls must come in pairs. In the top, bottom and lateral views the right beam is drawn as is and
 * the left beam through a horizontal flip, which mirrors it to the other side of the splice.
 */
using General.Core;
using General.Core.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using System;

namespace ConnectionDesignFramework.Joint
{
    public abstract class BeamSpliceJointDXFDeprecated : BeamSpliceJointDeprecated
    {
        #region FIELDS
        /// <summary>
        /// Set in InitializeDxf and cleared in FinalizeDxf; the draw methods dereference both
        /// directly, so they must only run between those two calls.
        /// </summary>
        protected SectionIBeamDxfDrawing m_leftBeamDrawing;
        protected SectionIBeamDxfDrawing m_rightBeamDrawing;
        #endregion

        #region METHODS_VIEWS_POSITIONS

        /// <summary>
        /// Shared by the title placement and by GetPositionTop and GetPositionBottom, so changing
        /// it moves the titles and the view bounds together.
        /// </summary>
        private double GetDistanceBeamTitle()
        {
            return 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private double GetDistanceVerticalView()
        {
            return 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private double GetDistanceHorizontalView()
        {
            return 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Returns the ID unchanged; DrawDimSetback passes its dimension IDs through it.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id;
        }


        #region TITLES

        /// <summary>
        /// Title height over the top view is half the wider top flange plus the title gap; e.g.
        /// flanges of 8 and 10 in give 10 / 2 + 3 = 8 in.
        /// </summary>
        private double GetTitleTopViewPointYForTitle()
        {
            return GetDistanceBeamTitle() + Math.Max(GetBeamRight().Section.bfTop, GetBeamLeft().Section.bfTop) / 2;
        }

        #endregion
        #endregion

        #region DXF

        #region IMPLEMENTATION_INITIALIZE_ANG_DXF
        protected override void InitializeDxf(IDxf Dxf)
        {
            // Values with magnitude at or below MathEx.ZERO are left untouched; FinalizeDxf
            // applies the same test and negation, which restores the original value.
            TBeam leftBeam = GetBeamLeft();

            // hay que cambiar el signo para representarse bien en el dibujo
            if (Math.Abs(leftBeam.HorizontalEccentricity) > MathEx.ZERO)
            {
                leftBeam.HorizontalEccentricity = leftBeam.HorizontalEccentricity * -1;
            }

            // Both drawings are built after the sign change, so any data GetLeftBeamDataToDraw
            // reads from the left beam sees the negated eccentricity.
            this.m_leftBeamDrawing = new SectionIBeamDxfDrawing(Dxf, GetLeftBeamDataToDraw(), null, null, this.OnDxfVariable, false);
            this.m_rightBeamDrawing = new SectionIBeamDxfDrawing(Dxf, GetRightBeamDataToDraw(), null, null, this.OnDxfVariable, false);

        }
        #endregion

        #region IMPLEMENTATION_FINALIZE_DXF
        protected override void FinalizeDxf()
        {
            // Undoes the negation made in InitializeDxf; calling this without a matching
            // InitializeDxf would leave the eccentricity with the opposite sign.
            TBeam leftBeam = GetBeamLeft();

            // hay que cambiar el signo para representarse bien en el dibujo
            if (Math.Abs(leftBeam.HorizontalEccentricity) > MathEx.ZERO)
            {
                leftBeam.HorizontalEccentricity = leftBeam.HorizontalEccentricity * -1;
            }

            this.m_leftBeamDrawing = null;
            this.m_rightBeamDrawing = null;

        }
        #endregion

        #region DRAW_VIEWS_DXF
        protected override void DrawTitleTopView(IDxf Dxf, string Title)
        {
            // Shifts the title left by the left beam length so it sits over the flipped left beam,
            // and above the wider top flange.
            Dxf.PushMatrix();
            // OBSERVAR: para mostrarse correctamente los títulos necesita estos cambios en la coordenada X. 
            Dxf.Translate(-GetBeamLeftLength(), GetTitleTopViewPointYForTitle());
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }


        protected override void DrawTitleLateralView(IDxf Dxf, string Title)
        {

            Dxf.PushMatrix();
            Dxf.Translate(-GetBeamLeftLength(), Math.Max(GetBeamRightSectionDepth(), GetBeamLeftSectionDepth()) / 2 + GetDistanceBeamTitle());
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }

        protected override void DrawTitleFrontView(IDxf Dxf, string Title)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-GetBeamLeftSectionWidth() / 2, Math.Max(GetBeamRightSectionDepth(), GetBeamLeftSectionDepth()) / 2 + GetDistanceBeamTitle());
            Dxf.dxfTitleForView(Title);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopView(IDxf Dxf)
        {
            // The right beam is drawn in the plain frame; the left beam is drawn inside a Push/Pop
            // pair with a horizontal flip, so it lands mirrored on the negative X side and the
            // flip does not carry into later drawing.
            m_rightBeamDrawing.DrawDxfTop(0, false);

            Dxf.PushMatrix();
            {
                Dxf.FlipHorizontal();
                m_leftBeamDrawing.DrawDxfTop(0, false);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfBottomView(IDxf Dxf)
        {
            // Same mirroring as the top view, but passing true where the top view passes false.
            m_rightBeamDrawing.DrawDxfBottom(0, true);

            Dxf.PushMatrix();
            {
                Dxf.FlipHorizontal();
                m_leftBeamDrawing.DrawDxfBottom(0, true);
            }
            Dxf.PopMatrix();

        }


        protected override void DrawDxfLateralView(IDxf Dxf)
        {
            m_rightBeamDrawing.DrawDXFLateral(0);

            Dxf.PushMatrix();
            {
                Dxf.FlipHorizontal();
                m_leftBeamDrawing.DrawDXFLateral(0);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontView(IDxf Dxf)
        {

            // No flip here: both beams are drawn in the same frame.
            m_leftBeamDrawing.DrawDXFFront();
            m_rightBeamDrawing.DrawDXFFront();

        }

        protected override void DrawDimSetback(IDxf Dxf)
        {
            // Only the top and lateral views get the setback dimension, with offsets of -5 in and
            // +5 in respectively; any other view draws nothing.
            switch (GetDxfDimSetbackPositionView())
            {
                case SteelFrameConnectionElements.ViewType.Top:
                    m_rightBeamDrawing.cdxfDimSetbackForTwoBeamsTopView(GetCompleteDimensionID(157), -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

                    break;

                case SteelFrameConnectionElements.ViewType.Lateral:
                    m_rightBeamDrawing.cdxfDimSetbackForTwoBeamsLateralView(GetCompleteDimensionID(158), 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region IMPLEMENTATION_DETAILING_CONNECTOR_DXF
        protected override void DrawDxfDetailingConnector(IDxf Dxf)
        {
        }
        #endregion    

        #region IMPLEMENTATION_VIEW_POSITIONS
        /// <summary>
        /// Upper bound is half the wider section plus the title gap plus the view gap; e.g. widths
        /// 8 and 10 in give 5 + 3 + 5 = 13 in.
        /// </summary>
        protected override double GetPositionTop()
        {
            return Math.Max(GetBeamLeftSectionWidth(), GetBeamRightSectionWidth()) / 2 + GetDistanceBeamTitle() + GetDistanceVerticalView();
        }

        protected override double GetPositionBottom()
        {
            return -(Math.Max(GetBeamLeftSectionDepth(), GetBeamRightSectionDepth()) / 2 + GetDistanceBeamTitle() + GetDistanceVerticalView());
        }

        /// <summary>
        /// The left bound uses the right plate setback and right beam length plus the 5 in view
        /// gap; e.g. 2 + 60 + 5 gives -67 in.
        /// </summary>
        protected override double GetPositionLeft()
        {
            return -(GetPlateRightSetBack() + GetBeamRightLength() + GetDistanceHorizontalView());
        }

        protected override double GetPositionRight()
        {
            return Math.Max(GetBeamLeftSectionWidth(), GetBeamRightSectionWidth()) / 2 + GetDistanceHorizontalView();
        }
        #endregion

        #endregion
    }
}
