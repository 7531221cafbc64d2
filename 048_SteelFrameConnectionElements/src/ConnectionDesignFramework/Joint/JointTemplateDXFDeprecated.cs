/*
 * Adapts two DXF drawing bases to outside code. JointTemplateDXFDeprecated replaces each drawing
 * hook of JointTemplateDxf with a delegate that callers assign through public properties, and
 * passes each delegate the IDxf given to its constructor. Its Redirect methods expose the base
 * implementations, so a delegate can still reach the default behaviour. BeamSpliceJointDeprecated
 * models a splice between a left and a right beam. It keeps the two beams, their two plates and
 * the two connectors that subclasses supply in step. It also merges the connectors' element lists,
 * aligns their top-edge distances and draws both members in 3D around the splice centre.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    using Elements = SteelFrameConnectionElements.Elements;
    using Connector = SteelFrameConnectionElements.Connector;
    using Design = SteelFrameConnectionElements.Design;
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
	/// <summary>
	/// Specific functions, dependent on Dxf files, but using DesignFramework
	/// </summary>
	public class JointTemplateDXFDeprecated : JointTemplateDxf
	{
        #region Attributes
        /// <summary>
        /// The same IDxf handed to the base constructor; every delegate call in this class receives
        /// this instance as its target.
        /// </summary>
        private readonly IDxf mDxf;
        /// <summary>
        /// One delegate per overridable hook. A null field means no handler is assigned, and each
        /// override below checks its field before calling through the matching property.
        /// </summary>
        private TDrawView FDrawTopViewExecute;
        private TDrawView FDrawLateralViewExecute;
        private TDrawView FDrawFrontViewExecute;
        private TDrawView FDrawBottomViewExecute;
        private TDrawView FDrawDetailingConnectorExecute;
        private TDrawTitleView FDrawTitleTopViewExecute;
        private TDrawTitleView FDrawTitleLateralViewExecute;
        private TDrawTitleView FDrawTitleFrontViewExecute;
        private TDrawTitleView FDrawTitleBottomViewExecute;
        private TDrawView FDrawDimSetbackExecute;
        private TDrawBuilder FBuilderDXFExecute;
        private TDrawProcedure FInitializeDXFExecute;
        private TDrawProcedure FFinalizeDXFExecute;
        private TDrawPosition FGetPositionTopExecute;
        private TDrawPosition FGetPositionBottomExecute;
        private TDrawPosition FGetPositionLeftExecute;
        private TDrawPosition FGetPositionRightExecute;
        private TDrawPosition FGetPositionDetailingXExecute;
        private TDrawPosition FGetPositionDetailingYExecute;
        private TDrawCondition FDxfShowFrontViewExecute;
        private TDrawDistance FGetDxfDimSetbackPositionViewExecute;
        #endregion

        #region Implementation of DesignDxf abstract functions.
        /// <summary>
        /// With no handler assigned, nothing is drawn for this view and base.DrawTopView is not
        /// called. The lateral, front, title and dim-setback overrides follow the same rule, so the
        /// handler replaces the default completely.
        /// </summary>
        protected override void DrawTopView()
        {
            if (FDrawTopViewExecute != null)
            {
                OnDrawTopViewExecute(mDxf);
            }
        }
        protected override void DrawLateralView()
        {
            if (FDrawLateralViewExecute != null)
            {
                OnDrawLateralViewExecute(mDxf);
            }
        }
        protected override void DrawFrontView()
        {
            if (FDrawFrontViewExecute != null)
            {
                OnDrawFrontViewExecute(mDxf);
            }
        }
        /// <summary>
        /// Unlike the top, lateral and front views, the base bottom view is always drawn first, and
        /// the handler only adds to it. To draw only custom content, a handler cannot suppress the
        /// base output.
        /// </summary>
        protected override void DrawBottomView()
        {
            base.DrawBottomView();
            if (FDrawBottomViewExecute != null)
            {
                FDrawBottomViewExecute(mDxf);
            }
        }
        /// <summary>
        /// Like the bottom view, the base detailing is always drawn and the handler adds after it.
        /// </summary>
        protected override void DrawDetailingConnector()
        {
            base.DrawDetailingConnector();
            if (FDrawDetailingConnectorExecute != null)
            {
                OnDrawDetailingConnectorExecute(mDxf);
            }
        }
        /// <summary>
        /// The title string from the caller is passed through unchanged with mDxf; with no handler
        /// assigned, no title is drawn for this view.
        /// </summary>
        protected override void DrawTitleBottomView(string Title)
        {
            if (FDrawTitleBottomViewExecute != null)
            {
                OnDrawTitleBottomViewExecute(mDxf, Title);
            }
        }
        protected override void DrawTitleFrontView(string Title)
        {
            if (FDrawTitleFrontViewExecute != null)
            {
                OnDrawTitleFrontViewExecute(mDxf, Title);
            }
        }
        protected override void DrawTitleLateralView(string Title)
        {
            if (FDrawTitleLateralViewExecute != null)
            {
                OnDrawTitleLateralViewExecute(mDxf, Title);
            }
        }
        protected override void DrawTitleTopView(string Title)
        {
            if (FDrawTitleTopViewExecute != null)
            {
                OnDrawTitleTopViewExecute(mDxf, Title);
            }
        }
        protected override void DrawDimSetback()
        {
            if (FDrawDimSetbackExecute != null)
            {
                OnDrawDimSetbackExecute(mDxf);
            }
        }
        /// <summary>
        /// Initialize and finalize run only through their handlers; with none assigned, neither
        /// this class nor its base does any setup or teardown here.
        /// </summary>
        protected override void InitializeDxf()
        {
            if (FInitializeDXFExecute != null)
            {
                OnInitializeDXFExecute(mDxf);
            }
        }
        protected override void FinalizeDxf()
        {
            if (FFinalizeDXFExecute != null)
            {
                OnFinalizeDXFExecute(mDxf);
            }
        }
        /// <summary>
        /// Unlike the draw hooks, a missing handler falls back to the base builder. A handler that
        /// wants the default as well can call BuilderDxfRedirect, which goes straight to the base
        /// and so does not re-enter this override.
        /// </summary>
        protected override void BuilderDxf(int TabIndex)
        {
            if (FBuilderDXFExecute != null)
            {
                OnBuilderDXFExecute(mDxf, TabIndex);
            }
            else base.BuilderDxf(TabIndex);
        }
        /// <summary>
        /// Each position getter returns the handler's value when one is set, and the base position
        /// otherwise. The handler takes no arguments, so it must obtain any state it needs on its
        /// own, for example through the Redirect methods.
        /// </summary>
        protected override double GetPositionBottom()
        {
            if (FGetPositionBottomExecute != null)
            {
                return OnGetPositionBottomExecute();
            }
            return base.GetPositionBottom();
        }
        protected override double GetPositionDetailingX()
        {
            if (FGetPositionDetailingXExecute != null)
            {
                return OnGetPositionDetailingXExecute();
            }
            return base.GetPositionDetailingX();
        }
        protected override double GetPositionDetailingY()
        {
            if (FGetPositionDetailingYExecute != null)
            {
                return OnGetPositionDetailingYExecute();
            }
            return base.GetPositionDetailingY();
        }
        protected override double GetPositionLeft()
        {
            if (FGetPositionLeftExecute != null)
            {
                return OnGetPositionLeftExecute();
            }
            return base.GetPositionLeft();
        }
        protected override double GetPositionRight()
        {
            if (FGetPositionRightExecute != null)
            {
                return OnGetPositionRightExecute();
            }
            return base.GetPositionRight();
        }
        protected override double GetPositionTop()
        {
            if (FGetPositionTopExecute != null)
            {
                return OnGetPositionTopExecute();
            }
            return base.GetPositionTop();
        }
        /// <summary>
        /// Same fallback rule as the position getters. A handler returning false is the way to hide
        /// the front view without touching the base.
        /// </summary>
        protected override bool DxfShowFrontView()
        {
            if (FDxfShowFrontViewExecute != null)
            {
                return OnDxfShowFrontViewExecute();
            }
            return base.DxfShowFrontView();
        }
        #endregion

        /// <summary>
        /// The IDxf is both passed to the base and kept in mDxf for the delegates. All handlers
        /// start null, so until they are assigned this object behaves like its base for builder,
        /// positions and front-view visibility, and draws nothing for the top, lateral, front,
        /// title and setback hooks.
        /// </summary>
        public JointTemplateDXFDeprecated(IDxf Dxf)
            : base(Dxf)
        {
            mDxf = Dxf;
        }
        /// <summary>
        /// Each Redirect method calls the base implementation directly, bypassing the override and
        /// any assigned handler. This lets a handler compose the default result with its own,
        /// without recursing into itself.
        /// </summary>
        public void BuilderDxfRedirect(int TabIndex)
        {
            base.BuilderDxf(TabIndex);
        }
        public void DrawTitleBottomViewRedirect(string Title)
        {
            base.DrawTitleBottomView(Title);
        }
        public void DrawBottomViewRedirect()
        {
            base.DrawBottomView();
        }
        public double GetPositionTopRedirect()
        {
            return base.GetPositionTop();
        }
        public double GetPositionLeftRedirect()
        {
            return base.GetPositionLeft();
        }
        public double GetPositionRightRedirect()
        {
            return base.GetPositionRight();
        }
        public double GetPositionBottomRedirect()
        {
            return base.GetPositionBottom();
        }
        public double GetPositionDetailingXRedirect()
        {
            return base.GetPositionDetailingX();
        }
        public double GetPositionDetailingYRedirect()
        {
            return base.GetPositionDetailingY();
        }
        public bool DxfShowFrontViewRedirect()
        {
            return base.DxfShowFrontView();
        }
        /// <summary>
        /// Exposes the base choice of view for the setback dimension. No override in this class
        /// consults a handler for it.
        /// </summary>
        public ViewType GetDxfDimSetbackPositionViewRedirect()
        {
            return base.GetDxfDimSetbackPositionView();
        }

        #region Properties
        /// <summary>
        /// The setters only store the delegate; it takes effect the next time the base calls the
        /// matching hook, and assigning null switches that hook back to its no-handler behaviour.
        /// </summary>
        public TDrawView OnDrawTopViewExecute
        {
            get { return FDrawTopViewExecute; }
            set { FDrawTopViewExecute = value; }
        }
        public TDrawView OnDrawLateralViewExecute
        {
            get { return FDrawLateralViewExecute; }
            set { FDrawLateralViewExecute = value; }
        }
        public TDrawView OnDrawFrontViewExecute
        {
            get { return FDrawFrontViewExecute; }
            set { FDrawFrontViewExecute = value; }
        }
        public TDrawView OnDrawBottomViewExecute
        {
            get { return FDrawBottomViewExecute; }
            set { FDrawBottomViewExecute = value; }
        }
        public TDrawView OnDrawDetailingConnectorExecute
        {
            get { return FDrawDetailingConnectorExecute; }
            set { FDrawDetailingConnectorExecute = value; }
        }
        public TDrawView OnDrawDimSetbackExecute
        {
            get { return FDrawDimSetbackExecute; }
            set { FDrawDimSetbackExecute = value; }
        }
        public TDrawTitleView OnDrawTitleTopViewExecute
        {
            get { return FDrawTitleTopViewExecute; }
            set { FDrawTitleTopViewExecute = value; }
        }
        public TDrawTitleView OnDrawTitleLateralViewExecute
        {
            get { return FDrawTitleLateralViewExecute; }
            set { FDrawTitleLateralViewExecute = value; }
        }
        public TDrawTitleView OnDrawTitleFrontViewExecute
        {
            get { return FDrawTitleFrontViewExecute; }
            set { FDrawTitleFrontViewExecute = value; }
        }
        public TDrawTitleView OnDrawTitleBottomViewExecute
        {
            get { return FDrawTitleBottomViewExecute; }
            set { FDrawTitleBottomViewExecute = value; }
        }
        public TDrawBuilder OnBuilderDXFExecute
        {
            get { return FBuilderDXFExecute; }
            set { FBuilderDXFExecute = value; }
        }
        public TDrawProcedure OnInitializeDXFExecute
        {
            get { return FInitializeDXFExecute; }
            set { FInitializeDXFExecute = value; }
        }
        public TDrawProcedure OnFinalizeDXFExecute
        {
            get { return FFinalizeDXFExecute; }
            set { FFinalizeDXFExecute = value; }
        }
        public TDrawPosition OnGetPositionTopExecute
        {
            get { return FGetPositionTopExecute; }
            set { FGetPositionTopExecute = value; }
        }
        public TDrawPosition OnGetPositionBottomExecute
        {
            get { return FGetPositionBottomExecute; }
            set { FGetPositionBottomExecute = value; }
        }
        public TDrawPosition OnGetPositionLeftExecute
        {
            get { return FGetPositionLeftExecute; }
            set { FGetPositionLeftExecute = value; }
        }
        public TDrawPosition OnGetPositionRightExecute
        {
            get { return FGetPositionRightExecute; }
            set { FGetPositionRightExecute = value; }
        }
        public TDrawPosition OnGetPositionDetailingXExecute
        {
            get { return FGetPositionDetailingXExecute; }
            set { FGetPositionDetailingXExecute = value; }
        }
        public TDrawPosition OnGetPositionDetailingYExecute
        {
            get { return FGetPositionDetailingYExecute; }
            set { FGetPositionDetailingYExecute = value; }
        }
        public TDrawCondition OnDxfShowFrontViewExecute
        {
            get { return FDxfShowFrontViewExecute; }
            set { FDxfShowFrontViewExecute = value; }
        }
        public TDrawDistance OnGetDxfDimSetbackPositionViewExecute
        {
            get { return FGetDxfDimSetbackPositionViewExecute; }
            set { FGetDxfDimSetbackPositionViewExecute = value; }
        }
        #endregion
    }
    /// <summary>
    /// Two beams meet at a shared centre. The left beam extends towards negative x and the right
    /// beam towards positive x, each offset by half of Setback. Subclasses provide the connector on
    /// each side through GetLeftConnector and GetRightConnector. Values written to a connector
    /// persist only if the same object is returned on each call.
    /// </summary>
    public abstract class BeamSpliceJointDeprecated : JointDxf
    {
        /// <summary>
        /// Beams carry geometry for drawing, such as depth, width, length, eccentricity and angles.
        /// Plates are the source read back for section, material, connection type and setback.
        /// </summary>
        private readonly TBeam m_beamLeft;
        private readonly TBeam m_beamRight;
        private double m_slopeAngle;
        private readonly TGenericPlate m_plateLeft;
        private readonly TGenericPlate m_plateRight;
        /// <summary>
        /// When false, SetCenteredMembers moves the shallower beam down by an eccentricity. When
        /// true, CalcDistTopGetDifference accounts for the depth offset instead.
        /// </summary>
        private bool m_centeredMembers;
        private ConnectionPosition m_posOfConnection;
        /// <summary>
        /// Holds only the last value given through DistTopEdge; CalcDistTop writes to the
        /// connectors and does not update this field.
        /// </summary>
        private double m_distTopEdge;

        #region Implementation of abstract methods
        /// <summary>
        /// Called repeatedly, both to read values and to write settings; the whole class assumes
        /// these return stable instances.
        /// </summary>
        protected abstract Connector.TConnectorDXF GetRightConnector();
        protected abstract Connector.TConnectorDXF GetLeftConnector();

        /// <summary>
        /// Plates from both sides are merged into one entry set. The width-merge flag comes from
        /// GetMergeWidthPlateElement, and the description is taken from the location passed in,
        /// which the caller gives as the left connector's location.
        /// </summary>
        private void AssignPlateElementList(Elements.TConnectionElementList ConnectionElementList, 
                                            Elements.TConnectionElementList LeftElements,
                                            Elements.TConnectionElementList RightElements,
                                            int ConnectorLocation)
        {
            ConnectionElementList.MergeAndAddPlates(LeftElements, RightElements, GetMergeWidthPlateElement(),
                LanguageStrings.LocationDescriptors.Description(ConnectorLocation));
        }
        private void AssignSectionsElementList(Elements.TConnectionElementList ConnectionElementList,
                                               Elements.TConnectionElementList LeftElements, 
                                               Elements.TConnectionElementList RightElements)
        {
            ConnectionElementList.AddSections(LeftElements);
            ConnectionElementList.AddSections(RightElements);
        }
        /// <summary>
        /// When GetMergeBoltsNumber returns true, only the left side's bolt groups are added. The
        /// right side's are skipped on the assumption that they are the same bolts counted once.
        /// </summary>
        private void AssignBoltGroupsElementList(Elements.TConnectionElementList ConnectionElementList, 
                                                 Elements.TConnectionElementList LeftElements,
                                                 Elements.TConnectionElementList RightElements)
        {
            ConnectionElementList.AddBoltGroups(LeftElements);
            if (GetMergeBoltsNumber()) return;
            ConnectionElementList.AddBoltGroups(RightElements);
        }
        private void AssignWeldGroupsElementList(Elements.TConnectionElementList ConnectionElementList, 
                                                 Elements.TConnectionElementList LeftElements, 
                                                 Elements.TConnectionElementList RightElements)
        {
            ConnectionElementList.AddWeldGroups(LeftElements);
            ConnectionElementList.AddWeldGroups(RightElements);
        }
        /// <summary>
        /// Each connector fills a fresh list of its own first, so the two sides can be combined per
        /// category. Plates go first, then sections, then bolt groups, then weld groups, all
        /// appended to the list the caller passes in.
        /// </summary>
        public override void AssignConnectionElementList(Elements.TConnectionElementList ConnectionElementList)
        {
            var LeftElements = new Elements.TConnectionElementList();
            var RightElements = new Elements.TConnectionElementList();
            // Collect data from connectors ///////////////////////
            GetLeftConnector().CollectElementList(LeftElements);
            GetRightConnector().CollectElementList(RightElements);
            // Assign data to the connection ///////////////////////////////////
            AssignPlateElementList(ConnectionElementList, LeftElements, RightElements, GetLeftConnector().Location);
            AssignSectionsElementList(ConnectionElementList, LeftElements, RightElements);
            AssignBoltGroupsElementList(ConnectionElementList, LeftElements, RightElements);
            AssignWeldGroupsElementList(ConnectionElementList, LeftElements, RightElements);
        }
        #endregion

        #region Getters and Setters of properties
        /// <summary>
        /// Writes the same value to both connectors and to m_distTopEdge. UseDistTopEdgeUser is not
        /// changed here, so whether the connectors use this value depends on its current state;
        /// CalcDistTop sets it to true.
        /// </summary>
        private void SetDistTopEdge(double Value)
        {
            GetRightConnector().DistTopEdgeUser = Value;
            GetLeftConnector().DistTopEdgeUser = Value;
            m_distTopEdge = Value;
        }
        private ConnectionTypes GetLeftBeamConnectionType()
        {
            return m_plateLeft.PlateType;
        }
        private ConnectionTypes GetRightBeamConnectionType()
        {
            return m_plateRight.PlateType;
        }
        /// <summary>
        /// Total setback is stored as half on each side, so it is read back as twice the left
        /// plate's half. For example, Setback = 20 stores 10 on each beam and plate and reads back
        /// as 20.
        /// </summary>
        private double GetSetback()
        {
            return 2*m_plateLeft.Setback;
        }

        #endregion

        #region Calcs for DistTopEdge
        /// <summary>
        /// Half the depth difference, which is the top-flange offset between the two beams when
        /// they share a centreline. For example, depths 400 and 300 give 50; with CenteredMembers
        /// false the result is 0.
        /// </summary>
        private double CalcDistTopGetDifference()
        {
            double temp = 0;
            if (CenteredMembers)
            {
                temp = Math.Abs(GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2.0;
            }
            return temp;
        }
        /// <summary>
        /// Converts the right connector's distance to one measured from the deeper beam's top. For
        /// example, left depth 400, right depth 300, centered, right DistTopEdge 40: the right top
        /// lies 50 lower, giving 90.
        /// </summary>
        private double CalcDistTopGetRightDistTopEdge()
        {
            double RightDistTopEdge = GetRightConnector().DistTopEdge;
            if (GetBeamRightSectionDepth() < GetBeamLeftSectionDepth())
            {
                RightDistTopEdge += CalcDistTopGetDifference();
            }
            return RightDistTopEdge;
        }
        /// <summary>
        /// Mirror of the right case: the left distance is shifted only when the left beam is the
        /// shallower one, so both values share the same reference.
        /// </summary>
        private double CalcDistTop_GetLeftDistTopEdge()
        {
            double LeftDistTopEdge = GetLeftConnector().DistTopEdge;
            if (GetBeamRightSectionDepth() > GetBeamLeftSectionDepth())
            {
                LeftDistTopEdge += CalcDistTopGetDifference();
            }
            return LeftDistTopEdge;
        }
        /// <summary>
        /// Despite the name, only the bottom-located case takes the larger distance. Top- and
        /// center-located connections take the smaller, so the common bolt line sits as high as the
        /// closer of the two. Any other position yields 0.
        /// </summary>
        private double CalcDistTop_GetMaxDistTopEdge()
        {
            double MaxDistTopEdge;
            switch (m_posOfConnection)
            {
                case ConnectionPosition.BottomLocated:
                    MaxDistTopEdge = Math.Max(CalcDistTopGetRightDistTopEdge(), CalcDistTop_GetLeftDistTopEdge());
                    break;
                case ConnectionPosition.TopLocated:
                case ConnectionPosition.CenterLocated:
                    MaxDistTopEdge = Math.Min(CalcDistTopGetRightDistTopEdge(), CalcDistTop_GetLeftDistTopEdge());
                    break;
                default:
                    MaxDistTopEdge = 0.0;
                    break;
            }
            return MaxDistTopEdge;
        }
        #endregion

        private SteelFrameConnectionElements.Design.SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(section, flangePosition);
        }

        #region Default setters
        /// <summary>
        /// Connection type is kept both on the plate, where the getter reads it, and on the
        /// connector, so the two stay equal only when set through this method.
        /// </summary>
        protected virtual void SetLeftBeamConnectionType(ConnectionTypes Value)
        {
            m_plateLeft.PlateType = Value;
            GetLeftConnector().BeamConnectionType = Value;
        }
        protected virtual void SetRightBeamConnectionType(ConnectionTypes Value)
        {
            m_plateRight.PlateType = Value;
            GetRightConnector().BeamConnectionType = Value;
        }
        /// <summary>
        /// Splits the total setback evenly, writing half to each beam and to each plate, which
        /// GetSetback and the drawing offsets of ±Setback/2 rely on.
        /// </summary>
        protected virtual void SetSetback(double Value)
        {
            m_beamLeft.Setback = Value/2.0;
            m_beamRight.Setback = Value/2.0;
            m_plateLeft.Setback = Value/2.0;
            m_plateRight.Setback = Value/2.0;
        }
        protected virtual void SetSlopeAngle(double Value)
        {
            m_beamLeft.SlopeAngle = Value;
            m_beamRight.SlopeAngle = Value;
            m_slopeAngle = Value;
        }
        #endregion
        #region Default getters
        /// <summary>
        /// Default false, so AssignBoltGroupsElementList adds bolt groups from both sides;
        /// overriding to true keeps only the left side's.
        /// </summary>
        protected virtual bool GetMergeBoltsNumber()
        {
            return false;
        }
        /// <summary>
        /// Default true, passed to MergeAndAddPlates as the width-merge flag when the two sides'
        /// plates are combined.
        /// </summary>
        protected virtual bool GetMergeWidthPlateElement()
        {
            return true;
        }
        #endregion

        #region Getters and Setters Protected
        protected TBeam GetBeamLeft()
        {
            return m_beamLeft;
        }
        protected TBeam GetBeamRight()
        {
            return m_beamRight;
        }
        protected TGenericPlate GetPlateLeft()
        {
            return m_plateLeft;
        }
        protected TGenericPlate GetPlateRight()
        {
            return m_plateRight;
        }
        #endregion
        #region Getters dependent on
        /// <summary>
        /// Packs the left beam's section, eccentricities, drawing length, setback and angles for
        /// the 3D shape. The section comes through the LeftBeamSection property, which reads the
        /// plate's section. The right-hand version differs only in using the right beam and passing
        /// 2 where this passes 1.
        /// </summary>
        protected RDrawingBeamData GetLeftBeamDataToDraw()
        {
            var ReccentricityLeft = new REccentricity(
                m_beamLeft.HorizontalEccentricity,
                m_beamLeft.VerticalEccentricity,
                m_beamLeft.LateralEccentricity);
            return  new RDrawingBeamData(CreateSectionInfo(LeftBeamSection, GetBeamLeft().BeamFlangePosition), ReccentricityLeft,
                GetBeamLeftLength(), m_beamLeft.Setback, m_beamLeft.SlopeAngle, m_beamLeft.SkewAngle, false, 1,
                PlateDirection.NotConsidered, GetBeamLeft().BeamFlangePosition);
        }
        protected RDrawingBeamData GetRightBeamDataToDraw()
        {
            var ReccentricityRight = new REccentricity(
                m_beamRight.HorizontalEccentricity,
                m_beamRight.VerticalEccentricity,
                m_beamRight.LateralEccentricity);
            return new RDrawingBeamData(CreateSectionInfo(RightBeamSection, GetBeamRight().BeamFlangePosition), ReccentricityRight,
                GetBeamRightLength(), m_beamRight.Setback, m_beamRight.SlopeAngle, m_beamRight.SkewAngle, false, 2,
                PlateDirection.NotConsidered, GetBeamRight().BeamFlangePosition);
        }
        protected double GetBeamLeftSectionWidth()
        {
            return m_beamLeft.SectionWidth;
        }
        protected double GetBeamLeftSectionDepth()
        {
            return m_beamLeft.SectionDepth;
        }
        protected double GetBeamLeftLength()
        {
            return m_beamLeft.DrawingLength;
        }
        /// <summary>
        /// Material and section are read from the plate, not the beam; the setters below write both
        /// so that the two agree.
        /// </summary>
        protected virtual Material GetLeftBeamMaterial()
        {
            return m_plateLeft.Material;
        }
        protected virtual Section GetLeftBeamSection()
        {
            return m_plateLeft.Section;
        }
        protected double GetBeamRightSectionDepth()
        {
            return m_beamRight.SectionDepth;
        }
        protected double GetBeamRightLength()
        {
            return m_beamRight.DrawingLength;
        }
        protected double GetBeamRightSectionWidth()
        {
            return m_beamRight.SectionWidth;
        }
        protected virtual Material GetRightBeamMaterial()
        {
            return m_plateRight.Material;
        }
        protected virtual Section GetRightBeamSection()
        {
            return m_plateRight.Section;
        }
        #endregion
        #region Setters dependent on
        /// <summary>
        /// Keeps plate and beam in step; a subclass overriding these setters must update both for
        /// the getters and drawing to stay consistent.
        /// </summary>
        protected virtual void SetRightBeamMaterial(Material Value)
        {
            m_plateRight.Material = Value;
            m_beamRight.Material = Value;
        }
        protected virtual void SetRightBeamSection(Section Value)
        {
            m_plateRight.Section = Value;
            m_beamRight.Section = Value;
        }
        protected virtual void SetLeftBeamMaterial(Material Value)
        {
            m_plateLeft.Material = Value;
            m_beamLeft.Material = Value;
        }
        protected virtual void SetLeftBeamSection(Section Value)
        {
            m_plateLeft.Section = Value;
            m_beamLeft.Section = Value;
        }
        #endregion
        #region Setters derived from plates
        protected double GetPlateLeftSetBack()
        {
            return m_plateLeft.Setback;
        }
        protected double GetPlateRightSetBack()
        {
            return m_plateRight.Setback;
        }
        #endregion

        protected virtual double GetLongitudinalDistanceOutOfAxis()
        {
            return 0;
        }

        /// <summary>
        /// Aligns both connectors to one top-edge distance. UseDistTopEdgeUser is cleared while the
        /// connectors' DistTopEdge values are read through the helpers, then set back to true once
        /// the aligned values are assigned. The connection position is copied to both connectors
        /// before the values are computed.
        /// </summary>
        protected void CalcDistTop()
        {
			GetLeftConnector().UseDistTopEdgeUser = false;
			GetRightConnector().UseDistTopEdgeUser = false;
			GetRightConnector().PosOfConnection = PosOfConnection;
			GetLeftConnector().PosOfConnection = PosOfConnection;
			// The deeper beam's connector gets the common value directly. The shallower one gets
			// it minus the depth offset, converting back to its own top. For example, left depth
			// 300, right 400, centered, common value 90: right gets 90 and left gets 40.
			if (GetBeamLeftSectionDepth() < GetBeamRightSectionDepth())
			{
				GetLeftConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge() - CalcDistTopGetDifference();
				GetRightConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge();
			}
			else
			{
				GetLeftConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge();
				GetRightConnector().DistTopEdgeUser = CalcDistTop_GetMaxDistTopEdge() - CalcDistTopGetDifference();
			}
			GetLeftConnector().UseDistTopEdgeUser = true;
			GetRightConnector().UseDistTopEdgeUser = true;
        }

        #region Overrided Properties and methods
        /// <summary>
        /// The design tag reported for the whole joint is the right connector's tag.
        /// </summary>
        public override string DesignTag
        {
            get
            {
                return GetRightConnector().Tag;
            }
        }
        /// <summary>
        /// When members are not centered, the shallower beam's vertical eccentricity is set to half
        /// the depth difference, using the depths at the time of the call. If the depths are equal,
        /// the else branch sets the right beam's eccentricity to 0.
        /// </summary>
        protected void SetCenteredMembers(bool Value)
        {
            m_centeredMembers = Value;
            if (!m_centeredMembers)
            {
                if (GetBeamLeftSectionDepth() < GetBeamRightSectionDepth())
                {
                    m_beamLeft.VerticalEccentricity = Math.Abs(GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2.0;
                }
                else
                {
                    m_beamRight.VerticalEccentricity = Math.Abs(GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2.0;
                }
            }
        }
        /// <summary>
        /// Draws the right beam inside its own matrix push/pop so the translations do not leak into
        /// later drawing on the same Id3d.
        /// </summary>
        protected void DrawRightMember(Id3d d3d)
        {
            var beamRight = new TBeam3DDrawingShapeI(d3d, 
                GetRightBeamDataToDraw(), 
                m_beamRight.DogBone,
                m_beamRight.Coped);

            d3d.PushMatrix();
            d3d.Translate(Setback/2, 0, 0); // Relative to the center of the gusset
            // Applies the vertical eccentricity, which SetCenteredMembers may have set, so a
            // shallower beam is drawn shifted relative to the deeper one.
            d3d.Translate(0, m_beamRight.VerticalEccentricity, 0);
            beamRight.Draw(0, false);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Mirror of DrawRightMember: shifted by -Setback/2 and drawn with 180 where the right
        /// member uses 0, inside its own push/pop.
        /// </summary>
        protected void DrawLeftMember(Id3d d3d)
        {
            var beamLeft = new TBeam3DDrawingShapeI(d3d,
                GetLeftBeamDataToDraw(), 
                m_beamLeft.DogBone,
                m_beamLeft.Coped);

            d3d.PushMatrix();
            d3d.Translate(-Setback/2, 0, 0); // Relative to the center of the gusset
            d3d.Translate(0, m_beamLeft.VerticalEccentricity, 0);
            beamLeft.Draw(180, false);
            d3d.PopMatrix();
        }

        #endregion
        /// <summary>
        /// Beams are created with Location 1 (left) and 2 (right). Each plate takes its Coped
        /// setting from its own beam at construction.
        /// </summary>
        public BeamSpliceJointDeprecated()
            : base()
        {
            m_beamLeft = new TBeam {Location = 1};
            m_beamRight = new TBeam {Location = 2};
            // Initialize plates /////
            m_plateLeft = new TGenericPlate {Coped = m_beamLeft.Coped};
            m_plateRight = new TGenericPlate {Coped = m_beamRight.Coped};
        }
        /// <summary>
        /// The box spans x from -(left length + left half-setback) to right length + right
        /// half-setback. For y and z it uses half of the larger depth and width. For example,
        /// lengths 1000 and 800, setback halves 10, depths 400 and 300 give x from -1010 to 810 and
        /// y from -200 to 200. It returns true in every case.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -GetBeamLeftLength()-m_beamLeft.Setback;
            Aminy = Math.Min(-m_beamLeft.SectionDepth / 2.0, -m_beamRight.SectionDepth / 2.0);
            Aminz = Math.Min(-m_beamLeft.SectionWidth / 2.0, -m_beamRight.SectionWidth / 2.0);
            Amaxx = GetBeamRightLength() +m_beamRight.Setback;
            Amaxy = Math.Max(m_beamLeft.SectionDepth / 2.0, m_beamRight.SectionDepth / 2.0);
            Amaxz = Math.Max(m_beamLeft.SectionWidth / 2.0, m_beamRight.SectionWidth / 2.0);
            return true;
        }
        #region Overrided Public Functions
        /// <summary>
        /// Refreshes the left connector, then the right.
        /// </summary>
        public override void UpdateData()
        {
            GetLeftConnector().UpdateData();
            GetRightConnector().UpdateData();
        }
        #endregion
        #region Redirect to protected functions in the base class
        /// <summary>
        /// The public total gap between the beams; reading and writing go through GetSetback and
        /// the virtual SetSetback, so subclasses can change how it is split.
        /// </summary>
        public double Setback
        {
            get
            {
                return GetSetback();
            }
            set
            {
                SetSetback(value);
            }
        }
        public ConnectionTypes LeftBeamConnectionType
        {
            get
            {
                return GetLeftBeamConnectionType();
            }
            set
            {
                SetLeftBeamConnectionType(value);
            }
        }
        public ConnectionTypes RightBeamConnectionType
        {
            get
            {
                return GetRightBeamConnectionType();
            }
            set
            {
                SetRightBeamConnectionType(value);
            }
        }
        public Material LeftBeamMaterial
        {
            get
            {
                return GetLeftBeamMaterial();
            }
            set
            {
                SetLeftBeamMaterial(value);
            }
        }
        public Material RightBeamMaterial
        {
            get
            {
                return GetRightBeamMaterial();
            }
            set
            {
                SetRightBeamMaterial(value);
            }
        }
        public Section LeftBeamSection
        {
            get
            {
                return GetLeftBeamSection();
            }
            set
            {
                SetLeftBeamSection(value);
            }
        }
        public Section RightBeamSection
        {
            get
            {
                return GetRightBeamSection();
            }
            set
            {
                SetRightBeamSection(value);
            }
        }
        /// <summary>
        /// Setting this runs SetCenteredMembers, which can change beam eccentricities; the flag is
        /// also read by CalcDistTopGetDifference.
        /// </summary>
        public bool CenteredMembers
        {
            get
            {
                return m_centeredMembers;
            }
            set
            {
                SetCenteredMembers(value);
            }
        }
        /// <summary>
        /// Stored only; the connectors receive this value the next time CalcDistTop runs.
        /// </summary>
        public ConnectionPosition PosOfConnection
        {
            get
            {
                return m_posOfConnection;
            }
            set
            {
                m_posOfConnection = value;
            }
        }
        /// <summary>
        /// Setting this writes to both connectors at once; reading returns the stored value, not
        /// what the connectors currently hold.
        /// </summary>
        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
            set
            {
                SetDistTopEdge(value);
            }
        }

        #endregion
    }
}
