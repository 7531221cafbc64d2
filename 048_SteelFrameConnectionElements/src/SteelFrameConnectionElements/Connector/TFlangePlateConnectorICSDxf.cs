/*
 * Draws DXF views of a flange-plate connector whose top and bottom plates are placed at half the
 * user plate separation from the beam axis: a section (top) view, a lateral elevation, a front
 * view and detailing views, each supplied by overriding a base-class drawing hook. When the
 * separation differs from the beam depth or a packing thickness is set, fill plates are drawn in
 * that gap, sized by the private helper methods. Drawing steps wrap their translations, flips and
 * style changes in Push/Pop calls on the IDxf so that state does not carry into the next step.
 * Bolted and welded plates choose different dimensions and fill-plate outlines.
 */
using System;
using System.Linq;
using System.CodeDom;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using Bentley.Structural.Units;
using General.Core.Drawing;
using SteelFrameConnectionElements.Plates;
using System.Drawing;
using MathExtensions;
using DxfDrawing;
namespace SteelFrameConnectionElements.Connector
{
    public class TFlangePlateConnectorICSDxf : TFlangePlateConnectorICS
    {

        /// <summary>
        /// Gap on each side between a beam flange face and its plate. Example: separation 20 and
        /// depth 18 give 1. The absolute value keeps it non-negative when the separation is smaller
        /// than the depth.
        /// </summary>
        private double GetUserSeparationToBeamEdge()
        {
            return Math.Abs((UserPlatesSeparation - BeamSectionD) / 2.0);
        }
                
        private double GetUserPlateWidth()
        {
            return PlateWidthCS;
        }
        /// <summary>
        /// Offsets a fixed dimension number by Location, so the same dimension drawn at another
        /// connector location gets its own ID.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }
        private double GetLateralDistanceToBeamEdgeCS()
        {
            return UserPlatesSeparation / 2;
        }
        /// <summary>
        /// True only when PackingThickness exceeds twice MathEx.ZERO, so tiny rounding residue is
        /// not taken as packing.
        /// </summary>
        private bool ExistsPackingThickness()
        {
            return PackingThickness - MathEx.ZERO > MathEx.ZERO;
        }
     
        private bool ExistsFillPlate()
        {
            return  (GetUserSeparationToBeamEdge() > MathEx.ZERO ||ExistsPackingThickness());
        }     
        /// <summary>
        /// A packing thickness takes priority. Otherwise the gap minus 1/8 in goes to MathEx.Round
        /// with RoundUp and a 1/8 in step. Example: a 0.5 in gap gives 0.375 in before rounding.
        /// </summary>
        private double GetUserFillPlateThickness()
        {
            if (ExistsPackingThickness()) return PackingThickness;            
            return MathEx.Round(ERoundingType.RoundUp, GetUserSeparationToBeamEdge() - 0.125 * GlobalUnitSystem.Length.In, 0.125 * GlobalUnitSystem.Length.In);
        }        
        /// <summary>
        /// The condition reduces to "welded, or DevelopedFillers". In that case the plate width is
        /// scaled by 1.3 and then capped at the beam flange width. Example: width 8 becomes 10.4,
        /// and Bf 10 limits it to 10.
        /// </summary>
        private double GetUserFillPlateWidth()
        {
            double Width = GetUserPlateWidth();
            if (!IsTopFlangePlateBolted() || (IsTopFlangePlateBolted() && DevelopedFillers)) Width *= 1.3;            
            Width = Math.Min(Width, BeamSectionBf);
            return Width;
        }
           
        /// <summary>
        /// Any positive packing returns the flange plate length unchanged. Otherwise the same
        /// welded or DevelopedFillers condition stretches it by 1.3. Example: 12 becomes 15.6.
        /// </summary>
        private double GetUserFillPlatelength()
        {
            double Length = TopFPLength;
            if(PackingThickness > 0) return Length;
            if (!IsTopFlangePlateBolted() || (IsTopFlangePlateBolted() && DevelopedFillers)) Length *= 1.3;
            return Length;
        }

