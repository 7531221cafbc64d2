/*
 * Adapts the abstract DXF connector template to callbacks. Each drawing, sizing, eccentricity and
 * title hook of the base template is overridden to invoke a delegate that is held in a private
 * field and exposed through a matching On...Execute property. When a draw delegate is unset, that
 * step draws nothing. When a value delegate is unset, the base template's default is returned, or
 * zero for the vertical eccentricity. The base drawing methods call these hooks during DrawDxf and
 * the individual view methods, so delegates must be assigned before drawing starts. The public
 * ...Redirect methods return the base template's default for the same value, which a delegate can
 * build on.
 */
#region

using SteelFrameConnectionElements.Drawing.Dxf;

#endregion

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    ///     Clase Template de Connector.
    /// </summary>
    public class TConnectorTemplateDXFOld : TConnectorTemplateDXF
    {
        /// <summary>
        /// This is the same IDxf reference the base constructor receives, kept here because the
        /// base field is private; it is the stage handed to every draw delegate.
        /// </summary>
        private readonly IDxf mDxf;

        /// <summary>
        /// Front-view delegates run inside the base DrawFrontView after it translates by the front
        /// eccentricity and the vertical eccentricity. The connector-view delegate runs with
        /// geometry properties and normal line width, the custom-view delegate runs after those
        /// attributes are popped, and the dimension delegate runs after dimension properties are
        /// set.
        /// </summary>
        public TConnectorDrawView OnDrawFrontConnectorViewExecute
        {
            get
            {
                return FDrawFrontConnectorViewExecute;
            }
            set
            {
                FDrawFrontConnectorViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawFrontConnectorViewExecute;

        public TConnectorDrawView OnDrawFrontCustomViewExecute
        {
            get
            {
                return FDrawFrontCustomViewExecute;
            }
            set
            {
                FDrawFrontCustomViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawFrontCustomViewExecute;

        public TConnectorDrawView OnDrawFrontDimensionExecute
        {
            get
            {
                return FDrawFrontDimensionExecute;
            }
            set
            {
                FDrawFrontDimensionExecute = value;
            }
        }
        private TConnectorDrawView FDrawFrontDimensionExecute;

        /// <summary>
        /// The base DrawBottomView also calls the top-view hooks and the top-view eccentricity, so
        /// these delegates run again if both DrawTopView and DrawBottomView are called; neither
        /// view applies the vertical eccentricity.
        /// </summary>
        public TConnectorDrawView OnDrawTopConnectorViewExecute
        {
            get
            {
                return FDrawTopConnectorViewExecute;
            }
            set
            {
                FDrawTopConnectorViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawTopConnectorViewExecute;

        public TConnectorDrawView OnDrawTopCustomViewExecute
        {
            get
            {
                return FDrawTopCustomViewExecute;
            }
            set
            {
                FDrawTopCustomViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawTopCustomViewExecute;

        public TConnectorDrawView OnDrawTopDimensionExecute
        {
            get
            {
                return FDrawTopDimensionExecute;
            }
            set
            {
                FDrawTopDimensionExecute = value;
            }
        }
        private TConnectorDrawView FDrawTopDimensionExecute;

        /// <summary>
        /// Lateral delegates are used by both DrawLateralView and DrawMainView. DrawMainView runs
        /// only the connector-view and custom-view delegates, applies only the vertical
        /// eccentricity, and never calls the dimension delegate.
        /// </summary>
        public TConnectorDrawView OnDrawLateralConnectorViewExecute
        {
            get
            {
                return FDrawLateralConnectorViewExecute;
            }
            set
            {
                FDrawLateralConnectorViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawLateralConnectorViewExecute;

        public TConnectorDrawView OnDrawLateralCustomViewExecute
        {
            get
            {
                return FDrawLateralCustomViewExecute;
            }
            set
            {
                FDrawLateralCustomViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawLateralCustomViewExecute;

        public TConnectorDrawView OnDrawLateralDimensionExecute
        {
            get
            {
                return FDrawLateralDimensionExecute;
            }
            set
            {
                FDrawLateralDimensionExecute = value;
            }
        }
        private TConnectorDrawView FDrawLateralDimensionExecute;

        /// <summary>
        /// Detailing delegates run from DrawDetailing, which DrawDxf calls with no outer
        /// translation. They are placed by the base detailing eccentricity, which is zero here
        /// because this class has no detailing eccentricity delegate, plus the vertical
        /// eccentricity.
        /// </summary>
        public TConnectorDrawView OnDrawDetailingConnectorViewExecute
        {
            get
            {
                return FDrawDetailingConnectorViewExecute;
            }
            set
            {
                FDrawDetailingConnectorViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawDetailingConnectorViewExecute;

        public TConnectorDrawView OnDrawDetailingCustomViewExecute
        {
            get
            {
                return FDrawDetailingCustomViewExecute;
            }
            set
            {
                FDrawDetailingCustomViewExecute = value;
            }
        }
        private TConnectorDrawView FDrawDetailingCustomViewExecute;

        public TConnectorDrawView OnDrawDetailingDimensionExecute
        {
            get
            {
                return FDrawDetailingDimensionExecute;
            }
            set
            {
                FDrawDetailingDimensionExecute = value;
            }
        }
        private TConnectorDrawView FDrawDetailingDimensionExecute;

        /// <summary>
        /// Supplies the vertical shift that the base view methods apply to the front, lateral,
        /// detailing and main views, but not to the top or bottom views.
        /// </summary>
        public TMoveConnectorValues OnGetMoveConnectionValuesExecute
        {
            get
            {
                return FGetMoveConnectionValuesExecute;
            }
            set
            {
                FGetMoveConnectionValuesExecute = value;
            }
        }
        private TMoveConnectorValues FGetMoveConnectionValuesExecute;

        /// <summary>
        /// Eccentricity delegates exist for the top, lateral and front views only; the bottom and
        /// detailing views keep the base (0, 0) offset.
        /// </summary>
        public TEccentricityView OnGetDxfEccentricityTopViewExecute
        {
            get
            {
                return FGetDxfEccentricityTopViewExecute;
            }
            set
            {
                FGetDxfEccentricityTopViewExecute = value;
            }
        }
        private TEccentricityView FGetDxfEccentricityTopViewExecute;

        public TEccentricityView OnGetDxfEccentricityLateralViewExecute
        {
            get
            {
                return FGetDxfEccentricityLateralViewExecute;
            }
            set
            {
                FGetDxfEccentricityLateralViewExecute = value;
            }
        }
        private TEccentricityView FGetDxfEccentricityLateralViewExecute;

        public TEccentricityView OnGetDxfEccentricityFrontViewExecute
        {
            get
            {
                return FGetDxfEccentricityFrontViewExecute;
            }
            set
            {
                FGetDxfEccentricityFrontViewExecute = value;
            }
        }
        private TEccentricityView FGetDxfEccentricityFrontViewExecute;

        /// <summary>
        /// Size delegates set the sheet layout. DrawDxf places the top-left, bottom-left and
        /// bottom-right view origins at plus or minus these widths and heights, and DrawLimits
        /// frames the sheet at twice them.
        /// </summary>
        public TViewDimensions OnGetLeftSideViewWidthExecute
        {
            get
            {
                return FGetLeftSideViewWidthExecute;
            }
            set
            {
                FGetLeftSideViewWidthExecute = value;
            }
        }
        private TViewDimensions FGetLeftSideViewWidthExecute;

        public TViewDimensions OnGetRightSideViewWidthExecute
        {
            get
            {
                return FGetRightSideViewWidthExecute;
            }
            set
            {
                FGetRightSideViewWidthExecute = value;
            }
        }
        private TViewDimensions FGetRightSideViewWidthExecute;

        public TViewDimensions OnGetTopSideViewHeightExecute
        {
            get
            {
                return FGetTopSideViewHeightExecute;
            }
            set
            {
                FGetTopSideViewHeightExecute = value;
            }
        }
        private TViewDimensions FGetTopSideViewHeightExecute;

        public TViewDimensions OnGetBottomSideViewHeightExecute
        {
            get
            {
                return FGetBottomSideViewHeightExecute;
            }
            set
            {
                FGetBottomSideViewHeightExecute = value;
            }
        }
        private TViewDimensions FGetBottomSideViewHeightExecute;

        /// <summary>
        /// Title delegates feed the view captions; the name title is drawn above the top views and
        /// defaults to an empty string.
        /// </summary>
        public TTitlesText OnGetConnectorNameTitleExecute
        {
            get
            {
                return FGetConnectorNameTitleExecute;
            }
            set
            {
                FGetConnectorNameTitleExecute = value;
            }
        }
        private TTitlesText FGetConnectorNameTitleExecute;

        public TTitlesText OnGetBottomConnectorTitleExecute
        {
            get
            {
                return FGetBottomConnectorTitleExecute;
            }
            set
            {
                FGetBottomConnectorTitleExecute = value;
            }
        }
        private TTitlesText FGetBottomConnectorTitleExecute;

        public TTitlesText OnGetLateralConnectorTitleExecute
        {
            get
            {
                return FGetLateralConnectorTitleExecute;
            }
            set
            {
                FGetLateralConnectorTitleExecute = value;
            }
        }
        private TTitlesText FGetLateralConnectorTitleExecute;

        public TTitlesText OnGetTopConnectorTitleExecute
        {
            get
            {
                return FGetTopConnectorTitleExecute;
            }
            set
            {
                FGetTopConnectorTitleExecute = value;
            }
        }
        private TTitlesText FGetTopConnectorTitleExecute;

        public TTitlesText OnGetFrontConnectorTitleExecute
        {
            get
            {
                return FGetFrontConnectorTitleExecute;
            }
            set
            {
                FGetFrontConnectorTitleExecute = value;
            }
        }
        private TTitlesText FGetFrontConnectorTitleExecute;

        /// <summary>
        /// Returns zero when no delegate is assigned, so by default the views are not shifted
        /// vertically.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            var vresult = 0d;

            if (FGetMoveConnectionValuesExecute != null)
            {
                vresult = FGetMoveConnectionValuesExecute();
            }

            return vresult;
        }

        /// <summary>
        /// Passes the stored stage to the delegate if one is assigned and otherwise leaves the view
        /// empty; the other draw overrides below follow the same pattern.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (FDrawFrontConnectorViewExecute != null)
            {
                FDrawFrontConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawFrontCustomView()
        {
            if (FDrawFrontCustomViewExecute != null)
            {
                FDrawFrontCustomViewExecute(mDxf);
            }
        }

        protected override void DrawFrontDimension()
        {
            if (FDrawFrontDimensionExecute != null)
            {
                FDrawFrontDimensionExecute(mDxf);
            }
        }

        protected override void DrawLateralConnectorView()
        {
            if (FDrawLateralConnectorViewExecute != null)
            {
                FDrawLateralConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawLateralCustomView()
        {
            if (FDrawLateralCustomViewExecute != null)
            {
                FDrawLateralCustomViewExecute(mDxf);
            }
        }

        protected override void DrawLateralDimension()
        {
            if (FDrawLateralDimensionExecute != null)
            {
                FDrawLateralDimensionExecute(mDxf);
            }
        }

        protected override void DrawDetailingConnectorView()
        {
            if (FDrawDetailingConnectorViewExecute != null)
            {
                FDrawDetailingConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawDetailingCustomView()
        {
            if (FDrawDetailingCustomViewExecute != null)
            {
                FDrawDetailingCustomViewExecute(mDxf);
            }
        }

        protected override void DrawDetailingDimension()
        {
            if (FDrawDetailingDimensionExecute != null)
            {
                FDrawDetailingDimensionExecute(mDxf);
            }
        }

        protected override void DrawTopConnectorView()
        {
            if (FDrawTopConnectorViewExecute != null)
            {
                FDrawTopConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawTopCustomView()
        {
            if (FDrawTopCustomViewExecute != null)
            {
                FDrawTopCustomViewExecute(mDxf);
            }
        }

        protected override void DrawTopDimension()
        {
            if (FDrawTopDimensionExecute != null)
            {
                FDrawTopDimensionExecute(mDxf);
            }
        }

        /// <summary>
        /// Falls back to the base value of zero when unset. The base right width and top height are
        /// derived from this virtual method, so setting only this delegate also sizes the others: a
        /// left width of 40 gives a right width of 40 and top and bottom heights of 20.
        /// </summary>
        protected override double GetLeftSideViewWidth()
        {
            return FGetLeftSideViewWidthExecute != null ? FGetLeftSideViewWidthExecute() : base.GetLeftSideViewWidth();
        }

        /// <summary>
        /// Without a delegate, the base rule calls back into GetLeftSideViewWidth, so the result
        /// follows the left-width delegate when one is set.
        /// </summary>
        protected override double GetRightSideViewWidth()
        {
            return FGetRightSideViewWidthExecute != null ? FGetRightSideViewWidthExecute() : base.GetRightSideViewWidth();
        }

        /// <summary>
        /// The default is half the left width, again resolved through the overridden
        /// GetLeftSideViewWidth.
        /// </summary>
        protected override double GetTopSideViewHeight()
        {
            return FGetTopSideViewHeightExecute != null ? FGetTopSideViewHeightExecute() : base.GetTopSideViewHeight();
        }

        /// <summary>
        /// The default equals the top height, which goes through the override above and may
        /// therefore come from the top-height delegate.
        /// </summary>
        protected override double GetBottomSideViewHeight()
        {
            return FGetBottomSideViewHeightExecute != null
                ? FGetBottomSideViewHeightExecute()
                : base.GetBottomSideViewHeight();
        }

        /// <summary>
        /// Both out parameters are assigned either by the delegate or by the base method, which
        /// sets them to zero.
        /// </summary>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            if (FGetDxfEccentricityFrontViewExecute != null)
            {
                FGetDxfEccentricityFrontViewExecute(out X, out Y);
            }
            else
            {
                base.GetDxfEccentricityFrontView(out X, out Y);
            }
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            if (FGetDxfEccentricityLateralViewExecute != null)
            {
                FGetDxfEccentricityLateralViewExecute(out X, out Y);
            }
            else
            {
                base.GetDxfEccentricityLateralView(out X, out Y);
            }
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            if (FGetDxfEccentricityTopViewExecute != null)
            {
                FGetDxfEccentricityTopViewExecute(out X, out Y);
            }
            else
            {
                base.GetDxfEccentricityTopView(out X, out Y);
            }
        }

        /// <summary>
        /// An unset delegate yields the base empty string, whereas the other title overrides fall
        /// back to the localized view titles from the language strings.
        /// </summary>
        protected override string GetConnectorNameTitle()
        {
            return FGetConnectorNameTitleExecute != null ? FGetConnectorNameTitleExecute() : base.GetConnectorNameTitle();
        }

        protected override string GetTopConnectorTitle()
        {
            return FGetTopConnectorTitleExecute != null ? FGetTopConnectorTitleExecute() : base.GetTopConnectorTitle();
        }

        protected override string GetLateralConnectorTitle()
        {
            return FGetLateralConnectorTitleExecute != null
                ? FGetLateralConnectorTitleExecute()
                : base.GetLateralConnectorTitle();
        }

        protected override string GetFrontConnectorTitle()
        {
            return FGetFrontConnectorTitleExecute != null ? FGetFrontConnectorTitleExecute() : base.GetFrontConnectorTitle();
        }

        protected override string GetBottomConnectorTitle()
        {
            return FGetBottomConnectorTitleExecute != null
                ? FGetBottomConnectorTitleExecute()
                : base.GetBottomConnectorTitle();
        }

        /// <summary>
        ///     Constructor de la clase.
        /// </summary>
        /// <param name="Dxf">Etapa en la que se está dibujando el dxf.</param>
        public TConnectorTemplateDXFOld(IDxf Dxf) : base(Dxf)
        {
            mDxf = Dxf;
        }

        /// <summary>
        /// Redirect methods call the base implementation directly, bypassing both this class's
        /// override and its delegate. A delegate can therefore call the redirect for its own value
        /// without invoking itself again.
        /// </summary>
        public void GetDxfEccentricityFrontViewRedirect(out double X, out double Y)
        {
            base.GetDxfEccentricityFrontView(out X, out Y);
        }

        public void GetDxfEccentricityLateralViewRedirect(out double X, out double Y)
        {
            base.GetDxfEccentricityLateralView(out X, out Y);
        }

        public void GetDxfEccentricityTopViewRedirect(out double X, out double Y)
        {
            base.GetDxfEccentricityTopView(out X, out Y);
        }

        public double GetLeftSideViewWidthRedirect()
        {
            return base.GetLeftSideViewWidth();
        }

        /// <summary>
        /// The base right-width rule still calls the virtual GetLeftSideViewWidth, so this returns
        /// the left-width delegate's value when that delegate is assigned, and zero otherwise.
        /// </summary>
        public double GetRightSideViewWidthRedirect()
        {
            return base.GetRightSideViewWidth();
        }

        /// <summary>
        /// Returns half of the overridden left width; for a left-width delegate returning 30, it
        /// gives 15.
        /// </summary>
        public double GetTopSideViewHeightRedirect()
        {
            return base.GetTopSideViewHeight();
        }

        /// <summary>
        /// Goes through the overridden GetTopSideViewHeight, so the top-height delegate's value is
        /// returned when one is set.
        /// </summary>
        public double GetBottomSideViewHeightRedirect()
        {
            return base.GetBottomSideViewHeight();
        }

        /// <summary>
        /// Title redirects return the base defaults: an empty name title, or the localized view
        /// titles.
        /// </summary>
        public string GetConnectorNameTitleRedirect()
        {
            return base.GetConnectorNameTitle();
        }

        public string GetTopConnectorTitleRedirect()
        {
            return base.GetTopConnectorTitle();
        }

        public string GetLateralConnectorTitleRedirect()
        {
            return base.GetLateralConnectorTitle();
        }

        public string GetFrontConnectorTitleRedirect()
        {
            return base.GetFrontConnectorTitle();
        }

        public string GetBottomConnectorTitleRedirect()
        {
            return base.GetBottomConnectorTitle();
        }
    } //TConnectorTemplateDXFOld
} //namespace
