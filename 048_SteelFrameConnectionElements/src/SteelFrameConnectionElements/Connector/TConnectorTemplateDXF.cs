using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;
using DxfDrawing;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Connector Template class
    /// </summary>
    public abstract class TConnectorTemplateDXF
    {
        /// <summary>
        /// Drawing target passed to the constructor; every push made on it in this class is popped
        /// before the method that made it returns.
        /// </summary>
        private readonly IDxf m_dxf;
        private TOnDxfVariable m_onDXFVariable;

        /// <summary>
        /// Gets the vertical eccentricity of a connector.
        /// </summary>
        protected abstract double GeConnectorVerticalEccentricity();

        protected abstract void DrawTopConnectorView();

        protected abstract void DrawTopCustomView();

        protected abstract void DrawTopDimension();

        protected abstract void DrawLateralConnectorView();

        protected abstract void DrawLateralCustomView();

        protected abstract void DrawLateralDimension();

        protected abstract void DrawFrontConnectorView();

        protected abstract void DrawFrontCustomView();

        protected abstract void DrawFrontDimension();

        protected abstract void DrawDetailingConnectorView();

        protected abstract void DrawDetailingCustomView();

        protected abstract void DrawDetailingDimension();

        /// <summary>
        /// Applies the geometry line style; every view calls it inside its inner attribute push so
        /// the style is undone before the custom and dimension steps.
        /// </summary>
        private void SetGeometroProperties()
        {
            m_dxf.ConnectorGeometry();
        }

        private void SetOnDxfVariable(TOnDxfVariable Value)
        {
            m_onDXFVariable = Value;
        }

        /// <summary>
        /// Configures the drawing properties of a dimension.
        /// </summary>
        private void SetDimesionsProperties()
        {
            m_dxf.ConnectorDimension();
        }

        /// <summary>
        /// Draws the title of the Top view.
        /// </summary>
        private void DrawTitleTopView()
        {
            // Saves matrix and attributes together so the justification and translation below do
            // not leak into the view drawn after the title.
            m_dxf.PushAll();

            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);

            // Places the title at the top edge of its quadrant; with a left width of 10 the
            // default top height is 5, so the title sits 5 above the view centre.
            m_dxf.Translate(0, GetTopSideViewHeight());

            m_dxf.dxfTitleForView(GetTopConnectorTitle());

            m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the title of the Lateral view.
        /// </summary>
        private void DrawTitleLateralView()
        {
            m_dxf.PushAll();

            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);

            // Uses the bottom height rather than the top height, so lateral and front titles sit
            // at the top of the lower quadrants only while both heights are equal.
            m_dxf.Translate(0, GetBottomSideViewHeight());

            m_dxf.dxfTitleForView(GetLateralConnectorTitle());

            m_dxf.PopAll();
        }

        /// <summary>
        /// Dibuja el título de la vista Front.
        /// </summary>
        private void DrawTitleFrontView()
        {
            m_dxf.PushAll();

            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);

            m_dxf.Translate(0, GetBottomSideViewHeight());

            m_dxf.dxfTitleForView(GetFrontConnectorTitle());

            m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the title of a connector.
        /// </summary>
        private void DrawTitleConnectorName()
        {
            m_dxf.PushAll();

            // Bottom justification makes the text grow upward from the anchor, keeping the main
            // title above the frame.
            m_dxf.TextJustify(HorizontalTextAlignment.Center,VerticalTextAlignment.Bottom);

            // Twice the top height is the upper frame line drawn by DrawLimits; one title font
            // size is added as a gap. With a top height of 5 and a font size of 1 the anchor is at
            // 11.
            m_dxf.Translate(0, GetTopSideViewHeight() * 2 + dxfConnectionConstants.dxfGetFontSizeTitle());

            m_dxf.dxfMainTitleViews(GetConnectorNameTitle());

            m_dxf.PopAll();
        }

        /// <summary>
        /// Always zero; multiplying by the inch unit keeps the value in the global length system.
        /// </summary>
        private double DrawDxf_GetOffsetX()
        {
            return 0d * GlobalUnitSystem.Length.In;
        }

        private double DrawDxf_GetOffsetY()
        {
            return 0d * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Gets the eccentricity of the Top View of a connector.
        /// </summary>
        protected virtual void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Gets the eccentricity of the Bottom View of a connector.
        /// </summary>
        protected virtual void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Gets the eccentricity of the Detailing View of a connector.
        /// </summary>
        protected virtual void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Gets the eccentricity of the Front View of a connector.
        /// </summary>
        protected virtual void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Gets the eccentricity of the Lateral View of a connector.
        /// </summary>
        protected virtual void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Gets the title of the Top view of a connector.
        /// </summary>
        /// <returns>Connector Title</returns>
        protected virtual string GetTopConnectorTitle()
        {
            return LanguageDXF.TopConnectorTitle;
        }

        /// <summary>
        /// Gets the title of the Lateral view of a connector.
        /// </summary>
        /// <returns>Connector Title</returns>
        protected virtual string GetLateralConnectorTitle()
        {
            return LanguageDXF.LateralConnectorTitle;
        }

        /// <summary>
        /// Gets the title of the Front view of a connector.
        /// </summary>
        /// <returns>Connector Title</returns>
        protected virtual string GetFrontConnectorTitle()
        {
            return LanguageDXF.FrontConnectorTitle;
        }

        /// <summary>
        /// Gets the title of the Bottom view of a connector.
        /// </summary>
        /// <returns>Connector Title</returns>
        protected virtual string GetBottomConnectorTitle()
        {
            return LanguageDXF.BottomConnectorTitle;
        }

        /// <summary>
        /// Gets the title of the name of a connector.
        /// </summary>
        /// <returns>Connector Title</returns>
        protected virtual string GetConnectorNameTitle()
        {
            // Empty by default, so the main title draws an empty string unless a subclass supplies
            // a name.
            return string.Empty;
        }

        /// <summary>
        /// Gets the width of the left side view.
        /// </summary>
        protected virtual double GetLeftSideViewWidth()
        {
            // Zero by default, so the right width, top height and bottom height all default to
            // zero and the frame collapses to a point unless a subclass overrides at least this
            // width.
            return 0.0;
        }

        /// <summary>
        /// Gets the width of the right side view.
        /// </summary>
        protected virtual double GetRightSideViewWidth()
        {
            return GetLeftSideViewWidth();
        }

        /// <summary>
        /// Gets the height of the top side view.
        /// </summary>
        protected virtual double GetTopSideViewHeight()
        {
            // Half the left width; with a left width of 10 the top view height is 5.
            return GetLeftSideViewWidth() / 2;
        }

        /// <summary>
        /// Gets the height of the Bottom side view.
        /// </summary>
        protected virtual double GetBottomSideViewHeight()
        {
            return GetTopSideViewHeight();
        }

        protected virtual void DrawBottomConnectorView()
        {
        }

        protected virtual void DrawBottomCustomView()
        {
        }

        protected virtual void DrawBottomDimension()
        {
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Dxf">Stage where the dxf is being drawn.</param>
        public TConnectorTemplateDXF(IDxf Dxf)
        {
            m_dxf = Dxf;
        }

        /// <summary>
        /// Initializes the Dxf.
        /// </summary>
        public virtual void InitialiceDxf()
        {
        }

        /// <summary>
        /// Terminates the Dxf.
        /// </summary>
        public virtual void FinaliceDxf()
        {
        }

        /// <summary>
        /// Draws the limits of a connector.
        /// </summary>
        public virtual void DrawLimits()
        {
            // Only attributes are saved here; the colour change must not affect later views, but
            // the coordinates are absolute frame coordinates.
            m_dxf.PushAttrib();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIVISION_LINES);

            m_dxf.Begin(EElement.LineLoop);

            // The frame spans twice each view size because each view is centred one size away from
            // the origin, so the quadrant edges fall at two sizes. With a left width of 10 and a
            // bottom height of 5, this corner is at (-20, -10).
            m_dxf.Vertex(-GetLeftSideViewWidth() * 2, -GetBottomSideViewHeight() * 2);

            m_dxf.Vertex(GetRightSideViewWidth() * 2, -GetBottomSideViewHeight() * 2);

            m_dxf.Vertex(GetRightSideViewWidth() * 2, GetTopSideViewHeight() * 2);

            m_dxf.Vertex(-GetLeftSideViewWidth() * 2, GetTopSideViewHeight() * 2);

            m_dxf.End();

            m_dxf.Begin(EElement.Lines);

            // Horizontal divider uses only the left width on both ends; it meets the outer frame
            // only while the left and right widths are equal.
            m_dxf.Vertex(-GetLeftSideViewWidth() * 2, 0);

            m_dxf.Vertex(GetLeftSideViewWidth() * 2, 0);

            m_dxf.End();

            m_dxf.Begin(EElement.Lines);

            // Vertical divider uses only the top height; it reaches the lower frame edge only
            // while the top and bottom heights are equal.
            m_dxf.Vertex(0, GetTopSideViewHeight() * 2);

            m_dxf.Vertex(0, -GetTopSideViewHeight() * 2);

            m_dxf.End();

            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the Front View of a connector.
        /// </summary>
        public virtual void DrawFrontView()
        {
            // The matrix is popped in finally so a failing subclass draw still restores the
            // transform; the attribute pushes below are not covered and stay unbalanced if an
            // exception is thrown.
            m_dxf.PushMatrix();

            try
            {
                GetDxfEccentricityFrontView(out var xval, out var yval);

                m_dxf.Translate(xval, yval);

                // The vertical eccentricity is applied after the view offset, and the top view
                // never applies it.
                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                // Two pushes are needed: the inner one holds the geometry style only for the
                // connector outline, and the outer one holds the dimension style until the view
                // ends.
                m_dxf.PushAttrib();

                SetGeometroProperties();

                m_dxf.LineWidth(LineWidth.Normal);

                DrawFrontConnectorView();

                m_dxf.PopAttrib();

                // Custom drawing runs with the attributes that were in effect before the geometry
                // style was set.
                DrawFrontCustomView();

                // Dimension style is set after the custom view so it applies only to
                // DrawFrontDimension.
                SetDimesionsProperties();

                DrawFrontDimension();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the Lateral View of a connector.
        /// </summary>
        public virtual void DrawLateralView()
        {
            m_dxf.PushMatrix();

            try
            {
                GetDxfEccentricityLateralView(out var xval, out var yval);

                m_dxf.Translate(xval, yval);

                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();

                SetGeometroProperties();

                m_dxf.LineWidth(LineWidth.Normal);

                DrawLateralConnectorView();

                m_dxf.PopAttrib();

                DrawLateralCustomView();

                SetDimesionsProperties();

                DrawLateralDimension();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the Detailing View of a connector.
        /// </summary>
        public virtual void DrawDetailing(bool IncludeTitle)
        {
            m_dxf.PushMatrix();

            try
            {
                GetDxfEccentricityDetailingView(out var xval, out var yval);

                m_dxf.Translate(xval, yval);

                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();

                SetGeometroProperties();

                m_dxf.LineWidth(LineWidth.Normal);

                DrawDetailingConnectorView();

                m_dxf.PopAttrib();

                DrawDetailingCustomView();

                SetDimesionsProperties();

                DrawDetailingDimension();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the main View of a connector.
        /// </summary>
        public virtual void DrawMainView()
        {
            m_dxf.PushMatrix();

            try
            {
                // Reuses the lateral callbacks and draws no dimensions and no eccentricity offset.
                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();

                SetGeometroProperties();

                m_dxf.LineWidth(LineWidth.Normal);

                DrawLateralConnectorView();

                m_dxf.PopAttrib();

                DrawLateralCustomView();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the Top View of a connector.
        /// </summary>
        public virtual void DrawTopView()
        {
            m_dxf.PushMatrix();

            try
            {
                GetDxfEccentricityTopView(out var xval, out var yval);

                m_dxf.Translate(xval, yval);

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();

                SetGeometroProperties();

                m_dxf.LineWidth(LineWidth.Normal);

                DrawTopConnectorView();

                m_dxf.PopAttrib();

                DrawTopCustomView();

                SetDimesionsProperties();

                DrawTopDimension();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the Bottom View of a connector.
        /// </summary>
        public virtual void DrawBottomView()
        {
            m_dxf.PushMatrix();

            try
            {
                // Uses the top view eccentricity and top view callbacks, so the bottom view
                // repeats the top view content; the bottom-specific hooks are not used here.
                GetDxfEccentricityTopView(out var xval, out var yval);

                m_dxf.Translate(xval, yval);

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();

                SetGeometroProperties();

                m_dxf.LineWidth(LineWidth.Normal);

                DrawTopConnectorView();

                m_dxf.PopAttrib();

                DrawTopCustomView();

                SetDimesionsProperties();

                DrawTopDimension();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the Dxf.
        /// </summary>
        public virtual void DrawDxf()
        {
            // Finalisation runs in finally, but initialisation itself is outside the try, so
            // FinaliceDxf is skipped if InitialiceDxf throws.
            InitialiceDxf();

            try
            {
                m_dxf.PushAttrib();

                // A one-inch base font size is set before any title or dimension is drawn.
                m_dxf.FontSize(GlobalUnitSystem.Length.In);

                m_dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize());

                m_dxf.JustificationTextEnabled(true);

                // Frame and main title are drawn at the untranslated origin, before any quadrant
                // translation.
                DrawLimits();

                DrawTitleConnectorName();

                m_dxf.PushMatrix();

                // Top view goes to the upper-left quadrant centre: with a left width of 10 and a
                // top height of 5 the origin moves to (-10, 5).
                m_dxf.Translate(-(GetLeftSideViewWidth() + DrawDxf_GetOffsetX()), GetTopSideViewHeight() + DrawDxf_GetOffsetY());

                DrawTitleTopView();

                DrawTopView();

                m_dxf.PopMatrix();

                m_dxf.PushMatrix();

                m_dxf.Translate(-(GetLeftSideViewWidth() + DrawDxf_GetOffsetX()), -(GetBottomSideViewHeight() + DrawDxf_GetOffsetY()));

                DrawTitleLateralView();

                DrawLateralView();

                m_dxf.PopMatrix();

                m_dxf.PushMatrix();

                // Front view goes to the lower-right quadrant, the only one placed by the right
                // width.
                m_dxf.Translate(GetRightSideViewWidth() + DrawDxf_GetOffsetX(), -(GetBottomSideViewHeight() + DrawDxf_GetOffsetY()));

                DrawTitleFrontView();

                DrawFrontView();

                m_dxf.PopMatrix();

                m_dxf.PushMatrix();

                // The bottom view is only translated by its eccentricity and gets no title and no
                // quadrant offset; only DrawBottomConnectorView runs, which is empty by default.
                GetDxfEccentricityBottomView(out var xval, out var yval);

                m_dxf.Translate(xval, yval);

                DrawBottomConnectorView();

                m_dxf.PopMatrix();

                m_dxf.PushMatrix();

                // Detailing is drawn at the drawing origin, shifted only by its own eccentricity.
                DrawDetailing(true);

                m_dxf.PopMatrix();

                m_dxf.PopAttrib();
            }
            finally
            {
                FinaliceDxf();
            }

            // Called after finalisation and outside the finally, so it is skipped when drawing
            // throws.
            m_dxf.cdxfStartPoint(RGBAColor.Yellow);
        }

        public virtual void DrawLateralViewWithoutSection()
        {
        }

        public TOnDxfVariable OnDxfVariable
        {
            get
            {
                return m_onDXFVariable;
            }
            set
            {
                SetOnDxfVariable(value);
            }
        }
    }
}