        /// <summary>
        /// Draws the upper fill plate, then mirrors vertically for the lower one. PushAll/PopAll
        /// restores both the matrix and the stiffener colour set here.
        /// </summary>
        private void DrawLateralFillPlate(IDxf Dxf)
        {
            if (!ExistsFillPlate()) return;
            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            DrawLateralFillPlate(Dxf, TopFPLength);
            Dxf.FlipVertical();
            DrawLateralFillPlate(Dxf, BottomFPLength);  
            Dxf.PopAll();
        }
        /// <summary>
        /// Starts at the setback on the outer face of the top plate, which is half the separation
        /// plus the plate thickness.
        /// </summary>
        private xyz  GetLateralDimensionStartPoint()
        {
            return new xyz(BeamPlate.Setback, GetLateralDistanceToBeamEdgeCS()+TopFPThickness); 
        }
        private xyz GetLateralDimensionEndPoint()
        {
            return new xyz(TopFlangePlateDistToBeamEdge, 0);
        }
        private xyz GetDetailingDimensionTopViewDimSetbackForWeldedTopStartPoint()
        {
            return new xyz(0, PlateWidthCS / 2);
        }
        #region Dessins

        /// <summary>
        /// The two translations move the origin to the fill plate's centre: vertically half its
        /// thickness beyond the lateral edge distance, and horizontally half its length past the
        /// beam plate setback.
        /// </summary>
        private void DrawLateralFillPlate(IDxf Dxf, double FillPlateLong)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() +  GetUserFillPlateThickness() / 2.0);
            Dxf.Translate(GetUserFillPlatelength() / 2 + BeamPlate.Setback, 0);
            Dxf.cdxfGeneralPlate(GetUserFillPlatelength(), GetUserFillPlateThickness(), 0, false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The top plate runs from x = 0 to TopFPLength, with its centre half a thickness outside
        /// half the separation.
        /// </summary>
        private void DrawLateralPlateTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdgeCS()+ TopFPThickness / 2);
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
            Dxf.PopMatrix();
            if (IncludeDoublePlate())
            {
                Dxf.PushMatrix();
                Dxf.Translate(TopFPLength / 2, 0);
                Dxf.Translate(0, GetTopInnerPlateOffsetY());
                Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
                // Translations accumulate inside one matrix push, so moving by -2 offsets carries
                // the second inner plate to the mirror position below the first.
                Dxf.Translate(0, -2 * GetTopInnerPlateOffsetY());
                Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, TopFPThickness);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Mirrors the top plate below the axis using the bottom plate's length and thickness.
        /// </summary>
        private void DrawLateralPlateBottomPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdgeCS() + BottomFPThickness / 2));
            Dxf.Translate(BottomFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(BottomFPLength, BottomFPThickness);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Section view: the plate width runs horizontally. Optional inner plates sit at plus and
        /// minus the Z offset, reached with the same accumulate-then-double-back translation used
        /// in the lateral view.
        /// </summary>
        private void DrawTopPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdgeCS() + TopFPThickness / 2);
            Dxf.cdxfGeneralPlate(GetUserPlateWidth(), TopFPThickness, 0, false);
            Dxf.PopMatrix();
            if (IncludeDoublePlate())
            {
                Dxf.PushMatrix();
                Dxf.Translate(GetTopInnerPlateOffsetZ(), GetTopInnerPlateOffsetY());
                Dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), TopFPThickness, 0, false);
                Dxf.Translate(-2 * GetTopInnerPlateOffsetZ(), 0);
                Dxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), TopFPThickness, 0, false);
                Dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Places the fill plate's centre half its thickness beyond BeamSectionD / 2, so it lies on
        /// the flange's outer face. PushAll is needed because the colour changes.
        /// </summary>
        private void DrawTopPlateFillPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(0, BeamSectionD / 2 + GetUserFillPlateThickness() / 2);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            Dxf.cdxfGeneralPlate(GetUserFillPlateWidth(), GetUserFillPlateThickness(), 0, false);            
            Dxf.PopAll();
        }
        /// <summary>
        /// Horizontal dimension from the setback on the top plate's outer face to
        /// TopFlangePlateDistToBeamEdge on the axis. It is offset upward by the plate thickness
        /// plus 5 in.
        /// </summary>
        private void DrawLateralDimensionEfTop(IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(187),
                Location, 518, GetLateralDimensionStartPoint(), GetLateralDimensionEndPoint(), -(TopFPThickness+5 * GlobalUnitSystem.Length.In));
        }

        /// <summary>
        /// The attribute push restores the previous dimension style after TextNormal is used for
        /// the plate length dimension.
        /// </summary>
        private void DrawLateralDimensionLength(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.DimStyle(EDimStyles.TextNormal);
            RDimensionValues DL = new RDimensionValues(Dxf, GetCompleteDimensionID(81), 0, GetLateralDistanceToBeamEdgeCS() + TopFPThickness);
            DL.DrawInX(TopFPLength, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 515);
            Dxf.PopAttrib();
        }
        private void DrawFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, GetUserPlateWidth());
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws only the part of the fill plate that extends past the flange plate's end. Example:
        /// lengths 15.6 and 12 give a 3.6 piece centred at 13.8. A zero or negative excess draws
        /// nothing.
        /// </summary>
        private void DrawFrontPlateFillPlateRight(IDxf Dxf)
        {
            double Length= GetUserFillPlatelength()- TopFPLength;
            if (Length < MathEx.ZERO) return;
            Dxf.PushMatrix();
            Dxf.Translate(TopFPLength + Length/ 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(Length, GetUserFillPlateWidth());
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Dashed outline of the part of the fill plate lying under the flange plate. The 180
        /// degree rotation about the plate centre swaps which end of the outline is left open.
        /// </summary>
        private void DrawFrontPlateFillPlateLeft(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.LineStyle(LineStyles.Dashed);
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.Rotate(180);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, GetUserFillPlateWidth());
            Dxf.PopAll();
        }

        /// <summary>
        /// Whole fill plate starting at the beam plate setback, in the caller's chosen line style.
        /// </summary>
        private void DrawFrontPlateFillPlate(IDxf Dxf, LineStyles LineStyle)
        {
            Dxf.PushAll();
            Dxf.Translate(GetUserFillPlatelength() / 2 + BeamPlate.Setback, 0);
            Dxf.LineStyle(LineStyle);
            Dxf.cdxfGeneralPlate(GetUserFillPlatelength(), GetUserFillPlateWidth(), 0, false);
            Dxf.PopAll();
        }

        /// <summary>
        /// Vertical width dimension at the plate's end, from +width/2 down through the full width,
        /// offset 7 in.
        /// </summary>
        private void DrawFrontDimensionWidth(IDxf Dxf)
        {
            RDimensionValues DL = new RDimensionValues(Dxf, GetCompleteDimensionID(82),
                TopFPLength, GetUserPlateWidth()/2);
             DL.DrawInY(-GetUserPlateWidth(), 7*GlobalUnitSystem.Length.In, OnDxfVariable, Location, 516);
        }
        /// <summary>
        /// Weld length is the plate length minus the weld setback. Example: 12 and 1 give 11,
        /// dimensioned from x = 1. A negative length skips the dimension.
        /// </summary>
        private void DrawFrontDimensionWeldLength(IDxf Dxf)
        {
            double Length  = TopFPLength-TopFlangePlateWeldSetback; 
            if (Length < MathEx.ZERO) return;
            RDimensionValues DL = new RDimensionValues(Dxf, GetCompleteDimensionID(83),
                TopFlangePlateWeldSetback, GetUserPlateWidth()/2);
            DL.AssignTextForSectionDimension(GetWeldLengthLabel(), Length);
            DL.DrawInX(Length, 7 * GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Skipped for a lateral fillet arrangement or a weld setback within tolerance of zero.
        /// Otherwise it dimensions from the plate's upper edge at x = 0 to the setback point.
        /// </summary>
        private void DrawDetailingDimensionTopViewSetbackForWeldedTop(IDxf Dxf)
        {
            if (WeldsBeamArrangeF == FilletArrangeType.Lateral) return;
            if (Math.Abs(TopFlangePlateWeldSetback) < MathEx.ZERO) return;
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(188),
                      Location, 513, 
                      GetDetailingDimensionTopViewDimSetbackForWeldedTopStartPoint(), 
                      new xyz(TopFlangePlateWeldSetback, 0), -5 * GlobalUnitSystem.Length.In);
        }
       
        protected override void DrawWeldBeamSideForDetailingTop(IDxf Dxf)
        {
            base.DrawWeldBeamSideForDetailingTop(Dxf);
        }

         #endregion

        /// <summary>
        /// Draws both flange plates by drawing once and flipping. The matrix push keeps the flip
        /// from affecting the fill plates, which are drawn only if one exists.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {    
            Dxf.PushMatrix();
            DrawTopPlate(Dxf);
            Dxf.FlipVertical();
            DrawTopPlate(Dxf);
            Dxf.PopMatrix();
            if (!ExistsFillPlate()) return;            
            Dxf.PushMatrix();
            DrawTopPlateFillPlate(Dxf);
            Dxf.FlipVertical();
            DrawTopPlateFillPlate(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Shifts the beam outline up by the gap for the top connector and down for the bottom one.
        /// Example: separation 20, depth 18 puts the flange face at 9 + 1 = 10, the plate's inner
        /// face.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, GetUserSeparationToBeamEdge());
            DrawBeamSideFrontViewForConnectorTop(Dxf);
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0, - GetUserSeparationToBeamEdge());
            DrawBeamSideFrontViewForConnectorBottom(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Thickness dimension at the plate's left edge, running down from the outer face by
        /// TopFPThickness, offset 3 in further left.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            RDimensionValues DL = new RDimensionValues(Dxf, 
                GetCompleteDimensionID(80), 
                -GetUserPlateWidth() /2,
                GetLateralDistanceToBeamEdgeCS()+TopFPThickness);
            DL.DrawInY(-TopFPThickness, -3 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 
                517);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            DrawLateralPlateTopPlate(Dxf);
            DrawLateralPlateBottomPlate(Dxf);
            DrawLateralFillPlate(Dxf);            
        }       
        
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {            
            Dxf.PushMatrix();
            Dxf.Translate(0, GetUserSeparationToBeamEdge());
            DrawLateralBeamSideForConnectorTop(Dxf);
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(0, - GetUserSeparationToBeamEdge());
            DrawLateralBeamSideForConnectorBottom(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Exactly one dimension is drawn: the edge distance for bolted plates, the plate length
        /// for welded ones.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted()) DrawLateralDimensionEfTop(Dxf);
            if (!IsTopFlangePlateBolted()) DrawLateralDimensionLength(Dxf);
        }        
      
        /// <summary>
        /// Fill outline choice: a fill wider than the plate is drawn whole and continuous. A bolted
        /// one is drawn whole and dashed. A welded one is split into a visible part past the plate
        /// end and a dashed part under it.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawFrontPlate(Dxf);
            if (!ExistsFillPlate()) return;
            Dxf.PushAttrib();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            if (GetUserPlateWidth() < GetUserFillPlateWidth()) DrawFrontPlateFillPlate(Dxf, LineStyles.Continuous);
            else if (IsTopFlangePlateBolted()) DrawFrontPlateFillPlate(Dxf, LineStyles.Dashed);
            else
            {
                DrawFrontPlateFillPlateRight(Dxf);
                DrawFrontPlateFillPlateLeft(Dxf);
            }
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Calls the base top-view beam drawing directly, bypassing this class's override, so the
        /// gap shift is not applied here.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            base.DrawDxfTopBeamSide(Dxf);
        }

        /// <summary>
        /// Width and weld-length dimensions apply only to welded plates. Bolted plates get none in
        /// this view.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (IsTopFlangePlateBolted()) return;
            DrawFrontDimensionWidth(Dxf);
            DrawFrontDimensionWeldLength(Dxf);
        }

        protected override void DrawDxfDetailingTitleTopView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
            // The title is anchored at its top-left corner, 7 in beyond the plate's far end.
            DrawTopDetailingTitle(Dxf, new xyz(TopFPLength + 7 * GlobalUnitSystem.Length.In, 0), GetFrontConnectorTitle());
            Dxf.PopAttrib();
        }

        protected override void DrawDxfDetailingPlateTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(TopFPLength / 2, 0);
            Dxf.cdxfGeneralPlateWithoutLeftSide(TopFPLength, GetUserPlateWidth());
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The empty override draws no support side in the top detailing view.
        /// </summary>
        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf)        
        {
           
        }

        /// <summary>
        /// Adds the weld setback dimension to the base dimensions, for welded plates only.
        /// </summary>
        protected override void DrawDxfDetailingDimensionTopView(IDxf Dxf)
        {
            base.DrawDxfDetailingDimensionTopView(Dxf);
            if (!IsTopFlangePlateBolted()) DrawDetailingDimensionTopViewSetbackForWeldedTop(Dxf);
        }

        protected override void DrawDxfDetailingBeamSideTopView(IDxf Dxf)
        {            
            base.DrawDxfDetailingBeamSideTopView(Dxf);
        }


        /// <summary>
        /// The empty override draws no bottom detailing, whatever IncludeTitle is.
        /// </summary>
        protected override void DrawDxfDetailingBottom(IDxf Dxf, bool IncludeTitle)
        {
       
        }

        /// <summary>
        /// Passes both plates to the base connector. BeamPlate.Setback is later used to place fill
        /// plates and dimensions.
        /// </summary>
        public TFlangePlateConnectorICSDxf(
                 TGenericPlate BeamPlate,
                TGenericPlate SupportPlate
                ) :
        base(BeamPlate, SupportPlate)
        {
         
        }

        
    }
}
