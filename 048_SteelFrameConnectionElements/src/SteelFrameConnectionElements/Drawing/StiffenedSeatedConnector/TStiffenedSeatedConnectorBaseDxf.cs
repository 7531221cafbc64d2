/*
 * Abstract drawer for stiffened seated connectors, writing to an IDxf in front, lateral and top
 * views. A caller invokes the public virtual Draw* methods, and each works relative to the
 * connector origin. Every local move is bracketed by Push/Pop calls, so one view piece never
 * shifts the next. Geometry comes from FConnectorFriend through protected getters. Subclasses
 * override the stiffener getters, whose base defaults are 0, and must supply the stiffener leader.
 * IsSupportBolted decides between the bolted and welded drawing and dimension branches. Command
 * IDs are offset by the connector Location.
 */
using ConnectionDesignFramework.Database;
using XYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public abstract class TStiffenedSeatedConnectorBaseDxf
    {
        #region private constants

        private readonly IDxf mDxf;

        #endregion

        #region protected natural

        /// <summary>
        /// Connector whose properties every getter and drawing step reads. It is assigned once in
        /// the constructor and is not null-checked.
        /// </summary>
        protected Connector.TStiffenedSeatedConnector FConnectorFriend;

        #endregion

        #region protected abstract method

        /// <summary>
        /// Called with the drawing origin already moved to (stiffener beam base, -half stiffener
        /// length). Implementations place their leader relative to that point.
        /// </summary>
        protected abstract void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY);

        #endregion
      
        #region private method

        private TOnDxfVariable GetOnDxfVariable()
        {
            return FConnectorFriend.OnDxfVariable;
        }

        private void DrawFrontDimensionSeatBeamTp()
        {
            // Starts at the top of the seat plate's right end, (seat length/2, stiffener length/2
            // + seat thickness), and measures downward by the seat thickness. For example,
            // stiffener length 10 and seat thickness 1 give a dimension from y 6 to 5, matching
            // the plate drawn by DrawSeatBeamPlateFrontView.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(127), GetSeatBeamPlateLength() / 2, GetStiffenerLength() / 2 + GetSeatBeamPlateThickness());
            DimensionValue.DrawInY(-GetSeatBeamPlateThickness(), 5 * GlobalUnitSystem.Length.In, FConnectorFriend.OnDxfVariable, FConnectorFriend.Location, 74);
        }

        private void DrawFrontDimensionLeaderSeatBeamSecMat()
        {
            // The leader points at the seat plate's left end, at mid-thickness (y = L/2 + t/2). It
            // is labelled with the connector's seat plate description.
            XYZ.xyz pointEnd = new XYZ.xyz(-GetSeatBeamPlateLength() / 2, GetStiffenerLength() / 2 + GetSeatBeamPlateThickness() / 2, 0);
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(17), pointEnd, -3 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In
                , FConnectorFriend.OnDxfVariable, new int[] { FConnectorFriend.Location }, new int[] { 54 }, FConnectorFriend.GetSeatPlateDescription());
        }

        private void DrawFrontDimensionSpaH()
        {
            // Horizontal bolt spacing, centred on x = 0 at the bottom of the stiffener and offset
            // 5 in below it.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(128), -FConnectorFriend.StiffenerSupportSpaH / 2, -GetStiffenerLength() / 2);
            DimensionValue.DrawInX(FConnectorFriend.StiffenerSupportSpaH, -5 * GlobalUnitSystem.Length.In, FConnectorFriend.OnDxfVariable, FConnectorFriend.Location, 26);
        }

        private void DrawFrontDimensionLeH()
        {
            // Edge distance measured leftward from the right edge of the support base. It is drawn
            // 8 in from the reference line.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(129), GetStiffenerSupportBase() / 2, -GetStiffenerLength() / 2);
            DimensionValue.DrawInX(-FConnectorFriend.StiffenerSupportLeH, 8 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontDimensionSupportBase()
        {
            // Full support base width from its left edge, placed further out (-10 in) than the
            // spacing dimension so the two do not overlap.
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(130), -GetStiffenerSupportBase() / 2, -GetStiffenerLength() / 2);
            DimensionValue.DrawInX(GetStiffenerSupportBase(), -10 * GlobalUnitSystem.Length.In);
        }

        private void DrawDxfFrontDimension_LeaderBoltInfo()
        {
            // The point lies one edge distance in from the left edge of the support base.
            // Vertically it sits below the stiffener top by the vertical edge distance plus the
            // total vertical spacing. The bolt count passed is columns × rows.
            XYZ.xyz pointEnd = new XYZ.xyz(-GetStiffenerSupportBase() / 2 + FConnectorFriend.StiffenerSupportLeH
                , GetStiffenerLength() / 2 - FConnectorFriend.StiffenerSupportLeV - FConnectorFriend.StiffenerSupportSpaVTotal, 0);
            FConnectorFriend.dxfBoltedSupportInfo(mDxf, pointEnd
                , -5 * GlobalUnitSystem.Length.In, 7 * GlobalUnitSystem.Length.In, GetBoltSupportCount());
        }

        private void DrawFrontSupportSideBolted()
        {
            // PushAll/PopAll brackets both the translation to the support base's right edge and
            // the Disable call made before drawing the support bolts.
            mDxf.PushAll();

            mDxf.Translate(GetStiffenerSupportBase() / 2, 0);

            mDxf.Disable(DxfDrawing.EElement.kBolts);

            FConnectorFriend.dxfBoltsForGeneralSupport(mDxf, FConnectorFriend.StiffenerSupport
                , ViewType.Front);

            mDxf.PopAll();
        }

        private void DrawFrontSupportSideWelded()
        {
            // Fillet weld leader running from the stiffener face at (-Tp/2, 0) to a point one inch
            // beyond the left side of the support web and 3 in down.
            XYZ.xyz[] PArr = {new XYZ.xyz(-GetStiffenerBeamTp() / 2, 0)
                            , new XYZ.xyz(-GetSupportWebBase() / 2 - GlobalUnitSystem.Length.In
                                        , -3 * GlobalUnitSystem.Length.In)
                };

            FConnectorFriend.dxfWeldFilletBasic(mDxf, PArr, FConnectorFriend.Location, 37, 3);
        }

        private void DrawLateralDimensionLeaderStiffenerSecMat()
        {
            mDxf.PushMatrix();

            mDxf.Translate(GetStiffenerBeamBase(), -GetStiffenerLength() / 2);

            this.DrawStiffenerLeaderSectionMaterial(8 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In);

            mDxf.PopMatrix();
        }

        private void DrawLateralDimensionStiffenerLength()
        {
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(131), GetStiffenerBeamBase(), -GetStiffenerLength() / 2);
            DimensionValue.DrawInY(GetStiffenerLength(), -8 * GlobalUnitSystem.Length.In);
        }

        private void DrawLateralDimensionStiffenerWidth()
        {
            RDimensionValues DimensionValue = new RDimensionValues(mDxf, GetCompleteCommandID(132), 0, -GetStiffenerLength() / 2);
            DimensionValue.DrawInX(GetStiffenerBeamBase(), -7 * GlobalUnitSystem.Length.In);
        }

        private XYZ.xyz GetWeldSupportFrontViewCommonPoint()
        {
            // Shared end point for both front-view weld leaders: one inch right of the support web
            // and 5 in up.
            return new XYZ.xyz(GetSupportWebBase() / 2 + GlobalUnitSystem.Length.In
                , 5 * GlobalUnitSystem.Length.In);
        }


        #endregion

        #region protected Methods

        /// <summary>
        /// Adds Location to the base id, so the same dimension or leader gets a different id at
        /// each location; IDs stay unique only while location offsets do not overlap the base IDs.
        /// </summary>
        protected int GetCompleteCommandID(int Id)
        {
            return Id + FConnectorFriend.Location;
        }

        #endregion

        #region protected properties

        protected TOnDxfVariable OnDxfVariable
        {
            get { return GetOnDxfVariable(); }
        }

        protected double GetSeatBeamPlateWidth()
        {
            return FConnectorFriend.SeatPlateWidth;
        }

        protected double GetSeatBeamPlateLength()
        {
            return FConnectorFriend.SeatPlateLength;
        }

        protected double GetSeatBeamPlateThickness()
        {
            return FConnectorFriend.SeatPlateThickness;
        }

        protected virtual double GetStiffenerLength()
        {
            return FConnectorFriend.GetStiffenerSupportLength();
        }

        protected virtual double GetStiffenerBeamBase()
        {
            return 0;
        }

        protected virtual double GetStiffenerBeamTp()
        {
            return 0;
        }

        protected virtual double GetStiffenerSupportBase()
        {
            return FConnectorFriend.GetStiffenerSupportBase();
        }

        protected virtual double GetStiffenerSupportTp()
        {
            return FConnectorFriend.GetStiffenerSupportThickness();
        }

        protected double GetSupportWebBase()
        {
            // HSS_RECT supports return bf; any other shape yields 0, which puts the weld leader
            // points just one inch from the centreline.
            if (FConnectorFriend.SupportPlate.Section.Shape == SectionShapes.HSS_RECT)
            {
                return FConnectorFriend.SupportPlate.Section.bf;
            }
            else if (FConnectorFriend.SupportPlate.Section.Shape == SectionShapes.HSS_RECT)
            {
                return FConnectorFriend.SupportPlate.Section.b;
            }
            else
            {
                return 0;
            }
        }

        protected bool IsSupportBolted()
        {
            return FConnectorFriend.IsSupportPlateBolted();
        }

        protected virtual bool IsValidSeatBeamPlate()
        {
            return true;
        }

        protected int GetBoltSupportCount()
        {
            // For example, 2 columns × 3 rows gives 6, the count shown in the bolt information
            // leader.
            return FConnectorFriend.StiffenerSupportNcol * FConnectorFriend.StiffenerSupportNrow;
        }

        #endregion

        #region protected method
   
        /// <summary>
        /// Dashed top-view outline of the seat plate, shifted so it spans x from 0 to its width.
        /// PushAll restores the line style afterwards.
        /// </summary>
        protected void DrawSeatBeamPlateTopView()
        {
            mDxf.PushAll();

            mDxf.LineStyle(LineStyles.Dashed);

            mDxf.Translate(GetSeatBeamPlateWidth() / 2, 0);

            mDxf.cdxfGeneralPlate(GetSeatBeamPlateWidth(), GetSeatBeamPlateLength());

            mDxf.PopAll();
        }

        protected void DrawSeatBeamPlateLateralView()
        {
            mDxf.PushMatrix();

            // Places the seat plate directly on top of the stiffener. For example, stiffener
            // length 10 and plate thickness 1 give a centre at y 5.5, so the plate spans 5 to 6
            // while the stiffener spans -5 to 5.
            mDxf.Translate(GetSeatBeamPlateWidth() / 2, (GetStiffenerLength()
                + GetSeatBeamPlateThickness()) / 2);

            mDxf.cdxfGeneralPlate(GetSeatBeamPlateWidth(), GetSeatBeamPlateThickness());

            mDxf.PopMatrix();
        }

        protected void DrawSeatBeamPlateFrontView()
        {
            mDxf.PushMatrix();

            // The same vertical placement as the lateral view, but centred on x = 0 and using the
            // plate length as its width.
            mDxf.Translate(0, (GetStiffenerLength() + GetSeatBeamPlateThickness()) / 2);

            mDxf.cdxfGeneralPlate(GetSeatBeamPlateLength(), GetSeatBeamPlateThickness());

            mDxf.PopMatrix();
        }

        protected void DrawWeldSupportFrontView(double WeldSize)
        {
            // PushAttrib/PopAttrib confine the welded drawing properties set by
            // SetWeldedProperties to this weld.
            mDxf.PushAttrib();

            FConnectorFriend.SetWeldedProperties(mDxf);

            // Two leaders run from (-WeldSize, 0) and (+WeldSize, 0) to one common point. Only the
            // first is drawn as a fillet weld symbol; the second is a plain leader.
            XYZ.xyz[] PArr = {  new XYZ.xyz(-WeldSize, 0)
                              , GetWeldSupportFrontViewCommonPoint()};
            FConnectorFriend.dxfWeldFilletBasic(mDxf, PArr, FConnectorFriend.Location, 37, 2);

            XYZ.xyz[] PArr2 = {new XYZ.xyz(WeldSize, 0)
                             , GetWeldSupportFrontViewCommonPoint()};
            mDxf.cdxfLeader(PArr2);

            mDxf.PopAttrib();
        }


        #endregion

        #region constructor

        public TStiffenedSeatedConnectorBaseDxf(IDxf Dxf, Connector.TStiffenedSeatedConnector Connector)
        {
            mDxf = Dxf;
            FConnectorFriend = Connector;
        }

        #endregion

        #region public methods

        /// <summary>
        /// The base draws nothing for this view piece or the other empty Draw* methods below;
        /// subclasses may override them.
        /// </summary>
        public virtual void DrawDxfFrontBeamSide()
        {

        }

        virtual public void DrawDxfFrontDimension()
        {
            // IsValidSeatBeamPlate is always true in the base, so the seat thickness dimension and
            // its leader are drawn unless a subclass overrides it.
            if (this.IsValidSeatBeamPlate())
            {
                this.DrawFrontDimensionSeatBeamTp();
                this.DrawFrontDimensionLeaderSeatBeamSecMat();
            }

            // Support base dimensions and the bolt leader only make sense when the support is
            // bolted; a welded support gets none here.
            if (this.IsSupportBolted())
            {
                this.DrawFrontDimensionSpaH();
                this.DrawFrontDimensionLeH();
                this.DrawFrontDimensionSupportBase();

                this.DrawDxfFrontDimension_LeaderBoltInfo();
            }
        }

        virtual public void DrawDxfFrontPlate()
        {
            this.DrawSeatBeamPlateFrontView();
        }

        virtual public void DrawDxfFrontSupportSide()
        {
            if (this.IsSupportBolted())
            {
                this.DrawFrontSupportSideBolted();
            }
            else
            {
                this.DrawFrontSupportSideWelded();
            }
        }

        virtual public void DrawDxfLateralBeamSide()
        {

        }

        virtual public void DrawDxfLateralDimension()
        {
            // The stiffener leader is drawn in every case; its length and width dimensions are
            // added only for a bolted support.
            this.DrawLateralDimensionLeaderStiffenerSecMat();

            if(this.IsSupportBolted())
            {
                this.DrawLateralDimensionStiffenerLength();
                this.DrawLateralDimensionStiffenerWidth();
            }
        }

        virtual public void DrawDxfLateralPlate()
        {
            this.DrawSeatBeamPlateLateralView();

            mDxf.PushMatrix();

            // Shifts the stiffener so it spans x from 0 to its beam base, matching the seat plate
            // above it. The third plate argument is the support thickness.
            mDxf.Translate(GetStiffenerBeamBase() / 2, 0);

            mDxf.cdxfGeneralPlate(GetStiffenerBeamBase(), GetStiffenerLength(), GetStiffenerSupportTp());

            mDxf.PopMatrix();
        }

        virtual public void DrawDxfLateralSupportSide()
        {
            // The lateral support side shows only bolts; a welded support draws nothing in this
            // view.
            if (this.IsSupportBolted())
            {
                FConnectorFriend.dxfBoltsForGeneralSupport(mDxf, FConnectorFriend.StiffenerSupport
                    , ViewType.Lateral);
            }
        }

        virtual public void DrawDxfTopBeamSide()
        {

        }

        virtual public void DrawDxfTopDimension()
        {

        }

        virtual public void DrawDxfTopPlate()
        {
            this.DrawSeatBeamPlateTopView();
        }

        virtual public void DrawDxfTopSupportSide()
        {

        }

        #endregion
    }
}
