/*
 * Draws a bent-plate connector as DXF by overriding the base class's drawing hooks for the top,
 * lateral and front views. The hooks emit plate outlines, bolts, welds, dimensions and a leader
 * through IDxf. DoublePlate and RightSide decide which legs are drawn: a double plate gets both
 * sides, otherwise RightSide picks one. Helpers bracket their translations, flips and disabled
 * dimension elements with PushMatrix/PopMatrix, PushAttrib/PopAttrib or PushAll/PopAll so that no
 * state leaks into later drawing. Several right-side routines are the left-side routine drawn
 * under a flip. Command IDs are offset by Location through GetCompleteCommandID.
 */
using System.ComponentModel;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using static SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;
using MathExtensions.XYZ;
using General.Core.Drawing;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class TBentPlateConnectorDXF : TBentPlateConnector
    {
        /// <summary>
        /// Returns the plate length not covered by the bolt group: L minus (2*LeV + (nrow-1)*SpaV).
        /// For example L=9, LeV=1.5, nrow=3, SpaV=3 gives 9 - (3 + 6) = 0. Non-bolted plates give
        /// 0. Callers translate by this amount before a vertical flip so that bolted info lines up
        /// with the bolt group.
        /// </summary>
        private double GetOffsetBoltedPlateLength(TGenericPlate Bolted)
        {
            double ValueReturn = 0;
            if (Bolted.PlateType != ConnectionTypes.Bolted)
            {
                return ValueReturn;
            }
            ValueReturn = 2 * Bolted.LeV + (Bolted.nrow - 1) 
                        * Bolted.SpaV;
            ValueReturn = Bolted.L - ValueReturn;
            return ValueReturn;
        }
        /// <summary>
        /// Offsets a local command id by Location; for example id 4 at Location 100 becomes 104.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }
        /// <summary>
        /// The RightSide parameter shadows the property of the same name. The sign i is -1 for a
        /// double plate or the right side, else +1, so the start lies on the outer face of the
        /// support leg: y = i*(beam plate tp/2 + support tp). P1.x is the plate width minus edge
        /// distance and column spread; for example b=6, LeH=1.5, ncol=2, SpaH=3 gives 1.5.
        /// </summary>
        private void CalculatePositionStartBoltToSupportRight(bool RightSide, out xyz StartPoint, out xyz P1)
        {
            int i;
            if (DoublePlate || RightSide)
            {
                i = -1;
            }
            else
            {
                i = 1;
            }
            StartPoint = new xyz(0, (BeamPlate.tp / 2 + LeftBentPlateSupport.tp) * i);
            P1 = new xyz(BentPlateBeam.b - BentPlateBeamLeH - (BentPlateBeamncol - 1) * BentPlateBeamSpaH, 0);
        }
        /// <summary>
        /// The leader starts at the outer corner of the left support leg. The text offset is a
        /// fixed 3 by 5 inches, converted through the global unit system.
        /// </summary>
        private void CalculatePositionSecMatSupportPlateLeft(out xyz StartPoint, out xyz P1)
        {
            StartPoint = new xyz(LeftBentPlateSupport.tp,
                                                - (BeamPlate.tp / 2 + LeftBentPlateSupport.b));
            P1 = new xyz(3 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In);
    
        }
        /// <summary>
        /// The mirror of the left-side leader: it starts at the right leg's outer edge, with a
        /// fixed -1 by 4 inch text offset.
        /// </summary>
        private void CalculatePositionSecMatSupportPlateRight(out xyz StartPoint, out xyz P1)
        {
            StartPoint = new xyz(0, BeamPlate.tp / 2 + LeftBentPlateSupport.b);
            P1 = new xyz(-1 * GlobalUnitSystem.Length.In, 4 * GlobalUnitSystem.Length.In);
        }
        /// <summary>
        /// Draws the support plate description as leader command 4 in the fixed-section colour. The
        /// attribute push/pop keeps that colour from sticking to later text.
        /// </summary>
        private void DrawLeaderSupportSecMat(IDxf Dxf)
        {
            xyz StartPoint, P1;
            if (RightSide || DoublePlate)
            {
                CalculatePositionSecMatSupportPlateRight(out StartPoint, out P1);
            }
            else
            {
                CalculatePositionSecMatSupportPlateLeft(out StartPoint, out P1);
            }
            Dxf.PushAttrib();
            Dxf.TextColor(DXF_COLOR_FIXED_SECTION);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(4), StartPoint, P1.x, P1.y, OnDxfVariable, new int[1] {0 },
                                new int[1] {54}, LeftBentPlateSupport.Description);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// The weld-only lateral dimension spans the full plate length, starting at -length/2 so it
        /// is centred on the origin.
        /// </summary>
        private void CalculatePositionWeldPlateLength(out xyz StartP, out xyz P1)
        {
            StartP = new xyz(0, -this.BentPlateLength / 2);
            P1 = new xyz(0, this.BentPlateLength);
        }
        /// <summary>
        /// Gives the x shift that places front-view beam bolts on the single support leg's
        /// mid-thickness: +tp/2 for the right side and -tp/2 for the left. A double plate gets no
        /// shift.
        /// </summary>
        private double GetTpMiddleValue()
        {
            double ValueReturn = 0;     
            if (DoublePlate)
            {
                return ValueReturn;
            }
            ValueReturn = LeftBentPlateSupport.tp / 2;
            if (!RightSide)
            {
                ValueReturn *= -1;
            }            
            return ValueReturn;
        }
        /// <summary>
        /// Starts at the plate top (length/2). P1.x runs from the beam centre line to the last
        /// support bolt column: leg reach minus edge distance minus column spread.
        /// </summary>
        private void GetPositionStartBoltToBeamRight(out xyz StartP, out xyz P1)
        {
            StartP = new xyz(0, BentPlateLength / 2);
            P1 = new xyz(BeamPlate.tp / 2 + LeftBentPlateSupport.b - BentPlateSupportLeH - 
                         (BentPlateSupportncol - 1) * BentPlateSupportSpaH, 0);
        }
        /// <summary>
        /// The mirror of the right-side start: the same magnitude with the sign reversed, so the
        /// dimension runs toward the left leg.
        /// </summary>
        private void GetPositionStartBoltToBeamLeft(out xyz StartP, out xyz P1)
        {
            StartP = new xyz(0, BentPlateLength / 2);
            P1 = new xyz(-(BeamPlate.tp / 2 + LeftBentPlateSupport.b) + BentPlateSupportLeH + 
                         (BentPlateSupportncol - 1) * BentPlateSupportSpaH, 0);
        }
        /// <summary>
        /// Bolts are drawn shifted onto the left leg's face. When dimensions are excluded, the Dim
        /// element is disabled only inside the attribute scope, and the later bolted-info block is
        /// skipped entirely by the early return.
        /// </summary>
        private void DrawBoltLeftSide(IDxf Dxf, bool IncludeDimension) 
        {
            Dxf.PushMatrix();            
            Dxf.Translate(-BeamPlate.tp / 2, 0);
            Dxf.PushAttrib();
            if (!IncludeDimension)
            {
                Dxf.Disable(DxfDrawing.EElement.Dim);
            }            
            dxfBoltsForGeneralSupport(Dxf, LeftBentPlateSupport, ViewType.Front);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
            if (!IncludeDimension)
            {
                return;
            }
            // The bolted info is shifted by the uncovered plate length and then flipped
            // vertically, so the annotation reads from the bolt group's end.
            Dxf.PushMatrix();
            Dxf.Translate(0, GetOffsetBoltedPlateLength(LeftBentPlateSupport));
            Dxf.FlipVertical();
            dxfBoltedInfoForGeneralSupportFrontal(Dxf, LeftBentPlateSupport, - BeamPlate.tp / 2);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Reuses the left-side routine under a horizontal flip, so its -tp/2 translation lands on
        /// the right face.
        /// </summary>
        private void DrawBoltRightSide(IDxf Dxf, bool IncludeDimension)
        {
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            DrawBoltLeftSide(Dxf, IncludeDimension);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Direction is 2 in either branch; only the translation to the left or right face of the
        /// beam plate differs.
        /// </summary>
        private void DrawWeldSide(IDxf Dxf, bool IsRightSide)
        {
            int Direction;
            Dxf.PushMatrix();
            if (IsRightSide)
            {
                Dxf.Translate(BeamPlate.tp / 2, 0); 
                Direction = 2;
            }
            else
            {
                Dxf.Translate(-BeamPlate.tp / 2, 0);
                Direction = 2;
            }
            dxfWeldedForGeneralSupportFrontal(Dxf, LeftBentPlateSupport, Direction, IsRightSide);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// When the support leg is welded, the beam-web bolted info is offset by the uncovered
        /// length and flipped vertically. When the support is bolted, the info is drawn
        /// untransformed.
        /// </summary>
        private void DrawBoltedInfo(IDxf Dxf)
        {
            if (LeftBentPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetOffsetBoltedPlateLength(BentPlateBeam));
                Dxf.FlipVertical();
                dxfBoltedInfoForBeamWebFrontal(Dxf, BentPlateBeam);                          
                Dxf.PopMatrix();
            }
            else
            {
                dxfBoltedInfoForBeamWebFrontal(Dxf, BentPlateBeam);             
            }                      
        }
        /// <summary>
        /// Shifts the top-view beam-web bolts onto one face of the beam web, half its thickness off
        /// the centre line.
        /// </summary>
        private void DrawTopBeamSideBoltsLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, - BeamSectionTw / 2);
            dxfBoltsForBeamWeb(Dxf, BentPlateBeam, ViewType.Top);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Mirrors the left routine vertically so the bolts land on the opposite web face.
        /// </summary>
        private void DrawTopBeamSideBoltsRight(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopBeamSideBoltsLeft(Dxf);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// PushAll/PopAll restores both the matrix and the attributes, so disabling Dim here does
        /// not outlast this call.
        /// </summary>
        private void DrawTopSupportSideLeftSide(IDxf Dxf, bool includeDims)
        {
            Dxf.PushAll();
            Dxf.Translate(0, - this.BeamPlate.tp / 2);
            if (!includeDims)
            {
                Dxf.Disable(DxfDrawing.EElement.Dim);
            }
            dxfBoltsForGeneralSupport(Dxf, LeftBentPlateSupport, ViewType.Top);
            Dxf.PopAll();
        }
        /// <summary>
        /// Vertical flip of the left routine puts the support bolts on the other side of the beam
        /// plate.
        /// </summary>
        private void DrawTopSupportSideRightSide(IDxf Dxf, bool includeDims)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopSupportSideLeftSide(Dxf, includeDims);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Lateral dimension command 6 measures the full plate length upward from its bottom edge.
        /// It is offset by half the horizontal dimension size.
        /// </summary>
        private void DrawLateralDimensionBoltPlateLength(IDxf Dxf)
        {
            xyz StartP = new xyz(0, -this.BentPlateLength / 2);
            RDimensionValues Values = new RDimensionValues(Dxf, GetCompleteCommandID(6),
                                                            StartP.x, StartP.y);
            Values.DrawInY(this.BentPlateLength, GetHorizontalSizeForDims() / 2);
        }
        /// <summary>
        /// Lateral dimension command 7 starts at the plate's far edge on the first bolt row below
        /// the top (length/2 - LeV). It measures DistTopEdge + LeV, placed on the opposite side
        /// from the plate-length dimension.
        /// </summary>
        private void DrawLateralDimensionBeamBoltToBeam(IDxf Dxf)
        {
            xyz StartP = new xyz(BentPlateBeam.b, BentPlateLength / 2 - BentPlateBeamLeV);
            RDimensionValues Values = new RDimensionValues(Dxf, GetCompleteCommandID(7), StartP.x,
                                                            StartP.y);
            Values.DrawInY(this.DistTopEdge + BentPlateBeamLeV, -GetHorizontalSizeForDims() / 2);
        }
        /// <summary>
        /// Outlines the right leg's front face from its top corner, starting at the beam plate's
        /// right face.
        /// </summary>
        private void DrawFrontPlateRight(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.tp / 2, this.BentPlateLength / 2);
            Dxf.cdxfGeneralPlateFromCorner(LeftBentPlateSupport.b, this.BentPlateLength,
                                        -LeftBentPlateSupport.b + LeftBentPlateSupport.tp, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Outlines the left leg from a corner shifted left by the leg reach plus half the beam
        /// plate thickness.
        /// </summary>
        private void DrawFrontPlateLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(- LeftBentPlateSupport.b  - BeamPlate.tp / 2, this.BentPlateLength / 2);
            Dxf.cdxfGeneralPlateFromCorner(LeftBentPlateSupport.b, this.BentPlateLength,
                                        - LeftBentPlateSupport.tp, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Lines become dashed for beam-to-girder connections, and PushAll undoes the line style
        /// afterwards. A double plate draws both bent outlines, while a single plate draws only the
        /// side chosen by RightSide.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.Translate(0, BeamPlate.tp / 2);
            if (IsBeamToGirder())
            {
                Dxf.LineStyle(LineStyles.Dashed);
            }
            if (DoublePlate || RightSide)
            {
                Dxf.dxfBentPlateRight(BentPlateBeam.b, LeftBentPlateSupport.b, LeftBentPlateSupport.tp,
                                       BendingRadius, SkewAngle, BeamPlate.tp);
            }
            if (DoublePlate || !RightSide)
            {
                Dxf.dxfBentPlateLeft(BentPlateBeam.b, LeftBentPlateSupport.b, LeftBentPlateSupport.tp,
                                      BendingRadius, SkewAngle, BeamPlate.tp);
            }            

            Dxf.PopAll();
        }
        /// <summary>
        /// Nothing is drawn unless the beam plate is bolted. Bolts are drawn in the frame rotated
        /// by the skew angle, and only a single right plate uses the flipped variant.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if(!IsBeamPlateBolted())
            {
                return;
            }               
            Dxf.PushMatrix();
            Dxf.Rotate(this.SkewAngle);
            if (!DoublePlate && RightSide)
            {
                DrawTopBeamSideBoltsRight(Dxf);
            }                
            else
            {
                DrawTopBeamSideBoltsLeft(Dxf);
            }                  
            Dxf.PopMatrix();            
        }
        /// <summary>
        /// For a double plate, the right side carries the dimensions and the left side is drawn
        /// without them, so the support bolt dimensions appear once.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            if (this.DoublePlate)
            {
                DrawTopSupportSideRightSide(Dxf,true);
                DrawTopSupportSideLeftSide(Dxf,false);
                return;
            }  
            if (RightSide)
            {
                DrawTopSupportSideRightSide(Dxf, true);
            }
            else
            {
                DrawTopSupportSideLeftSide(Dxf, true);
            }
                 
        }
        /// <summary>
        /// The beam-side bolt dimension (command 204) is drawn in the skew-rotated frame. The sign
        /// of SuppVal puts it on the same side as the drawn leg. The support leader is drawn
        /// regardless of plate type, outside the rotation.
        /// </summary>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            
            if (this.BentPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                xyz StartPoint, P1;
                double SuppVal;
                Dxf.PushMatrix();
                Dxf.Rotate(this.SkewAngle);
                if (this.DoublePlate || RightSide)
                {
                    CalculatePositionStartBoltToSupportRight(true, out StartPoint,out P1);
                    SuppVal = GetVerticalSizeForDims() / 2;
                }
                else
                {
                    CalculatePositionStartBoltToSupportRight(false, out StartPoint, out P1);
                    SuppVal = - GetVerticalSizeForDims() / 2;
                }

                Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(204),
                    this.Location, 84,
                    StartPoint, P1, SuppVal);
                Dxf.PopMatrix();
            }
            DrawLeaderSupportSecMat(Dxf);  
        }
        /// <summary>
        /// Shifts by half the plate width. A single right plate is drawn with dashed hidden edges
        /// plus a vertical line at the support leg thickness; the other cases use a plain plate
        /// outline.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BentPlateBeam.b / 2, 0);
            if (RightSide && !DoublePlate)
            {
                Dxf.cdxfGeneralPlateWithDashed(BentPlateBeam.b,
                    this.BentPlateLength, this.BeamPlate.Setback - BentPlateBeam.b, true);
                Dxf.cdxfVerticalLine(this.BentPlateLength, - BentPlateBeam.b / 2 + LeftBentPlateSupport.tp,
                                        - this.BentPlateLength / 2, true);
            }                
            else
            {
                Dxf.cdxfGeneralPlate(BentPlateBeam.b, this.BentPlateLength,
                                                        LeftBentPlateSupport.tp, false);
            }               
            Dxf.PopMatrix();
        }
        /// <summary>
        /// The beam side shows bolts when the beam plate is bolted, otherwise a lateral weld
        /// symbol.
        /// </summary>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (IsBeamPlateBolted())
            {
                this.dxfBoltsForBeamWeb(Dxf, BentPlateBeam, ViewType.Lateral);
            }
            else
            {
                this.dxfWeldedForBeamWebLateral(Dxf, this.BentPlateBeam, 3);
            }
        }
        /// <summary>
        /// Skipped for a single right plate and for an unbolted support. Support bolts are drawn
        /// with dimensions disabled inside the attribute scope.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            if (RightSide && !DoublePlate)
            {
                return;
            }
            if (!IsSupportPlateBolted())
            {
                return;
            }
            Dxf.PushAttrib();
            Dxf.Disable(DxfDrawing.EElement.Dim);
            this.dxfBoltsForGeneralSupport(Dxf, LeftBentPlateSupport,
                                        ViewType.Lateral);
            Dxf.PopAttrib();
        }
        /// <summary>
        /// If either leg is bolted, the plate-length and bolt-to-top dimensions are drawn. If both
        /// legs are welded, only the weld plate-length dimension (command 205) is drawn.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (this.BentPlateBeam.PlateType == ConnectionTypes.Bolted ||
                this.LeftBentPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                DrawLateralDimensionBoltPlateLength(Dxf);
                DrawLateralDimensionBeamBoltToBeam(Dxf);
            }
            if (this.BentPlateBeam.PlateType == ConnectionTypes.Welded &&
                this.LeftBentPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                xyz StartP, P1;
                this.CalculatePositionWeldPlateLength(out StartP, out P1);
                Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(205), this.Location,
                    51,
                    StartP, P1, -GetHorizontalSizeForDims() / 2);
            }
        }
        /// <summary>
        /// A double plate draws both front legs; otherwise only the side chosen by RightSide is
        /// drawn.
        /// </summary>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (RightSide || DoublePlate)
            {
                DrawFrontPlateRight(Dxf);
            }                
            if (!RightSide || DoublePlate)
            {
                DrawFrontPlateLeft(Dxf);
            }                
        }
        /// <summary>
        /// Beam-web bolts and their info are drawn only for a bolted beam plate, centred on the
        /// support leg by GetTpMiddleValue.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (BentPlateBeam.PlateType != ConnectionTypes.Bolted)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(GetTpMiddleValue(), 0);            
            dxfBoltsForBeamWeb(Dxf, BentPlateBeam, ViewType.Front);
            DrawBoltedInfo(Dxf);            
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Support bolts are drawn first, then weld sides. For a double plate only the right-side
        /// bolts carry dimensions, and weld sides are drawn on both faces.
        /// </summary>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            if (DoublePlate)
            {
                DrawBoltRightSide(Dxf, true);
                DrawBoltLeftSide(Dxf, false);
            }
            else if (RightSide)            
            {
                DrawBoltRightSide(Dxf, true);
            }
            else
            {
                DrawBoltLeftSide(Dxf, true);
            }

            if (DoublePlate)
            {
                DrawWeldSide(Dxf, false);
                DrawWeldSide(Dxf, true);
            }
            else
            {
                DrawWeldSide(Dxf, RightSide);
            }
        }
        /// <summary>
        /// Runs only for a bolted support leg. The left variant places the dimension on the
        /// positive side and the right variant on the negative side.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (this.LeftBentPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                xyz StartPoint, P1;
                double SuppVal;
                if (!RightSide || DoublePlate)
                {
                    this.GetPositionStartBoltToBeamLeft(out StartPoint, out P1);
                    SuppVal = GetVerticalSizeForDims() / 2;
                }
                else
                {
                    this.GetPositionStartBoltToBeamRight(out StartPoint, out P1);
                    SuppVal = -GetVerticalSizeForDims() / 2;
                }
                Dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(206),
                   this.Location, 85,
                   StartPoint, P1, SuppVal);
            }
        }
        /// <summary>
        /// Half the difference between the beam length over the support and the plate length, minus
        /// DistTopEdge. For example (20 - 12)/2 - 2 = 2.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return (GetBeamLengthOverSupport() - BentPlateLength) / 2 - DistTopEdge;
        }
        /// <summary>
        /// Passes both plates to the base connector; all drawing state comes from the base class.
        /// </summary>
        public TBentPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) { }
    }
}
