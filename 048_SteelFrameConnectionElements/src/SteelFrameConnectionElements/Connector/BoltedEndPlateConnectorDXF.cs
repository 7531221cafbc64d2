/*
 * Draws the top, lateral and front DXF views of a bolted end plate connection: the plate outline,
 * the beam I-section, the bolt groups, and the bolt, weld and plate-description annotations. Every
 * step reads its geometry from BoltedEndPlateDrawingInfo and BeamSection(), with y measured from
 * the beam's mid-depth, so the flange faces sit at ±d/2. The lateral, lateral-dimension and front
 * methods choose bolt groups the same way. The group below the top flange is always used, the
 * group above the bottom flange is used unless ConnectedToGusset, and the extended groups follow
 * PlateType. Push/Pop calls bracket transforms and attributes, so each step leaves the caller's
 * state as it found it.
 */
using ConnectionDesignFramework.Design;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    public class BoltedEndPlateConnectorDXF : BoltedEndPlateConnector
    {
        #region DXF Drawing

        /// <summary>
        /// The plate height is the extent used for all four sides of the view.
        /// </summary>
        private double GetViewCenterPosition()
        {
            return this.BoltedEndPlateDrawingInfo.Height;
        }
        /// <summary>
        /// Offsets a local command id by Location so that IDs from connectors at different
        /// locations stay apart.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            // For example, Id 91 at Location 3 gives 94.
            return Id + this.Location;
        }
        /// <summary>
        /// Moves the origin up to the group's insertion y and draws RowCount bolts spaced
        /// VerticalSpacing apart. The Push/Pop pair keeps the shift local, so consecutive calls
        /// place each group from the same origin instead of stacking offsets.
        /// </summary>
        private void DrawLateralBoltGroup(IDxf Dxf, RBoltsGroup BoltGroup)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, BoltGroup.InsertionPoint.y);
            dxfRectangularBoltsBasic(Dxf, BoltGroup.RowCount, BoltGroup.VerticalSpacing, BoltGroup.Diameter, BoltGroup.BoltLength);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The fillet weld note gets a null variable handler, so unlike the other annotations here
        /// it is not tied to OnDxfVariable.
        /// </summary>
        private void DrawWeldGroupDimsFilletWeld(IDxf Dxf, int VarName, xyz[] Origin)
        {
            TWeldsGroupDimBaseDXF WeldsDim = new TWeldsGroupDimBaseDXF(Dxf, null, Origin, 3, 0, VarName);
            WeldsDim.Draw();
        }
        /// <summary>
        /// Any type other than Fillet goes to DXFButtWeldBasic with location 0. This includes types
        /// that DXFButtWeldBasic's switch does not handle.
        /// </summary>
        private void DrawWeldGroupDims(IDxf Dxf, int VarName, xyz[] Origin, WeldTypeDraw WeldType)
        {
            if (WeldType == WeldTypeDraw.Fillet)
            {
                this.DrawWeldGroupDimsFilletWeld(Dxf, VarName, Origin);
            }
            else
            {
                DXFButtWeldBasic(Dxf, Origin, 0, VarName, WeldType);
            }
        }
        /// <summary>
        /// Draws a leader through Points and places a penetration symbol at its last point. Only
        /// FullPenetration and PartialPenetration draw a symbol; any other type leaves just the
        /// leader. PopAttrib undoes the Welding attribute set here.
        /// </summary>
        private void DXFButtWeldBasic(IDxf Dxf, xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            Dxf.PushAttrib();
            Dxf.Welding();
            Dxf.cdxfLeader(Points);
            xyz FinalP1 = Points[Points.GetUpperBound(0)];
            // Sense is true when the leader's first point lies left of its last. For example, the
            // flange leaders built below run from x = 0 to x = Width/1.5.
            bool Sense = Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x;
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    Dxf.dxfWeldFullPenetration(FinalP1, Sense);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    Dxf.dxfWeldPartialPenetration(FinalP1, Sense, Location, VarName, null);
                    break;
            }
            Dxf.PopAttrib();
        }
        /// <summary>
        /// Shifts left by half the column spacing before drawing two columns of RowCount bolts, so
        /// the pair is placed around x = 0. For example, a spacing of 5.5 moves the origin to x =
        /// -2.75.
        /// </summary>
        private void DrawFrontBoltGroup(IDxf Dxf, RBoltsGroup BoltGroup)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-BoltGroup.HorizontalSpacing / 2, BoltGroup.InsertionPoint.y);
            dxfCircularBoltsBasic(Dxf, BoltGroup.RowCount, 2, BoltGroup.VerticalSpacing, BoltGroup.HorizontalSpacing, BoltGroup.Diameter);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The leader runs from the top flange face at (0, d/2) out to x = Width/1.5 and rises by
        /// half the plate width. For example, d = 18 and Width = 9 give (0, 9) to (6, 13.5).
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersTopFlange()
        {
            xyz[] Origin = new xyz[] { new xyz(0, this.BeamSection().d / 2), new xyz(this.BoltedEndPlateDrawingInfo.Width / 1.5, this.BeamSection().d / 2 + 0.5 * this.BoltedEndPlateDrawingInfo.Width) };
            return Origin;
        }
        /// <summary>
        /// This mirrors the top-flange leader about y = 0. The same example gives (0, -9) to (6,
        /// -13.5).
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersBottomFlange()
        {
            xyz[] Origin = new xyz[] { new xyz(0, -this.BeamSection().d / 2), new xyz(this.BoltedEndPlateDrawingInfo.Width / 1.5, -(this.BeamSection().d / 2 + 0.5 * this.BoltedEndPlateDrawingInfo.Width)) };
            return Origin;
        }
        /// <summary>
        /// Starts at the web face, half the web thickness from the centreline at mid-depth, and
        /// rises by half the plate width.
        /// </summary>
        private xyz[] GetWeldDimsOriginLeadersWeb()
        {
            xyz[] Origin = new xyz[] { new xyz(this.BeamSection().tw / 2, 0), new xyz(this.BoltedEndPlateDrawingInfo.Width / 1.5, 0.5 * this.BoltedEndPlateDrawingInfo.Width) };
            return Origin;
        }
        private string GetPlateDescription()
        {
            return PlateTools.BuildPlateDescription(this.BoltedEndPlateDrawingInfo.Width, this.BoltedEndPlateDrawingInfo.Height, this.BoltedEndPlateDrawingInfo.Thickness);
        }
        /// <summary>
        /// The internal dimension is drawn only for two or more rows; it starts at the topmost row,
        /// InsertionPoint.y + (RowCount - 1) * VerticalSpacing, and runs down one spacing. The
        /// external one runs from the lowest row down to the flange face: insertion y = 12 and d/2
        /// = 9 give length -12 + 9 = -3. In these four methods external dimensions use a 12 in
        /// offset, twice the 6 in of internal ones.
        /// </summary>
        private void DrawLateralOuterTopBoltDim(IDxf Dxf)
        {
            if (this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.RowCount > 1)
            {
                RDimensionValues RDVUpperOuterTop_Internal = new RDimensionValues(Dxf, this.GetCompleteCommandID(91), 0, this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.InsertionPoint.y + (this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.RowCount - 1) * this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.VerticalSpacing);
                RDVUpperOuterTop_Internal.DrawInY(-this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.VerticalSpacing, -6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 91);
            }
            RDimensionValues RDVUpperOuterTop_External = new RDimensionValues(Dxf, this.GetCompleteCommandID(252), 0, this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.InsertionPoint.y);
            RDVUpperOuterTop_External.DrawInY(-this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.InsertionPoint.y + this.BeamSection().d / 2, -12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 87);
        }
        /// <summary>
        /// The internal dimension climbs one spacing from the lowest row, which is the insertion y.
        /// The external one starts at the highest row and measures to the bottom flange face. For
        /// example, insertion y = -14, two rows 3 apart and d/2 = 9 start it at -11 with length
        /// -(-14 + 3 + 9) = 2, ending at -9.
        /// </summary>
        private void DrawLateralOuterBottomBoltDim(IDxf Dxf)
        {
            if (this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.RowCount > 1)
            {
                RDimensionValues RDVLowerOuterBottom_Internal = new RDimensionValues(Dxf, this.GetCompleteCommandID(249), 0, this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.InsertionPoint.y);
                RDVLowerOuterBottom_Internal.DrawInY(this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.VerticalSpacing, 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 94);
            }
            double Spacing = (this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.RowCount - 1) * this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.VerticalSpacing;
            RDimensionValues RDVLowerOuterBottom_External = new RDimensionValues(Dxf, this.GetCompleteCommandID(255), 0, this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.InsertionPoint.y + Spacing);
            RDVLowerOuterBottom_External.DrawInY(-(this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.InsertionPoint.y + Spacing + this.BeamSection().d / 2), 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 90);
        }
        /// <summary>
        /// The internal dimension climbs one spacing from the lowest row. The external one runs
        /// down from the flange face at d/2 to the highest row. For example, d/2 = 9, insertion y =
        /// 3 and two rows 3 apart give length -(9 - 3 - 3) = -3, ending at 6.
        /// </summary>
        private void DrawLateralInnerTopBoltDim(IDxf Dxf)
        {
            if (this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.RowCount > 1)
            {
                RDimensionValues RDVUpperInnerTop_Internal = new RDimensionValues(Dxf, this.GetCompleteCommandID(248), 0, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.InsertionPoint.y);
                RDVUpperInnerTop_Internal.DrawInY(this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.VerticalSpacing, -6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 92);
            }
            double Spacing = (this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.RowCount - 1) * this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.VerticalSpacing;
            RDimensionValues RDVUpperInnerTop_External = new RDimensionValues(Dxf, this.GetCompleteCommandID(253), 0, this.BeamSection().d / 2);
            RDVUpperInnerTop_External.DrawInY(-(this.BeamSection().d / 2 - this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.InsertionPoint.y - Spacing), 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 88);
        }
        /// <summary>
        /// Spacing is computed first because the internal dimension starts at the highest row and
        /// runs down one spacing. The external one climbs from the flange face at -d/2 to the
        /// lowest row. For example, d/2 = 9 and insertion y = -6 give length 9 - 6 = 3.
        /// </summary>
        private void DrawLateralInnerBottomBoltDim(IDxf Dxf)
        {
            double Spacing = (this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.RowCount - 1) * this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.VerticalSpacing;
            if (this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.RowCount > 1)
            {
                RDimensionValues RDVLowerInnerBottom_Internal = new RDimensionValues(Dxf, this.GetCompleteCommandID(247), 0, this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.InsertionPoint.y + Spacing);
                RDVLowerInnerBottom_Internal.DrawInY(-this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.VerticalSpacing, 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 93);
            }
            RDimensionValues RDVLowerInnerBottom_External = new RDimensionValues(Dxf, this.GetCompleteCommandID(254), 0, -this.BeamSection().d / 2);
            RDVLowerInnerBottom_External.DrawInY(this.BeamSection().d / 2 + this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.InsertionPoint.y, -12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 89);
        }
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }
        protected override double GetLeftSideViewWidth()
        {
            return this.GetViewCenterPosition();
        }
        protected override double GetRightSideViewWidth()
        {
            return this.GetViewCenterPosition();
        }
        protected override double GetTopSideViewHeight()
        {
            return this.GetViewCenterPosition();
        }
        protected override double GetBottomSideViewHeight()
        {
            return this.GetViewCenterPosition();
        }
        protected override string GetConnectorNameTitle()
        {
            return LanguageStrings.LanguageReport.BoltedEndPlateConnection;
        }
        /// <summary>
        /// In the top view the plate thickness is the x extent and Width the y extent, the reverse
        /// of the front view.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.BoltedEndPlateDrawingInfo.Thickness / 2, 0);
            Dxf.cdxfGeneralPlate(this.BoltedEndPlateDrawingInfo.Thickness, this.BoltedEndPlateDrawingInfo.Width, 0, false);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }
        /// <summary>
        /// Seen from above, the two bolt columns appear as two bolts spaced HorizontalSpacing
        /// apart, shifted down by half that spacing to sit around y = 0. The group below the top
        /// flange supplies the length, diameter and spacing.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.BoltedEndPlateDrawingInfo.Thickness - this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.BoltLength / 2, -this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing / 2);
            dxfRectangularBoltsBasic(Dxf, 2, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.Diameter, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.BoltLength);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Measures across the two columns, from +HorizontalSpacing/2 down by one spacing; a
        /// spacing of 5.5 runs from 2.75 to -2.75.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            RDimensionValues TopDims = new RDimensionValues(Dxf, GetCompleteCommandID(258), 0, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing / 2);
            TopDims.DrawInY(-this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing, -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 26);
        }
        /// <summary>
        /// The front plate uses the same PlateVerticalOffset, so both views place the plate at the
        /// same height.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.BoltedEndPlateDrawingInfo.Thickness / 2, this.PlateVerticalOffset());
            Dxf.cdxfGeneralPlate(this.BoltedEndPlateDrawingInfo.Thickness, this.BoltedEndPlateDrawingInfo.Height, 0, false);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
        }
        /// <summary>
        /// One translation, based on the top group's bolt length, positions every group in x; each
        /// DrawLateralBoltGroup call then adds only its own y. PlateType values other than the
        /// three Extended ones draw only the inner groups. This selection must stay matched with
        /// DrawDxfLateralDimension and DrawDxfFrontSupportSide, or bolts and their dimensions fall
        /// out of step.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(this.BoltedEndPlateDrawingInfo.Thickness - this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.BoltLength / 2, 0);
            DrawLateralBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange);
            if (!this.ConnectedToGusset)
            {
                DrawLateralBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedTop)
            {
                DrawLateralBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedBottom)
            {
                DrawLateralBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                DrawLateralBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
                DrawLateralBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
            }
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Places the bolt-count note with TotalBolts at the top group's insertion point, half a
        /// plate width to the left. It then dimensions the same groups that
        /// DrawDxfLateralSupportSide draws.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            dxfBoltedSupportInfo(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.InsertionPoint, -this.BoltedEndPlateDrawingInfo.Width / 2, 0, this.BoltedEndPlateDrawingInfo.TotalBolts);
            this.DrawLateralInnerTopBoltDim(Dxf);
            if (!this.ConnectedToGusset)
            {
                this.DrawLateralInnerBottomBoltDim(Dxf);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedTop)
            {
                this.DrawLateralOuterTopBoltDim(Dxf);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedBottom)
            {
                this.DrawLateralOuterBottomBoltDim(Dxf);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                this.DrawLateralOuterTopBoltDim(Dxf);
                this.DrawLateralOuterBottomBoltDim(Dxf);
            }
        }
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, this.PlateVerticalOffset());
            Dxf.cdxfGeneralPlate(this.BoltedEndPlateDrawingInfo.Width, this.BoltedEndPlateDrawingInfo.Height, 0, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the I-section outline with the top flange's width, thickness and k for the whole
        /// section.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.MemberGeometry();
            Dxf.dxfSectionI(this.BeamSection().d, this.BeamSection().bfTop, this.BeamSection().tfTop, this.BeamSection().tw, this.BeamSection().kTop, true);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// This outer Push/Pop pair wraps the whole set, although each DrawFrontBoltGroup call also
        /// restores its own transform.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            this.DrawFrontBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange);
            if (!this.ConnectedToGusset)
            {
                this.DrawFrontBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedTop)
            {
                this.DrawFrontBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedBottom)
            {
                this.DrawFrontBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
            }
            if (this.PlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                this.DrawFrontBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
                this.DrawFrontBoltGroup(Dxf, this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
            }
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Adds weld notes for the top flange, bottom flange and web, each by its own weld type. It
        /// then adds a plate-description leader from the plate's right edge at mid-depth, (Width/2,
        /// 0).
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            this.DrawWeldGroupDims(Dxf, 41, this.GetWeldDimsOriginLeadersTopFlange(), this.BoltedEndPlateDrawingInfo.TopFlangeWeld.WeldType);
            this.DrawWeldGroupDims(Dxf, 42, this.GetWeldDimsOriginLeadersBottomFlange(), this.BoltedEndPlateDrawingInfo.BottomFlangeWeld.WeldType);
            this.DrawWeldGroupDims(Dxf, 43, this.GetWeldDimsOriginLeadersWeb(), this.BoltedEndPlateDrawingInfo.WebWeld.WeldType);
            Dxf.cdxfLeaderHyphen(this.GetCompleteCommandID(5), new xyz(this.BoltedEndPlateDrawingInfo.Width / 2, 0), this.BoltedEndPlateDrawingInfo.Width / 2, 0, OnDxfVariable, new int[] { this.Location }, new int[] { 54 }, this.GetPlateDescription());
        }
        #endregion

        #region DXF Variables

        /// <summary>
        /// Publishes three labels for the support-side bolt note, keyed by Location: the count
        /// followed by the bolt label, the hole type and the slot direction. The beam-side method
        /// below publishes the same three under other ids.
        /// </summary>
        protected override void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            DoDxfVariable(this.Location, 30, BoltsCount.ToString() + this.GetBoltLabel(), string.Empty);
            DoDxfVariable(this.Location, 31, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(this.Location, 32, GetBoltDirectionSlotLabel(), string.Empty);
        }
        protected override void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            DoDxfVariable(this.Location, 6, BoltsCount.ToString() + this.GetBoltLabel(), string.Empty);
            DoDxfVariable(this.Location, 7, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(this.Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
        }

        #endregion

        #region constructor

        /// <summary>
        /// Passes every argument to the base connector; this class adds no state of its own.
        /// </summary>
        public BoltedEndPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, SectionIInfo Beam, Section Support, Material BeamMaterial, BuiltUpIFlangePosition supportFlangePosition, ConnectorPosition connectionPosition)
            : base(BeamPlate, SupportPlate, Beam, Support, BeamMaterial, supportFlangePosition, connectionPosition)
        { }

        #endregion

    }
}
