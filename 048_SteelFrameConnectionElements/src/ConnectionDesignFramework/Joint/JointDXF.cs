/*
 * Adapts a joint to a callback-driven template. DrawDxf builds a new JointTemplateDXFDeprecated
 * around the given IDxf and binds its delegate slots to private forwarders, then asks it to draw
 * the requested index. Each forwarder calls the matching abstract or virtual member here, so
 * subclasses supply views, titles and positions without knowing about the template. The virtual
 * defaults call back into the template's Redirect methods, so they only work once CreateDxf has
 * assigned m_jointTemplateDxfOld, which happens at the start of each DrawDxf.
 */
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint
{
    public abstract class JointDxf : SteelFrameJoint
    {
        /// <summary>
        /// Reassigned on every DrawDxf call and stays null until the first call. Every virtual
        /// default below dereferences it.
        /// </summary>
        private JointTemplateDXFDeprecated m_jointTemplateDxfOld;

        /// <summary>
        /// Required hooks. A subclass must implement each one, and the template reaches them only
        /// through the forwarders bound in CreateDxf.
        /// </summary>
        protected abstract void InitializeDxf(IDxf Dxf);

        protected abstract void FinalizeDxf();

        protected abstract void DrawTitleTopView(IDxf Dxf, string Title);

        protected abstract void DrawTitleLateralView(IDxf Dxf, string Title);

        protected abstract void DrawTitleFrontView(IDxf Dxf, string Title);

        protected abstract void DrawDxfTopView(IDxf Dxf);

        protected abstract void DrawDxfLateralView(IDxf Dxf);

        protected abstract void DrawDxfFrontView(IDxf Dxf);

        protected abstract void DrawDxfDetailingConnector(IDxf Dxf);

        protected abstract void DrawDimSetback(IDxf Dxf);

        /// <summary>
        /// Each POn...Execute method only forwards to the matching member. This lets the template
        /// call them through delegates while virtual dispatch still picks the subclass override.
        /// </summary>
        private void POnDrawTopViewExecute(IDxf Dxf)
        {
            DrawDxfTopView(Dxf);
        }

        private void POnDrawLateralViewExecute(IDxf Dxf)
        {
            DrawDxfLateralView(Dxf);
        }

        private void POnDrawFrontViewExecute(IDxf Dxf)
        {
            DrawDxfFrontView(Dxf);
        }

        /// <summary>
        /// Bottom view and bottom title are virtual rather than abstract, so subclasses that do not
        /// override them fall through to the template's redirects.
        /// </summary>
        private void POnDrawBottomViewExecute(IDxf Dxf)
        {
            DrawDxfBottomView(Dxf);
        }

        private void POnDrawDetailingConnectorExecute(IDxf Dxf)
        {
            DrawDxfDetailingConnector(Dxf);
        }

        private void POnDrawTitleBottomViewExecute(IDxf Dxf, string Title)
        {
            DrawTitleBottomView(Dxf, Title);
        }

        private void POnDrawTitleFrontViewExecute(IDxf Dxf, string Title)
        {
            DrawTitleFrontView(Dxf, Title);
        }

        private void POnDrawTitleLateralViewExecute(IDxf Dxf, string Title)
        {
            DrawTitleLateralView(Dxf, Title);
        }

        private void POnDrawTitleTopViewExecute(IDxf Dxf, string Title)
        {
            DrawTitleTopView(Dxf, Title);
        }

        private void POnInitializeDxfExecute(IDxf Dxf)
        {
            InitializeDxf(Dxf);
        }

        private void POnBuilderDxfExecute(IDxf Dxf, int TabIndex)
        {
            BuilderDxf(Dxf, TabIndex);
        }

        /// <summary>
        /// The IDxf argument is required by the TDrawProcedure signature but not used, because
        /// FinalizeDxf takes no parameters.
        /// </summary>
        private void POnFinalizeDxfExecute(IDxf mDxf)
        {
            FinalizeDxf();
        }

        private void POnDrawDimSetbackExecute(IDxf Dxf)
        {
            DrawDimSetback(Dxf);
        }

        /// <summary>
        /// The position and condition forwarders return values to the template, so overriding
        /// GetPosition... in a subclass moves where the template places each view.
        /// </summary>
        private double POnGetPositionBottomExecute()
        {
            return GetPositionBottom();
        }

        private double POnGetPositionDetailingXExecute()
        {
            return GetPositionDetailingX();
        }

        private double POnGetPositionDetailingYExecute()
        {
            return GetPositionDetailingY();
        }

        private double POnGetPositionLeftExecute()
        {
            return GetPositionLeft();
        }

        private double POnGetPositionRightExecute()
        {
            return GetPositionRight();
        }

        private double POnGetPositionTopExecute()
        {
            return GetPositionTop();
        }

        private bool POnDxfShowFrontViewExecute()
        {
            return dxfShowFrontView();
        }

        private SteelFrameConnectionElements.ViewType POnGetDxfDimSetbackPositionViewExecute()
        {
            return GetDxfDimSetbackPositionView();
        }

        /// <summary>
        /// A fresh template is created on each call, so delegate bindings from an earlier call do
        /// not carry over. After this method every slot is bound to this instance.
        /// </summary>
        private void CreateDxf(IDxf Dxf)
        {
            m_jointTemplateDxfOld = new JointTemplateDXFDeprecated(Dxf);
            m_jointTemplateDxfOld.OnDrawTopViewExecute = new TDrawView(POnDrawTopViewExecute);
            m_jointTemplateDxfOld.OnDrawTopViewExecute = new TDrawView(POnDrawTopViewExecute);
            m_jointTemplateDxfOld.OnDrawLateralViewExecute = new TDrawView(POnDrawLateralViewExecute);
            m_jointTemplateDxfOld.OnDrawFrontViewExecute = new TDrawView(POnDrawFrontViewExecute);
            m_jointTemplateDxfOld.OnDrawBottomViewExecute = new TDrawView(POnDrawBottomViewExecute);
            m_jointTemplateDxfOld.OnDrawDetailingConnectorExecute = new TDrawView(POnDrawDetailingConnectorExecute);
            m_jointTemplateDxfOld.OnDrawDimSetbackExecute = new TDrawView(POnDrawDimSetbackExecute);

            m_jointTemplateDxfOld.OnDrawTitleTopViewExecute = new TDrawTitleView(POnDrawTitleTopViewExecute);
            m_jointTemplateDxfOld.OnDrawTitleLateralViewExecute = new TDrawTitleView(POnDrawTitleLateralViewExecute);
            m_jointTemplateDxfOld.OnDrawTitleFrontViewExecute = new TDrawTitleView(POnDrawTitleFrontViewExecute);
            m_jointTemplateDxfOld.OnDrawTitleBottomViewExecute = new TDrawTitleView(POnDrawTitleBottomViewExecute);
            m_jointTemplateDxfOld.OnBuilderDXFExecute = new TDrawBuilder(POnBuilderDxfExecute);
            m_jointTemplateDxfOld.OnInitializeDXFExecute = new TDrawProcedure(POnInitializeDxfExecute);
            m_jointTemplateDxfOld.OnFinalizeDXFExecute = new TDrawProcedure(POnFinalizeDxfExecute);

            m_jointTemplateDxfOld.OnGetPositionTopExecute = new TDrawPosition(POnGetPositionTopExecute);
            m_jointTemplateDxfOld.OnGetPositionBottomExecute = new TDrawPosition(POnGetPositionBottomExecute);
            m_jointTemplateDxfOld.OnGetPositionLeftExecute = new TDrawPosition(POnGetPositionLeftExecute);
            m_jointTemplateDxfOld.OnGetPositionRightExecute = new TDrawPosition(POnGetPositionRightExecute);
            m_jointTemplateDxfOld.OnGetPositionRightExecute = new TDrawPosition(POnGetPositionRightExecute);
            m_jointTemplateDxfOld.OnGetPositionDetailingXExecute = new TDrawPosition(POnGetPositionDetailingXExecute);
            m_jointTemplateDxfOld.OnGetPositionDetailingYExecute = new TDrawPosition(POnGetPositionDetailingYExecute);

            m_jointTemplateDxfOld.OnDxfShowFrontViewExecute = new TDrawCondition(POnDxfShowFrontViewExecute);

            // The setback view choice, a ViewType, is passed through a TDrawDistance delegate.
            m_jointTemplateDxfOld.OnGetDxfDimSetbackPositionViewExecute = new TDrawDistance(POnGetDxfDimSetbackPositionViewExecute);
        }

        /// <summary>
        /// The default ignores Dxf and passes only the tab index, because the template already
        /// holds the IDxf it was constructed with in CreateDxf.
        /// </summary>
        protected virtual void BuilderDxf(IDxf Dxf, int TabIndex)
        {
            m_jointTemplateDxfOld.BuilderDxfRedirect(TabIndex);
        }

        protected virtual void DrawTitleBottomView(IDxf Dxf, string Title)
        {
            m_jointTemplateDxfOld.DrawTitleBottomViewRedirect(Title);
        }

        protected virtual void DrawDxfBottomView(IDxf Dxf)
        {
            m_jointTemplateDxfOld.DrawBottomViewRedirect();
        }

        /// <summary>
        /// These position defaults return whatever the template's redirects give. Subclasses
        /// override them to place views at their own offsets.
        /// </summary>
        protected virtual double GetPositionTop()
        {
            return m_jointTemplateDxfOld.GetPositionTopRedirect();
        }

        protected virtual double GetPositionLeft()
        {
            return m_jointTemplateDxfOld.GetPositionLeftRedirect();
        }

        protected virtual double GetPositionRight()
        {
            return m_jointTemplateDxfOld.GetPositionRightRedirect();
        }

        protected virtual double GetPositionBottom()
        {
            return m_jointTemplateDxfOld.GetPositionBottomRedirect();
        }

        protected virtual double GetPositionDetailingX()
        {
            return m_jointTemplateDxfOld.GetPositionDetailingXRedirect();
        }

        protected virtual double GetPositionDetailingY()
        {
            return m_jointTemplateDxfOld.GetPositionDetailingYRedirect();
        }

        /// <summary>
        /// Default decision on whether the front view is drawn, taken from the template.
        /// </summary>
        protected virtual bool dxfShowFrontView()
        {
            return m_jointTemplateDxfOld.DxfShowFrontViewRedirect();
        }

        protected virtual SteelFrameConnectionElements.ViewType GetDxfDimSetbackPositionView()
        {
            return m_jointTemplateDxfOld.GetDxfDimSetbackPositionViewRedirect();
        }

        public JointDxf()
        {
        }

        /// <summary>
        /// CreateDxf must run before drawing so the template exists and its slots are bound. Index
        /// is passed to the template unchanged.
        /// </summary>
        public void DrawDxf(IDxf Dxf, int Index)
        {
            CreateDxf(Dxf);
            m_jointTemplateDxfOld.DrawDxf(Index);
        }
    }
}
