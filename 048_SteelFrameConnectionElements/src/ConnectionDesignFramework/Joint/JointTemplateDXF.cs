/*
 * Lays out a multi-view DXF sheet. DrawDxf runs InitializeDxf, then sets a one-inch font, the
 * standard arrowhead size and text justification, and builds the views. FinalizeDxf runs in a
 * finally block even when building throws. BuilderDxf draws the enabled views in the order top,
 * lateral, front, bottom, detail. Each view is wrapped in PushMatrix/PopMatrix and translated to
 * its own origin, so offsets do not accumulate. The default origins, in inches, are top (-35, 20),
 * lateral (-35, -20), front (35, -20), bottom (35, 20) and detail (105, 20).
 */
using System.Diagnostics;

using Bentley.GeometryNET;
using Bentley.Structural.Units;

using General.Core.Drawing;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Model;

namespace ConnectionDesignFramework.Joint
{
    public abstract class JointTemplateDxf
    {
        /// <summary>
        /// Assigned once in the constructor. Every builder draws into this instance.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// All views start enabled. The public Show... properties switch them off before DrawDxf is
        /// called.
        /// </summary>
        private bool m_showBottomView = true;
        private bool m_showDetailView = true;
        private bool m_showFrontView = true;
        private bool m_showTopView = true;
        private bool m_showLateralView = true;

        protected abstract void InitializeDxf();

        protected abstract void FinalizeDxf();

        protected abstract void DrawTitleTopView(string Title);

        protected abstract void DrawTitleLateralView(string Title);

        protected abstract void DrawTitleFrontView(string Title);

        protected abstract void DrawTopView();

        protected abstract void DrawLateralView();

        protected abstract void DrawFrontView();

        protected abstract void DrawDimSetback();

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are removed from builds
        /// without DEBUG defined. It marks the current origin with a 0.2-inch circle in the given
        /// colour, inside its own attribute push.
        /// </summary>
        [Conditional("DEBUG")]
        private void dxfStartPoint(RGBAColor Color)
        {
            m_dxf.PushAttrib();
            m_dxf.Color(Color);
            m_dxf.Begin(DxfDrawing.EElement.Circles);
            m_dxf.Radius(.200 * GlobalUnitSystem.Length.In);
            m_dxf.Vertex(0, 0);
            m_dxf.End();
            m_dxf.PopAttrib();
        }

        [Conditional("DEBUG")]
        private void dxfStartPoint()
        {
        }

        /// <summary>
        /// The title is drawn first. The dimension setback is added only when the setback view is
        /// Top, and the view body is drawn after both.
        /// </summary>
        private void BuilderTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionLeft(), GetPositionTop());
            DrawTitleTopView(LanguageDXF.TopViewTitle);

            if (GetDxfDimSetbackPositionView() == SteelFrameConnectionElements.ViewType.Top)
            {
                DrawDimSetback();
            }
            DrawTopView();
            m_dxf.PopMatrix();
        }

        private void BuilderLateralView()
        {
            m_dxf.PushMatrix();
            // The lateral view shares the left x origin with the top view but uses the bottom y
            // origin, placing it below the top view by default.
            m_dxf.Translate(GetPositionLeft(), GetPositionBottom());
            DrawTitleLateralView(LanguageDXF.LateralViewTitle);

            if (GetDxfDimSetbackPositionView() == SteelFrameConnectionElements.ViewType.Lateral)
            {
                // Default setback view is Lateral, so by default the setback appears here.
                DrawDimSetback();
            }
            DrawLateralView();

            m_dxf.PopMatrix();
        }

        private void BuilderFrontView()
        {
            // Two conditions must both hold for the front view: m_showFrontView, and this hook
            // returning true. The check comes before PushMatrix, so the early return leaves the
            // matrix stack balanced.
            if (!DxfShowFrontView())
            {
                return;
            }

            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionRight(), GetPositionBottom());
            DrawTitleFrontView(LanguageDXF.FrontViewTitle);
            DrawFrontView();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The default title and body hooks are empty, so this view draws nothing unless a subclass
        /// overrides them.
        /// </summary>
        private void BuilderBottomView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionRight(), GetPositionTop());
            this.DrawTitleBottomView(LanguageDXF.BottomViewTitle);
            this.DrawBottomView();
            m_dxf.PopMatrix();
        }

        private void BuilderDetailingConnection()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionDetailingX(), GetPositionDetailingY());
            DrawTitleDetailingView();
            DrawDetailingConnector();
            m_dxf.PopMatrix();
        }
        #region "Virtual methods"
        /// <summary>
        /// The default ignores TabIndex and draws the same set of views for every index.
        /// </summary>
        protected virtual void BuilderDxf(int TabIndex)
        {
            if (m_showTopView)
            {
                BuilderTopView();
            }

            if (m_showLateralView)
            {
                BuilderLateralView();
            }

            if (m_showFrontView)
            {
                BuilderFrontView();
            }

            if (m_showBottomView)
            {
                BuilderBottomView();
            }

            if (m_showDetailView)
            {
                BuilderDetailingConnection();
            }
        }

        protected virtual void DrawTitleBottomView(string Title)
        {
        }

        protected virtual void DrawTitleDetailingView()
        {
        }

        protected virtual void DrawBottomView()
        {
        }

        protected virtual void DrawDetailingConnector()
        {
        }

        protected virtual double GetPositionTop()
        {

            // Default origins are fixed multiples of the inch unit, so they scale with the global
            // unit system.
            return 20 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionLeft()
        {
            return -35 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionRight()
        {
            return 35 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionBottom()
        {
            return -20 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionDetailingX()
        {
            return 105 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionDetailingY()
        {
            return 20 * GlobalUnitSystem.Length.In;
        }

        protected virtual bool DxfShowFrontView()
        {
            return true;
        }

        protected virtual SteelFrameConnectionElements.ViewType GetDxfDimSetbackPositionView()
        {
            return SteelFrameConnectionElements.ViewType.Lateral;
        }
        #endregion

        public JointTemplateDxf(IDxf Dxf)
        {
            m_dxf = Dxf;
        }

        /// <summary>
        /// InitializeDxf runs before the try block, so if it throws, FinalizeDxf is not called.
        /// </summary>
        public void DrawDxf(int Index)
        {
            InitializeDxf();

            try
            {
                m_dxf.PushAttrib();
                m_dxf.FontSize(GlobalUnitSystem.Length.In);
                m_dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize());
                m_dxf.JustificationTextEnabled(true);
                BuilderDxf(Index);
                m_dxf.PopAttrib();
            }
            finally
            {
                FinalizeDxf();
            }
        }

        #region "Properties"
        /// <summary>
        /// The view flags are read only while BuilderDxf runs, so changes take effect on the next
        /// DrawDxf call.
        /// </summary>
        public bool ShowTopView
        {
            get
            {
                return m_showTopView;
            }
            set
            {
                m_showTopView = value;
            }
        }

        public bool ShowBottomView
        {
            get
            {
                return m_showBottomView;
            }
            set
            {
                m_showBottomView = value;
            }
        }

        public bool ShowLateralView
        {
            get
            {
                return m_showLateralView;
            }
            set
            {
                m_showLateralView = value;
            }
        }

        public bool ShowFrontView
        {
            get
            {
                return m_showFrontView;
            }
            set
            {
                m_showFrontView = value;
            }
        }

        public bool ShowDetailView
        {
            get
            {
                return m_showDetailView;
            }
            set
            {
                m_showDetailView = value;
            }
        }
        #endregion
    }
}
