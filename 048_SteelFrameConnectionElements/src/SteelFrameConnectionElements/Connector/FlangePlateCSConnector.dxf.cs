/*
 * Draws a DXF flange-plate connection between a top member and a bottom member, supplying top,
 * lateral, front and detailing views and their dimensions through the override hooks of
 * TConnectorTemplateDXF. The constructor stores each member's section, plate, bolt and weld data
 * along with two location numbers, and builds bolt and weld helpers on the same IDxf. Most
 * geometry is drawn in a shared, mutable transform: a method pushes the matrix, rotates or
 * translates, draws one plate, flips, draws its mirror image and pops. Dimension IDs are offset by
 * the top location, and dimension values are reported through OnDxfVariable, keyed by a location
 * and a variable number.
 */
using System;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using General.Core.Drawing;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The base class receives the same IDxf, and the base class calls the protected overrides
    /// below to produce each view.
    /// </summary>
    internal class FlangePlateCSConnectorDXF : TConnectorTemplateDXF
    {
        //Members
        private readonly FlangePlateMembersDrawingInfo mTopMembersInfo;
        /// <summary>
        /// The two member-info fields hold section, setback, slope, connector type and filler flags
        /// for each side. Several helpers read the top one even when they size parts for the bottom
        /// member.
        /// </summary>
        private readonly FlangePlateMembersDrawingInfo mBottomMembersInfo;
        //plates
        private readonly FlangePlateDrawingInfo mTopPlateInfo;
        /// <summary>
        /// Bolt counts, spacings, edge distances and bolt lengths for the top member. Bolted views
        /// read these only when the member's BeamConnectorType is Bolted.
        /// </summary>
        private readonly FlangePlateBoltDrawingInfo mTopBoltInfo;
        /// <summary>
        /// Weld arrangement and weld setbacks for the top member. The front and detailing weld
        /// dimensions use them.
        /// </summary>
        private readonly FlangePlateWeldDrawingInfo mTopWeldInfo;
        /// <summary>
        /// The bottom member's plate data. It has the same shape as mTopPlateInfo, but some callers
        /// read its TopFlangePlate values and others read its BottomFlangePlate values.
        /// </summary>
        private readonly FlangePlateDrawingInfo mBottomPlateInfo;
        private readonly FlangePlateBoltDrawingInfo mBottomBoltInfo;
        private readonly FlangePlateWeldDrawingInfo mBottomWeldInfo;
        //Drawing
        private readonly global::SteelFrameConnectionElements.Drawing.Dxf.IDxf mDxf;
        /// <summary>
        /// Insertion points for each view, returned unchanged by the GetDxfEccentricity overrides.
        /// </summary>
        private readonly RViewPositionsDXF mViewPositions;
        /// <summary>
        /// Shared helper for the bolt symbols in the top, lateral and front views. It draws into
        /// mDxf and follows the current transform.
        /// </summary>
        private readonly TDxfBolted mDxfBolted;
        /// <summary>
        /// Shared helper for the detailing bolt callouts. Its OnDxfVariablesInfo callback is
        /// reassigned before each member's callout.
        /// </summary>
        private readonly TDxfBoltedInfo mDxfBoltedInfo;
        private readonly TDxfWelded mDxfWelded;
        /// <summary>
        /// Location numbers passed to OnDxfVariable so that each value is filed under the top or
        /// bottom member. mTopColumnLocation is also the offset for every dimension ID.
        /// </summary>
        private readonly int mTopColumnLocation;
        private readonly int mBottomColumnLocation;

        /// <summary>
        /// Becomes the callback of mDxfBoltedInfo while the top member's bolt info is drawn. It
        /// reports the bolt count followed by the localized bolts word, plus hole-type and
        /// slot-direction labels. For 8 bolts, variable 6 gets "8" followed by LanguageDXF.Bolts.
        /// Sender is not read.
        /// </summary>
        private void PonDxfVariablesForInfoBoltColumnTop(object Sender, int BoltsCount)
        {
            OnDxfVariable?.Invoke(this.mTopColumnLocation, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable?.Invoke(this.mTopColumnLocation, 511, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable?.Invoke(this.mTopColumnLocation, 512, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable?.Invoke(this.mTopColumnLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable?.Invoke(this.mTopColumnLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
        }
        /// <summary>
        /// Matches the top callback, but files the values under the bottom location. The connector
        /// hole-type and slot-direction variables are 540 and 541 instead of 511 and 512. Variables
        /// 6, 7 and 8 are the same for both members.
        /// </summary>
        private void PonDxfVariablesForInfoBoltColumnBottom(object Sender, int BoltsCount)
        {
            OnDxfVariable?.Invoke(this.mBottomColumnLocation, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable?.Invoke(this.mBottomColumnLocation, 540, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable?.Invoke(this.mBottomColumnLocation, 541, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable?.Invoke(this.mBottomColumnLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable?.Invoke(this.mBottomColumnLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
        }
        /// <summary>
        /// Subtracting MathEx.ZERO before the comparison means the filler must exceed twice that
        /// tolerance to count. A zero or negative filler thickness always gives false.
        /// </summary>
        private bool ExistsPackingThickness(double fillerThickness)
        {
            return fillerThickness - MathEx.ZERO > MathEx.ZERO;
        }

        /// <summary>
        /// A fill plate is drawn when the member leaves a gap to the user plate separation on each
        /// side, or when a filler thickness is given. For example, a separation of 20 and a depth
        /// of 19 leave a gap of 0.5, which is enough on its own.
        /// </summary>
        private bool ExistsFillPlate(double userPlatesSeparation, double memberDepth, double fillerThickness)
        {
            return GetUserSeparationToBeamEdge(userPlatesSeparation, memberDepth) > MathEx.ZERO || ExistsPackingThickness(fillerThickness);
        }

        /// <summary>
        /// Turns a local dimension number into a drawing-wide ID by adding the top location. With
        /// location 1000, ID 81 becomes 1081. Bottom-member dimensions use the same top-location
        /// offset.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + this.mTopColumnLocation;
        }

        private string GetWeldLengthLabel()
        {
            return LanguageDXF.WeldLengthLabel;
        }

        /// <summary>
        /// The absolute value makes a separation smaller than the depth also give a positive gap.
        /// Both 20 and 18 against a depth of 19 give 0.5.
        /// </summary>
        private double GetUserSeparationToBeamEdge(double userPlatesSeparation, double memberDepth)
        {
            return Math.Abs((userPlatesSeparation - memberDepth) / 2);
        }

        /// <summary>
        /// Distance from the section centre to the inner face of the top flange. With d 20 and
        /// tfTop 1, the result is 9.
        /// </summary>
        private double GetDistanceToTopInnerFlange()
        {
            return mTopMembersInfo.BeamSection.d / 2 - mTopMembersInfo.BeamSection.tfTop; ;
        }

        /// <summary>
        /// Picks the flange thickness by MemberFlangePosition: tfTop when the member's top flange
        /// is in that position, tfBot otherwise. This lets a flipped built-up section still measure
        /// to the correct inner face.
        /// </summary>
        private double GetTopColumnDistanceToTopInnerFlange()
        {
            return mTopMembersInfo.BeamSection.d / 2 - (mTopMembersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? mTopMembersInfo.BeamSection.tfTop : mTopMembersInfo.BeamSection.tfBot);
        }

        /// <summary>
        /// Mirror of the previous helper: it takes the opposite flange's thickness for the same
        /// MemberFlangePosition.
        /// </summary>
        private double GetTopColumnDistanceToBotInnerFlange()
        {
            return mTopMembersInfo.BeamSection.d / 2 - (mTopMembersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? mTopMembersInfo.BeamSection.tfBot : mTopMembersInfo.BeamSection.tfTop);
        }

        /// <summary>
        /// Same measure as GetDistanceToTopInnerFlange, taken on the bottom member's section.
        /// </summary>
        private double GetBottomColumnDistanceToTopInnerFlange()
        {
            return mBottomMembersInfo.BeamSection.d / 2 - mBottomMembersInfo.BeamSection.tfTop; ;
        }

        /// <summary>
        /// Inner face of the top member's bottom flange. With d 20 and tfBot 1.25, the result is
        /// 8.75.
        /// </summary>
        private double GetDistanceToBotInnerFlange()
        {
            return mTopMembersInfo.BeamSection.d / 2 - mTopMembersInfo.BeamSection.tfBot; ;
        }

        /// <summary>
        /// Inner face of the bottom member's bottom flange, measured from its section centre.
        /// </summary>
        private double GetBottomColumnDistanceToBotInnerFlange()
        {
            return mBottomMembersInfo.BeamSection.d / 2 - mBottomMembersInfo.BeamSection.tfBot; ;
        }

        /// <summary>
        /// Width of one inner plate beside the web: half the top flange plate width less k1. A
        /// width of 12 with k1 of 1.5 gives 4.5. Both inner plates in DrawTopPlate use this width.
        /// </summary>
        protected double GetInnerPlateTopWidth()
        {
            return mTopPlateInfo.TopFlangePlateWidth / 2 - mTopMembersInfo.BeamSection.k1;
        }

        /// <summary>
        /// Same rule applied to the bottom flange plate width. It still uses the top member's k1.
        /// </summary>
        protected double GetInnerPlateBottomWidth()
        {
            return mTopPlateInfo.BottomFlangePlateWidth / 2 - mTopMembersInfo.BeamSection.k1;
        }

        /// <summary>
        /// Centre height of an inner plate: the inner flange face less half the plate thickness, so
        /// the plate sits against the flange. A face at 9 with a 0.5 plate gives 8.75.
        /// </summary>
        private double GetTopInnerPlateOffsetY()
        {
            return GetDistanceToTopInnerFlange() - mTopPlateInfo.TopFlangePlateThickness / 2;
        }

        /// <summary>
        /// Variant that uses the flange chosen by MemberFlangePosition.
        /// DrawLateralViewTopColumnInternalPlates uses it for the plate drawn on the negative side.
        /// </summary>
        private double GetTopColumnTopInnerPlateOffsetY()
        {
            return GetTopColumnDistanceToTopInnerFlange() - mTopPlateInfo.TopFlangePlateThickness / 2;
        }

        /// <summary>
        /// Counterpart for the opposite flange. The same lateral view uses it for the plate on the
        /// positive side.
        /// </summary>
        private double GetTopColumnBottomInnerPlateOffsetY()
        {
            return GetTopColumnDistanceToBotInnerFlange() - mTopPlateInfo.TopFlangePlateThickness / 2;
        }

        /// <summary>
        /// Inner plate height for the bottom member's top flange. It subtracts half of the top
        /// plate info's top flange plate thickness.
        /// </summary>
        private double GetBottomColumnTopInnerPlateOffsetY()
        {
            return GetBottomColumnDistanceToTopInnerFlange() - mTopPlateInfo.TopFlangePlateThickness / 2;
        }

        /// <summary>
        /// Horizontal centre of an inner plate: past k1 by half the inner plate width. With k1 1.5
        /// and width 4.5, the centre is 3.75. DrawTopPlate draws at +3.75 and then steps by -7.5 to
        /// reach the mirror position.
        /// </summary>
        private double GetTopInnerPlateOffsetZ()
        {
            return mTopMembersInfo.BeamSection.k1 + GetInnerPlateTopWidth() / 2;
        }

        /// <summary>
        /// Height of the bottom member's bottom inner plate, using the bottom plate's thickness.
        /// </summary>
        private double GetBottomColumnBottomInnerPlateOffsetY()
        {
            return GetBottomColumnDistanceToBotInnerFlange() - mBottomPlateInfo.BottomFlangePlateThickness / 2;
        }

        private double GetBottomInnerPlateOffsetZ()
        {
            return mBottomMembersInfo.BeamSection.k1 + GetInnerPlateBottomWidth() / 2;
        }

        /// <summary>
        /// Returns the CS plate width unchanged. Outer plate widths in the top, front and detailing
        /// views, and the fill-plate width, are all obtained through this call.
        /// </summary>
        private double GetUserPlateWidth(double flangePlateWidthCS)
        {
            return flangePlateWidthCS;
        }

        /// <summary>
        /// Half the user plate separation, which is where the outer plate's inner face lies. A
        /// separation of 20 places that face at 10. Plate draws add half the plate thickness to
        /// this to get the plate centre.
        /// </summary>
        private double GetLateralDistanceToBeamEdgeCS()
        {
            return mTopMembersInfo.UserPlatesSeparation / 2.0;
        }

        /// <summary>
        /// An explicit filler thickness takes priority. Otherwise the gap per side, less 0.125 in,
        /// goes to MathEx.Round with RoundUp and a 0.125 in step. A 0.5 in gap gives 0.375 in
        /// before rounding.
        /// </summary>
        private double GetUserFillPlateThickness(double fillerThickness, double userPlatesSeparation, double memberDepth)
        {
            if (ExistsPackingThickness(fillerThickness))
            {
                return fillerThickness;
            }
            else
            {
                return MathEx.Round(ERoundingType.RoundUp, GetUserSeparationToBeamEdge(userPlatesSeparation, memberDepth) - 0.125 * GlobalUnitSystem.Length.In, 0.125 * GlobalUnitSystem.Length.In);
            }
        }

        /// <summary>
        /// The fill plate starts at the outer plate width. It is widened by 1.3 for any non-bolted
        /// connection, or for a bolted one with developed fillers, and then capped at the flange
        /// width. A width of 10 becomes 13, and a flange of 12 caps it at 12.
        /// </summary>
        private double GetUserFillPlateWidth(ConnectionTypes connectionType, double flangeWidth, double flangePlateWidthCS, bool developedFillers)
        {
            double userPlateWidth = GetUserPlateWidth(flangePlateWidthCS);
            if ((connectionType != ConnectionTypes.Bolted) || (connectionType == ConnectionTypes.Bolted & developedFillers))
            {
                userPlateWidth = userPlateWidth * 1.3;
            }

            userPlateWidth = Math.Min(userPlateWidth, flangeWidth);
            return userPlateWidth;
        }

        private double GetUserFillPlatelength(ConnectionTypes connectionType, double plateLength, bool developedFillers)
        {
            double result = plateLength;
            // Callers draw a fill plate only when one exists, whether from the separation gap or
            // from a filler thickness, so the length starts as the plate length.
            // Welded fillers, and bolted fillers marked as developed, extend 1.3 times the plate
            // length. For example, 10 becomes 13. A zero length stays zero.
            if ((connectionType != ConnectionTypes.Bolted) || (connectionType == ConnectionTypes.Bolted & developedFillers))
            {
                result = result * 1.3;
            }
            return result;
        }

        /// <summary>
        /// Half the depth measured along a sloped member: dividing by the slope cosine stretches
        /// it. A depth of 20 with cosine 0.8 gives 12.5. A zero cosine gives an infinite or NaN
        /// result.
        /// </summary>
        private double GetLateralDistanceToBeamEdge(double memberDepth, double memberCosSlope)
        {
            return memberDepth / 2 / memberCosSlope;
        }

        /// <summary>
        /// Total span from the first bolt column to the last. Four columns at a spacing of 3 give
        /// 9. One column, or none, gives 0.
        /// </summary>
        private double GetGageSpaH(int nCol, double plateSpaH)
        {
            return nCol > 1 ? (nCol - 1) * plateSpaH : 0;
        }

        /// <summary>
        /// Same span rule for rows. Three rows at a pitch of 3 give 6.
        /// </summary>
        private double GetSPitchSpaV(int nRow, double plateSpaV)
        {
            return nRow > 1 ? (nRow - 1) * plateSpaV : 0;
        }

        /// <summary>
        /// Draws the outer plate just beyond the half separation. DrawTopViewFlangePlates calls it
        /// twice with a vertical flip in between, so each call also draws the opposite side's
        /// plate.
        /// </summary>
        private void DrawTopPlate()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0.0, GetLateralDistanceToBeamEdgeCS() + mTopPlateInfo.TopFlangePlateThickness / 2);
            mDxf.cdxfGeneralPlate(GetUserPlateWidth(mTopPlateInfo.FlangePlateWidthCS), mTopPlateInfo.TopFlangePlateThickness, 0, false);
            mDxf.PopMatrix();

            // Inner plates appear only for double-plate connections, one on each side of the web.
            if (mTopPlateInfo.HasDoublePlate)
            {
                mDxf.PushMatrix();
                mDxf.Translate(GetTopInnerPlateOffsetZ(), GetTopInnerPlateOffsetY());
                mDxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), mTopPlateInfo.TopFlangePlateThickness, 0, false);
                // The matrix is not popped between the two inner plates, so stepping back by twice
                // the offset moves from +Z to the mirror position at -Z.
                mDxf.Translate(-2 * GetTopInnerPlateOffsetZ(), 0.0);
                mDxf.cdxfGeneralPlate(GetInnerPlateTopWidth(), mTopPlateInfo.TopFlangePlateThickness, 0, false);
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places one column of bolts in the top view. The bolt centre sits half a bolt length
        /// inside the plate's outer face, on the left unless invert is set. With depth 20, plate
        /// 0.5 and bolt 2, that is at x -9.5. plateWidth and plateLeH are not read.
        /// </summary>
        private void DrawTopViewBeamBolts(double sectionDepth, double plateThickness, double plateWidth, double plateLeH, double boltLength,
            int nCol, double plateSpaH, double boltDiameter, bool invert)
        {
            //Beam
            mDxf.PushMatrix();
            mDxf.Translate((invert ? 1 : -1) * (sectionDepth / 2 + plateThickness - boltLength / 2), 0.0);

            // Shifting down by half the gage span centres the bolt group on the plate axis.
            mDxf.Translate(0.0, -GetGageSpaH(nCol, plateSpaH) / 2);
            // Without invert, the group is mirrored so that the bolt heads face the opposite way
            // from the inverted call.
            if (!invert)
            {
                mDxf.FlipHorizontal();
            }
            mDxfBolted.dxfRectangularBolts(nCol, plateSpaH, boltDiameter, boltLength);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws bolts only for bolted connections. Both calls use the top member's bolt data: the
        /// top flange plate bolts on the left and the bottom flange plate bolts on the right, sized
        /// by the caller's maximum depth.
        /// </summary>
        private void DrawTopViewBolts(ConnectionTypes connectionType, double sectionDepth)
        {
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }
            DrawTopViewBeamBolts(sectionDepth, mTopPlateInfo.TopFlangePlateThickness, mTopPlateInfo.TopFlangePlateWidth,
                mTopBoltInfo.TopFlangePlateBeamLeH, mTopBoltInfo.TopFlangePlateBoltLength,
                mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamSpaH, mTopBoltInfo.Diameter, false);

            DrawTopViewBeamBolts(sectionDepth, mTopPlateInfo.BottomFlangePlateThickness, mTopPlateInfo.BottomFlangePlateWidth,
                mTopBoltInfo.BottomFlangePlateBeamLeH, mTopBoltInfo.BottomFlangePlateBoltLength,
                mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamSpaH, mTopBoltInfo.Diameter, true);
        }

        /// <summary>
        /// Places the fill plate against the member flange, centred half its own thickness past
        /// d/2. PushAll also restores the stiffener colour set here. The width uses bfTop as its
        /// cap.
        /// </summary>
        private void DrawTopPlateFillPlate()
        {
            //top flange
            mDxf.PushAll();
            mDxf.Translate(0, mTopMembersInfo.BeamSection.d / 2 + GetUserFillPlateThickness(mTopPlateInfo.FillerThickness, mTopMembersInfo.UserPlatesSeparation, mTopMembersInfo.BeamSection.d) / 2);
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            mDxf.cdxfGeneralPlate(GetUserFillPlateWidth(mTopMembersInfo.BeamConnectorType, mTopMembersInfo.BeamSection.bfTop, mTopPlateInfo.FlangePlateWidthCS, mTopMembersInfo.DevelopedFillers),
                                  GetUserFillPlateThickness(mTopPlateInfo.FillerThickness, mTopMembersInfo.UserPlatesSeparation, mTopMembersInfo.BeamSection.d),
                                  0, false);
            mDxf.PopAll();
        }
        /// <summary>
        /// Only the top member's data decides whether fill plates exist in the top view. The
        /// rotation and flip draw the plate on both flanges.
        /// </summary>
        private void DrawFillPlates()
        {
            if (!ExistsFillPlate(mTopMembersInfo.UserPlatesSeparation, mTopMembersInfo.BeamSection.d, mTopPlateInfo.FillerThickness))
            {
                return;
            }

            mDxf.PushMatrix();
            mDxf.Rotate(90);
            DrawTopPlateFillPlate();
            mDxf.FlipVertical();
            DrawTopPlateFillPlate();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Rotating by 90 turns the plate outline into the top-view orientation. The flip then
        /// draws the plates on the opposite flange.
        /// </summary>
        private void DrawTopViewFlangePlates()
        {
            mDxf.PushMatrix();
            mDxf.Rotate(90);
            DrawTopPlate();
            mDxf.FlipVertical();
            DrawTopPlate();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The dimension starts at the outer edge of the deeper section: on the left for the top
        /// member and on the right for the bottom member. Its height is set by the top member's
        /// setback. With depths 20 and 18, x is -10 for the top member.
        /// </summary>
        private xyz GetLateralDimensionStartPoint(bool topMember)
        {
            return new xyz((topMember ? -1 : 1) * MathEx.Max(mTopMembersInfo.BeamSection.d, mBottomMembersInfo.BeamSection.d) / 2, (topMember ? 1 : -1) * mTopMembersInfo.Setback);
        }

        /// <summary>
        /// The end point sits on the centre line at the bolt-to-edge distance, above for the top
        /// member and below for the bottom member.
        /// </summary>
        private xyz GetLateralDimensionEndPoint(double setback, double boltDistToColumnEdge, bool topMember)
        {
            return new xyz(0.0, (topMember ? 1 : -1) * boltDistToColumnEdge);
        }

        /// <summary>
        /// Uses dimension ID 187, offset by the top location. The negative offset places the
        /// dimension line past the top plate thickness plus 5 in, on the side away from the member.
        /// </summary>
        private void DrawLateralDimensionDistToColumnEnd(double setback, double boltDistToColumnEdge, double plateThickness, bool topMember,
            int varName, int columnLocation)
        {
            mDxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(187), columnLocation,
                varName, GetLateralDimensionStartPoint(topMember),
                GetLateralDimensionEndPoint(setback,
                boltDistToColumnEdge, topMember), -(mTopPlateInfo.TopFlangePlateThickness + 5 * GlobalUnitSystem.Length.In));
        }

        /// <summary>
        /// Switches to TextOutSide only inside the attribute push, so later dimensions keep the
        /// previous style. The dimension runs from the deeper section's edge for the signed plate
        /// length, 5 in away.
        /// </summary>
        private void DrawLateralDimensionLength(double plateLength, int varName, int location, bool topMember)
        {
            mDxf.PushAttrib();
            mDxf.DimStyle(DxfDrawing.EDimStyles.TextOutSide);

            RDimensionValues dimValues = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(mDxf, GetCompleteDimensionID(81), (topMember ? -1 : 1) * MathEx.Max(mTopMembersInfo.BeamSection.d, mBottomMembersInfo.BeamSection.d) / 2, 0.0);
            dimValues.DrawInY((topMember ? 1 : -1) * plateLength, 5 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
            mDxf.PopAttrib();
        }

        /// <summary>
        /// The leader starts midway through the filler's thickness, past the half section Depth, at
        /// the full top plate length. It bends at the flange face (d/2) at half the plate length.
        /// </summary>
        private void GetLateralViewLeaderFillerPlateSectionMaterial(out xyz startPos, out xyz p1)
        {
            double mPosX = mTopMembersInfo.BeamSection.Depth / 2 + mTopPlateInfo.FillerThickness / 2;
            double pY = mTopPlateInfo.TopFlangePlateLength;

            double mXsectionDistance = mTopMembersInfo.BeamSection.d / 2;
            double distanceToTopBeamEdge = mTopPlateInfo.TopFlangePlateLength / 2;

            //Leader points
            startPos = new xyz(mPosX, pY);
            p1 = new xyz(mXsectionDistance, distanceToTopBeamEdge);
        }

        /// <summary>
        /// Labels the filler with a plate description built from the top plate's length and width
        /// and the filler thickness. The value is reported as variable 54 under the top location.
        /// It is drawn only when the caller finds a filler.
        /// </summary>
        private void DrawLateralViewFillerPlateSectionDimension()
        {
            mDxf.PushMatrix();

            GetLateralViewLeaderFillerPlateSectionMaterial(out xyz startPos, out xyz p1);

            mDxf.PushMatrix();
            mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            mDxf.cdxfLeaderHyphen(GetCompleteDimensionID(9), startPos, p1.x, p1.y, OnDxfVariable, new int[] { mTopColumnLocation },
                                          new int[] { 54 }, SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(mTopPlateInfo.TopFlangePlateLength,
                                                                                                    mTopPlateInfo.TopFlangePlateWidth,
                                                                                                    mTopPlateInfo.FillerThickness));
            mDxf.PopMatrix();

            mDxf.PopMatrix();
        }

        /// <summary>
        /// Bolted members are dimensioned from the bolts to the column end. Other connection types
        /// show the plate length instead.
        /// </summary>
        private void DrawLateralViewMemberDimensions(ConnectionTypes connectionType, double setback, double boltDistToColumnEdge, double plateLength,
            double plateThickness, int varName, int edgeDimVarName, int location, bool topMember)
        {
            if (connectionType == ConnectionTypes.Bolted)
            {
                DrawLateralDimensionDistToColumnEnd(setback, boltDistToColumnEdge, plateThickness, topMember, edgeDimVarName, location);
            }
            else
            {
                DrawLateralDimensionLength(plateLength, varName, location, topMember);
            }
        }

        /// <summary>
        /// The outer plate sits just beyond the half separation. Shifting by half the length lets
        /// the plate, drawn about the current origin, run from the joint line outward.
        /// </summary>
        private void DrawLateralPlateTopPlate()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0.0, GetLateralDistanceToBeamEdgeCS() + mTopPlateInfo.TopFlangePlateThickness / 2);
            mDxf.Translate(mTopPlateInfo.TopFlangePlateLength / 2, 0.0);
            mDxf.cdxfGeneralPlateWithoutLeftSide(mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateThickness);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Mirrors the top plate below the axis. It uses the top member's separation with the
        /// bottom plate's length and thickness.
        /// </summary>
        private void DrawLateralPlateBottomPlate()
        {
            mDxf.PushMatrix();
            mDxf.Translate(0.0, -(GetLateralDistanceToBeamEdgeCS() + mBottomPlateInfo.BottomFlangePlateThickness / 2));
            mDxf.Translate(mBottomPlateInfo.BottomFlangePlateLength / 2, 0.0);
            mDxf.cdxfGeneralPlateWithoutLeftSide(mBottomPlateInfo.BottomFlangePlateLength, mBottomPlateInfo.BottomFlangePlateThickness);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws one fill plate for a member in the lateral view. Its thickness and length come
        /// from the same rules as the other views, so every view shows matching filler sizes.
        /// </summary>
        private void DrawLateralFillPlate(ConnectionTypes connectionType, double memberDepth, double memberCosSlope, double userPlatesSeparation, double fillerThickness,
            double plateLength, bool developedFillers, bool topColumnMember)
        {
            mDxf.PushMatrix();
            // Both the depth term and the half fill thickness are signed by member.
            mDxf.Translate(0.0, (topColumnMember ? 1 : -1) * (GetLateralDistanceToBeamEdge(memberDepth, memberCosSlope) + GetUserFillPlateThickness(fillerThickness, userPlatesSeparation, memberDepth) / 2));
            // Along the member, the fill plate centre is half its length past the top member's
            // setback. For a top member with fill length 13 and setback 0.5, x is 7. The bottom
            // member gets the negative of this.
            mDxf.Translate((topColumnMember ? 1 : -1) * (GetUserFillPlatelength(connectionType, plateLength, developedFillers) / 2 + mTopMembersInfo.Setback), 0.0);
            mDxf.cdxfGeneralPlate(GetUserFillPlatelength(connectionType, plateLength, developedFillers), GetUserFillPlateThickness(fillerThickness, userPlatesSeparation, memberDepth), 0.0, false);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Returns early when the member has neither a gap nor a filler. Otherwise it draws the
        /// fill plate on both flanges in stiffener colour. PushAll also restores that colour and
        /// the rotation.
        /// </summary>
        private void DrawLateralViewMemberFillPlate(ConnectionTypes connectionType, double memberDepth, double memberCosSlope, double userPlatesSeparation, double fillerThickness,
            double plateLength, bool developedFillers, bool topColumnMember)
        {
            if (!ExistsFillPlate(userPlatesSeparation, memberDepth, fillerThickness))
            {
                return;
            }

            mDxf.PushAll();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            mDxf.Rotate(90);

            DrawLateralFillPlate(connectionType, memberDepth, memberCosSlope, userPlatesSeparation, fillerThickness, plateLength, developedFillers, topColumnMember);
            mDxf.FlipVertical();
            DrawLateralFillPlate(connectionType, memberDepth, memberCosSlope, userPlatesSeparation, fillerThickness, plateLength, developedFillers, topColumnMember);
            mDxf.PopAll();
        }

        /// <summary>
        /// Both members use the top plate length less the top setback: 18 and 0.5 give 17.5. Each
        /// member's own depth, slope, separation and filler are passed separately.
        /// </summary>
        private void DrawLateralViewFillPlates()
        {
            double plateLength = mTopPlateInfo.TopFlangePlateLength - mTopMembersInfo.Setback;
            DrawLateralViewMemberFillPlate(mTopMembersInfo.BeamConnectorType, mTopMembersInfo.BeamSection.d, mTopMembersInfo.CosSlope,
                mTopMembersInfo.UserPlatesSeparation, mTopPlateInfo.FillerThickness, plateLength, mTopMembersInfo.DevelopedFillers, true);
            DrawLateralViewMemberFillPlate(mBottomMembersInfo.BeamConnectorType, mBottomMembersInfo.BeamSection.d, mBottomMembersInfo.CosSlope,
                mBottomMembersInfo.UserPlatesSeparation, mBottomPlateInfo.FillerThickness, plateLength, mBottomMembersInfo.DevelopedFillers, false);
        }

        /// <summary>
        /// Bolted members only. The first row sits so that the rows end LeV before the plate end:
        /// for a top member with length 18, LeV 1.5 and three rows at 3, it starts at 10.5. Bottom
        /// members start at LeV past the negative plate end.
        /// </summary>
        private void DrawLateralViewBolts(ConnectionTypes connectionType, double sectionDepth, double plateThickness, double plateLength, double plateLeV,
            double plateSpaV, int plateNcol, int plateNrow,
            double boltLength, double diameter, bool topFlangePlate, bool topMember)
        {
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }
            mDxf.PushMatrix();
            mDxf.Translate((topFlangePlate ? -1 : 1) * (sectionDepth / 2 + plateThickness - boltLength / 2), 0.0);
            if (topMember)
            {
                mDxf.Translate(0.0, plateLength - (GetSPitchSpaV(plateNrow, plateSpaV) + plateLeV));
            }
            else
            {
                mDxf.Translate(0.0, -plateLength + plateLeV);
            }
            // Bolts on the top flange plate are mirrored so that they face the opposite way from
            // those on the bottom flange plate.
            if (topFlangePlate)
            {
                mDxf.FlipHorizontal();
            }
            mDxfBolted.dxfRectangularBolts(plateNrow, plateSpaV, diameter, boltLength);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws four groups: the top and bottom flange plates of each member. All four use the
        /// larger of the two section Depth values, so the bolts line up on the same flange faces.
        /// </summary>
        private void DrawLateralViewMembersBolts()
        {
            mDxf.PushMatrix();

            //top
            DrawLateralViewBolts(mTopMembersInfo.BeamConnectorType, MathEx.Max(mTopMembersInfo.BeamSection.Depth, mBottomMembersInfo.BeamSection.Depth), mTopPlateInfo.TopFlangePlateThickness,
                mTopPlateInfo.TopFlangePlateLength, mTopBoltInfo.TopFlangePlateBeamLeV, mTopBoltInfo.FlangePlateBeamSpaV, mTopBoltInfo.FlangePlateBeamNcol,
                                    mTopBoltInfo.FlangePlateBeamNrow, mTopBoltInfo.TopFlangePlateBoltLength, mTopBoltInfo.Diameter, true, true);
            DrawLateralViewBolts(mTopMembersInfo.BeamConnectorType, MathEx.Max(mTopMembersInfo.BeamSection.Depth, mBottomMembersInfo.BeamSection.Depth), mTopPlateInfo.BottomFlangePlateThickness,
                mTopPlateInfo.BottomFlangePlateLength, mTopBoltInfo.BottomFlangePlateBeamLeV,
                                    mTopBoltInfo.FlangePlateBeamSpaV, mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamNrow, mTopBoltInfo.BottomFlangePlateBoltLength,
                                    mTopBoltInfo.Diameter, false, true);
            //Bottom
            DrawLateralViewBolts(mBottomMembersInfo.BeamConnectorType, MathEx.Max(mTopMembersInfo.BeamSection.Depth, mBottomMembersInfo.BeamSection.Depth), mBottomPlateInfo.TopFlangePlateThickness,
                mBottomPlateInfo.TopFlangePlateLength, mBottomBoltInfo.TopFlangePlateBeamLeV, mBottomBoltInfo.FlangePlateBeamSpaV,
                                    mBottomBoltInfo.FlangePlateBeamNcol, mBottomBoltInfo.FlangePlateBeamNrow, mBottomBoltInfo.TopFlangePlateBoltLength,
                                    mBottomBoltInfo.Diameter, true, false);
            DrawLateralViewBolts(mBottomMembersInfo.BeamConnectorType, MathEx.Max(mTopMembersInfo.BeamSection.Depth, mBottomMembersInfo.BeamSection.Depth), mBottomPlateInfo.BottomFlangePlateThickness,
                mBottomPlateInfo.BottomFlangePlateLength, mBottomBoltInfo.BottomFlangePlateBeamLeV,
                                    mBottomBoltInfo.FlangePlateBeamSpaV, mBottomBoltInfo.FlangePlateBeamNcol, mBottomBoltInfo.FlangePlateBeamNrow, mBottomBoltInfo.BottomFlangePlateBoltLength,
                                    mBottomBoltInfo.Diameter, false, false);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The top member's plates point one way after a 90 rotation. The flip draws the plate on
        /// the other flange.
        /// </summary>
        private void DrawLateralViewTopColumnConnector()
        {
            mDxf.PushMatrix();

            mDxf.Rotate(90);
            DrawLateralPlateTopPlate();
            mDxf.FlipVertical();
            DrawLateralPlateTopPlate();
            mDxf.PopMatrix();
        }
        /// <summary>
        /// The -90 rotation points the bottom member's plates opposite to the top member's. The
        /// flip again covers both flanges.
        /// </summary>
        private void DrawLateralViewBottomColumnConnector()
        {
            mDxf.PushMatrix();

            mDxf.Rotate(-90);
            DrawLateralPlateBottomPlate();
            mDxf.FlipVertical();
            DrawLateralPlateBottomPlate();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws inner plates only for double-plate connections. Both plates are drawn as if
        /// starting at the joint line: one at the positive offset and one at the negated offset.
        /// </summary>
        private void DrawLateralViewTopColumnInternalPlates()
        {
            mDxf.PushMatrix();
            mDxf.Rotate(90);
            if (mTopPlateInfo.HasDoublePlate)
            {
                mDxf.PushMatrix();
                mDxf.Translate(mTopPlateInfo.TopFlangePlateLength / 2, 0.0);
                mDxf.Translate(0.0, GetTopColumnBottomInnerPlateOffsetY());
                mDxf.cdxfGeneralPlateWithoutLeftSide(mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateThickness);
                mDxf.PopMatrix();

                mDxf.PushMatrix();
                mDxf.Translate(mTopPlateInfo.TopFlangePlateLength / 2, 0.0);
                mDxf.Translate(0.0, -GetTopColumnTopInnerPlateOffsetY());
                mDxf.cdxfGeneralPlateWithoutLeftSide(mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateThickness);
                mDxf.PopMatrix();
            }
            mDxf.PopMatrix();
        }
        /// <summary>
        /// Bottom member equivalent in the -90 frame, using the bottom plate's length and
        /// thickness.
        /// </summary>
        private void DrawLateralViewBottomColumnInternalPlates()
        {
            mDxf.PushMatrix();
            mDxf.Rotate(-90);
            if (mBottomPlateInfo.HasDoublePlate)
            {
                mDxf.PushMatrix();
                mDxf.Translate(mBottomPlateInfo.BottomFlangePlateLength / 2, 0.0);
                mDxf.Translate(0.0, GetBottomColumnTopInnerPlateOffsetY());
                mDxf.cdxfGeneralPlateWithoutLeftSide(mBottomPlateInfo.BottomFlangePlateLength, mBottomPlateInfo.BottomFlangePlateThickness);
                mDxf.PopMatrix();

                mDxf.PushMatrix();
                mDxf.Translate(mBottomPlateInfo.BottomFlangePlateLength / 2, 0.0);
                mDxf.Translate(0.0, -GetBottomColumnBottomInnerPlateOffsetY());
                mDxf.cdxfGeneralPlateWithoutLeftSide(mBottomPlateInfo.BottomFlangePlateLength, mBottomPlateInfo.BottomFlangePlateThickness);
                mDxf.PopMatrix();
            }
            mDxf.PopMatrix();
        }
        /// <summary>
        /// The dimension starts at the plate's corner at the far end (ID 82) and spans the CS plate
        /// width, 7 in away. Its sign depends on the member.
        /// </summary>
        private void DrawFrontDimensionWidth(double plateLength, double plateWidth, double flangePlateWidthCS, int varName, int location, bool topColumnMember)
        {
            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(82), (topColumnMember ? -1 : 1) * plateWidth / 2, (topColumnMember ? 1 : -1) * plateLength);
            dimValues.DrawInX((topColumnMember ? 1 : -1) * GetUserPlateWidth(flangePlateWidthCS), 7 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        /// <summary>
        /// Bolted connections and laterally arranged welds get no weld-length dimension. The length
        /// is the plate length less the weld setback, for example 12 - 2 = 10. A result below
        /// MathEx.ZERO is skipped. This dimension reports no variable.
        /// </summary>
        private void DrawFrontDimensionWeldLength(ConnectionTypes connectionType, FilletArrangeType arrangeType, double plateLength,
            double plateWidth, double plateWeldSetback, bool topColumnMember)
        {
            if (connectionType == ConnectionTypes.Bolted)
            {
                return;
            }

            if (arrangeType == FilletArrangeType.Lateral)
            {
                return;
            }

            double weldLegth = plateLength - plateWeldSetback;

            if (weldLegth < MathEx.ZERO)
            {
                return;
            }
            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(83), (topColumnMember ? -1 : 1) * plateWidth / 2, (topColumnMember ? 1 : -1) * plateWeldSetback);
            dimValues.AssignTextForSectionDimension(GetWeldLengthLabel(), weldLegth);
            dimValues.DrawInY((topColumnMember ? 1 : -1) * weldLegth, 7 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontViewMemberDimensions(ConnectionTypes connectionType, FilletArrangeType arrangeType, double plateLength,
            double plateWidth, double flangePlateWidthCS, double plateWeldSetback, int varName, int location, bool topColumnMember)
        {
            //Dim Plate width
            DrawFrontDimensionWidth(plateLength, plateWidth, flangePlateWidthCS, varName, location, topColumnMember);
            //Dim weld length
            DrawFrontDimensionWeldLength(connectionType, arrangeType, plateLength, plateWidth, plateWeldSetback, topColumnMember);
        }

        /// <summary>
        /// Bolted only. Centroid markers are turned off within the attribute push. After rotating
        /// toward the member, the grid is moved so that its rows end LeV before the plate end and
        /// its columns are centred. With length 18, LeV 1.5, three rows at 3 and a gage of 6, the
        /// move is (10.5, -3).
        /// </summary>
        private void DrawFrontViewBolts(ConnectionTypes connectionType, double plateLength, double plateLeV, double plateSpaV, double plateSpaH,
            int plateNcol, int plateNrow, double diameter, bool topColumn)
        {
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }

            //plate
            mDxf.PushMatrix();
            mDxf.PushAttrib();
            mDxf.Disable(DxfDrawing.EElement.Centroid);
            mDxf.Rotate((topColumn ? 1 : -1) * 90.0);
            mDxf.Translate(plateLength - (plateLeV + GetSPitchSpaV(plateNrow, plateSpaV)), -GetGageSpaH(plateNcol, plateSpaH) / 2);
            mDxfBolted.dxfCircularBolts(plateNcol, plateNrow, plateSpaH, plateSpaV, diameter);
            mDxf.PopAttrib();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The fill length passed in is the bottom plate length less the bottom setback. The flange
        /// width that caps the filler is bfTop.
        /// </summary>
        private void DrawFrontViewBottomColumnConnector()
        {
            mDxf.PushMatrix();
            mDxf.Rotate(-90);
            DrawDxfFrontPlate(mBottomMembersInfo.BeamConnectorType,
                mBottomPlateInfo.UserPlatesSeparation, mBottomMembersInfo.BeamSection.d,
                mBottomPlateInfo.BottomFlangePlateLength, mBottomPlateInfo.BottomFlangePlateLength - mBottomMembersInfo.Setback,
                mBottomMembersInfo.BeamSection.bfTop,
                mBottomPlateInfo.FlangePlateWidthCS, mBottomPlateInfo.FillerThickness,
                mBottomMembersInfo.DevelopedFillers);

            mDxf.PopMatrix();
        }

        /// <summary>
        /// Same as the bottom connector, rotated by +90 and fed with the top member's data.
        /// </summary>
        private void DrawFrontViewTopColumnConnector()
        {
            mDxf.PushMatrix();
            mDxf.Rotate(90);
            DrawDxfFrontPlate(mTopMembersInfo.BeamConnectorType,
                mTopMembersInfo.UserPlatesSeparation, mTopMembersInfo.BeamSection.d,
                mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateLength - mTopMembersInfo.Setback, mTopMembersInfo.BeamSection.bfTop,
                mTopPlateInfo.FlangePlateWidthCS, mTopPlateInfo.FillerThickness,
                mTopMembersInfo.DevelopedFillers);

            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws only the part of the fill plate that extends past the plate end. With the 1.3
        /// factor, a length of 10 leaves 3, centred at 11.5. The method returns when this extra
        /// length is below MathEx.ZERO.
        /// </summary>
        private void DrawFrontPlateFillPlateRight(ConnectionTypes connectionType, double plateLength, double flangeWidth, double flangePlateWidthCS, bool developedFillers)
        {
            double fillPlateLength = GetUserFillPlatelength(connectionType, plateLength, developedFillers) - plateLength;
            if (fillPlateLength < MathEx.ZERO)
            {
                return;
            }
            mDxf.PushMatrix();
            mDxf.Translate(plateLength + fillPlateLength / 2, 0.0);
            mDxf.cdxfGeneralPlateWithoutLeftSide(fillPlateLength, GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers));
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws the part of the filler that lies under the plate, dash-dotted. A 180 rotation
        /// about the plate midpoint turns the outline around. PushAll restores the line style.
        /// </summary>
        private void DrawFrontPlateFillPlateLeft(ConnectionTypes connectionType, double plateLength, double flangeWidth, double flangePlateWidthCS, bool developedFillers)
        {
            mDxf.PushAll();
            mDxf.LineStyle(LineStyles.DashDot);
            mDxf.Translate(plateLength / 2, 0.0);
            mDxf.Rotate(180);
            mDxf.cdxfGeneralPlateWithoutLeftSide(plateLength, GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers));
            mDxf.PopAll();
        }

        private void DrawFrontPlate(double plateLength, double flangePlateWidthCS)
        {
            mDxf.PushMatrix();
            mDxf.Translate(plateLength / 2, 0.0);
            mDxf.cdxfGeneralPlateWithoutLeftSide(plateLength, GetUserPlateWidth(flangePlateWidthCS));
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws the whole fill plate in the given style, centred half its length past the top
        /// member's setback, so it starts at the setback.
        /// </summary>
        private void DrawFrontPlateFillPlate(ConnectionTypes connectionType, double plateLength, double flangeWidth, double flangePlateWidthCS, bool developedFillers, LineStyles LineStyle)
        {
            mDxf.PushAll();
            mDxf.Translate(GetUserFillPlatelength(connectionType, plateLength, developedFillers) / 2 + mTopMembersInfo.Setback, 0.0);
            mDxf.LineStyle(LineStyle);
            mDxf.cdxfGeneralPlate(GetUserFillPlatelength(connectionType, plateLength, developedFillers), GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers), 0.0, false);
            mDxf.PopAll();
        }
        /// <summary>
        /// A filler wider than the plate is drawn solid. Otherwise, if the top member is bolted, it
        /// is dash-dotted as hidden. In any other case it is split into a visible extension and a
        /// hidden part. The split checks the top member's connector type, not connectionType.
        /// </summary>
        private void DrawFrontViewMemberFillPlates(ConnectionTypes connectionType, double userPlatesSeparation, double memberDepth,
            double plateLength, double flangeWidth, double flangePlateWidthCS, double fillerThickness, bool developedFillers)
        {
            if (!ExistsFillPlate(userPlatesSeparation, memberDepth, fillerThickness))
            {
                return;
            }

            mDxf.PushAttrib();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            if (GetUserPlateWidth(flangePlateWidthCS) < GetUserFillPlateWidth(connectionType, flangeWidth, flangePlateWidthCS, developedFillers))
            {
                DrawFrontPlateFillPlate(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers, LineStyles.Continuous);
            }
            else
            {
                if (mTopMembersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                {
                    DrawFrontPlateFillPlate(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers, LineStyles.DashDot);
                }
                else
                {
                    DrawFrontPlateFillPlateRight(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers);
                    DrawFrontPlateFillPlateLeft(connectionType, plateLength, flangeWidth, flangePlateWidthCS, developedFillers);
                }
            }
            mDxf.PopAttrib();
        }

        /// <summary>
        /// The plate is drawn before the filler, so the filler lines are drawn over the plate
        /// outline.
        /// </summary>
        private void DrawDxfFrontPlate(ConnectionTypes connectionType, double userPlatesSeparation, double memberDepth,
            double plateLength, double fillerLength, double flangeWidth,
            double flangePlateWidthCS, double fillerThickness, bool developedFillers)
        {
            DrawFrontPlate(plateLength, flangePlateWidthCS);
            DrawFrontViewMemberFillPlates(connectionType, userPlatesSeparation, memberDepth, fillerLength, flangeWidth, flangePlateWidthCS, fillerThickness, developedFillers);
        }

        /// <summary>
        /// The title sits 2 in past the top plate, or 10 in when bolted. A plate length of 18 gives
        /// 20 or 28.
        /// </summary>
        private double GetDetailingTitleTopViewTitleSeparateY()
        {
            double titleSeparateY = mTopPlateInfo.TopFlangePlateLength + 2 * GlobalUnitSystem.Length.In;

            if (mTopMembersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                titleSeparateY = mTopPlateInfo.TopFlangePlateLength + 10 * GlobalUnitSystem.Length.In;
            }
            return titleSeparateY;
        }

        /// <summary>
        /// The description uses the combined length of both plates, for example 18 + 18 = 36, with
        /// one width and one thickness.
        /// </summary>
        private string GetTopBottomDetailingTitlePlateBeamDescription(double topMemberPlateLength, double bottomMemmberPlateLength, double plateWidth, double plateThickness)
        {
            return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(topMemberPlateLength + bottomMemmberPlateLength, plateWidth, plateThickness);
        }

        /// <summary>
        /// Issues the title and description between Begin and End, followed by a single vertex at
        /// the given position. Variable 54 is reported under the top location with empty values.
        /// </summary>
        private void DrawTopBottomDetailingTitle(xyz position, string title, string description)
        {
            mDxf.PushAll();
            mDxf.Begin(DxfDrawing.EElement.Points);
            mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            mDxf.TextDirection(DxfDrawing.EStackedTextDirection.Upwards);
            mDxf.Text(title);
            mDxf.Text(description);

            if (OnDxfVariable != null)
                OnDxfVariable(mTopColumnLocation, 54, string.Empty, string.Empty);

            mDxf.Vertex(position.x, position.y);
            mDxf.End();
            mDxf.PopAll();
        }

        /// <summary>
        /// Centre/top justification applies only inside the attribute push. The description takes
        /// the bottom plate's top flange plate length, but the top plate's width and thickness.
        /// </summary>
        private void DrawDxfDetailingTitleFrontViewTitle()
        {
            mDxf.PushAttrib();
            mDxf.TextJustify(General.Core.Drawing.HorizontalTextAlignment.Center, General.Core.Drawing.VerticalTextAlignment.Top);
            mDxf.TextDirection(DxfDrawing.EStackedTextDirection.Upwards);

            DrawTopBottomDetailingTitle(new xyz(0, GetDetailingTitleTopViewTitleSeparateY()),
                                                                  LanguageDXF.FrontViewTitle, GetTopBottomDetailingTitlePlateBeamDescription
                                                                      (mTopPlateInfo.TopFlangePlateLength, mBottomPlateInfo.TopFlangePlateLength,
                                                                       mTopPlateInfo.TopFlangePlateWidth, mTopPlateInfo.TopFlangePlateThickness));
            mDxf.PopAttrib();
        }

        /// <summary>
        /// Each call creates its own TDxfWelded with the given symbol number, separate from
        /// mDxfWelded.
        /// </summary>
        private void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded mDrawing = new TDxfWelded(mDxf, Symbol, OnDxfVariable);
            mDrawing.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// Changes the layer and colour state, so callers wrap it in PushAttrib to keep these
        /// settings out of later drawing.
        /// </summary>
        private void SetWeldedProperties()
        {
            mDxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            mDxf.Layer(LanguageDXF.DxfLayerWelds);
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// An edge distance within MathEx.ZERO of zero draws nothing. The dimension starts at the
        /// edge of the bolt group across the plate. With width 12 and a gage span of 6, that is 3.
        /// It measures -LeV with a -6 in offset.
        /// </summary>
        private void DrawDimLeV(double plateWidth, int plateNcol, double plateSpaH, double plateLeV, int varName, int location)
        {
            if (Math.Abs(plateLeV) < MathEx.ZERO)
            {
                return;
            }
            RDimensionValues plateLevDimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(41), 0.0,
                                                (plateWidth - GetGageSpaH(plateNcol, plateSpaH)) / 2);
            plateLevDimValues.DrawInX(-plateLeV, -6 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        /// <summary>
        /// Needs at least two rows. It starts at the first row, LeV plus the pitch span back, and
        /// its text gives the count of spaces and the span: three rows at 3 give 2 and 6.
        /// </summary>
        private void DrawDimSpaV(double plateWidth, int plateNcol, double plateSpaH, double plateLeV, double plateSpaV, int plateNrow, int varName, int location)
        {
            if (plateNrow < 2)
            {
                return;
            }
            RDimensionValues plateSpaVDimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(42),
                                                -(plateLeV + GetSPitchSpaV(plateNrow, plateSpaV)), (plateWidth - GetGageSpaH(plateNcol, plateSpaH)) / 2);
            plateSpaVDimValues.AssignTextForSectionDimension(plateNrow - 1, GetSPitchSpaV(plateNrow, plateSpaV));
            plateSpaVDimValues.DrawInX(GetSPitchSpaV(plateNrow, plateSpaV), 4 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        /// <summary>
        /// A zero edge distance draws nothing. Otherwise the dimension measures LeH back to the
        /// bolt line, 6 in away.
        /// </summary>
        private void DrawDimLeH(double plateLeH, int varName, int location)
        {
            if (Math.Abs(plateLeH) < MathEx.ZERO)
            {
                return;
            }

            RDimensionValues plateLehDimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(43), 0.0, plateLeH);
            plateLehDimValues.DrawInY(-plateLeH, 6 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }

        /// <summary>
        /// Needs at least two columns. The dimension starts one full gage span back, so it covers
        /// the whole span: four columns at 3 start at -9.
        /// </summary>
        private void DrawDimSpaH(double plateLeH, double plateSpaH, int plateNcol, int varName, int location)
        {
            if (plateNcol < 2)
            {
                return;
            }

            RDimensionValues plateSpaHDimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(44), 0.0, -GetGageSpaH(plateNcol, plateSpaH));
            plateSpaHDimValues.AssignTextForSectionDimension(plateNcol - 1, GetGageSpaH(plateNcol, plateSpaH));
            // Only this dimension uses the TextOutSide style. It is reset by the caller's PopAttrib.
            plateSpaHDimValues.Style = DxfDrawing.EDimStyles.TextOutSide;
            plateSpaHDimValues.DrawInY(GetGageSpaH(plateNcol, plateSpaH), -3 * GlobalUnitSystem.Length.In, OnDxfVariable, location, varName);
        }
        /// <summary>
        /// Bolted members only. The frame is rotated and moved to the plate end and half the gage
        /// span, so that all four dimensions measure from the corner of the bolt group.
        /// ConnectorDimension applies only inside the attribute push.
        /// </summary>
        private void DrawDxfDetailingTopBottomMemberDimensions(ConnectionTypes connectionType, double plateLength, double plateWidth, double plateLeV, double plateLeH, double plateSpaV, double plateSpaH, int plateNcol, int plateNrow, int varNameLeH, int varNameLeV, int varNameSpaH, int varNameSpaV, int location)
        {
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }
            mDxf.PushMatrix();
            mDxf.PushAttrib();
            mDxf.ConnectorDimension();

            mDxf.Rotate(90.0);
            mDxf.Translate(plateLength, GetGageSpaH(plateNcol, plateSpaH) / 2);

            DrawDimLeV(plateWidth, plateNcol, plateSpaH, plateLeV, varNameLeV, location);

            //Dim Spa V
            DrawDimSpaV(plateWidth, plateNcol, plateSpaH, plateLeV, plateSpaV, plateNrow, varNameSpaV, location);

            //Dim LeH
            DrawDimLeH(plateLeH, varNameLeH, location);

            //Dim Spa H
            DrawDimSpaH(plateLeH, plateSpaH, plateNcol, varNameSpaH, location);

            mDxf.PopAttrib();
            mDxf.PopMatrix();
        }
        /// <summary>
        /// Only Welded connections get weld callouts here; other non-bolted types draw nothing. A
        /// Full arrangement adds two leaders, one from each side edge at the weld setback, meeting
        /// below the plate end. A fillet symbol 2 then points at the plate end centre.
        /// </summary>
        private void DrawDxfDetailingTopBottomMemberWeldDimensions(ConnectionTypes connectionType, FilletArrangeType arrangeType,
            double plateLength, double plateWidth, double plateWeldSetback,
            int varName, int location)
        {
            if (connectionType != ConnectionTypes.Welded)
            {
                return;
            }

            mDxf.PushAttrib();

            SetWeldedProperties();

            if (arrangeType == FilletArrangeType.Full)
            {
                mDxf.cdxfLeader(new xyz[] { new xyz(-plateWidth / 2, -plateWeldSetback), new xyz(-plateWidth - 0.2 * GlobalUnitSystem.Length.In, -plateLength), new xyz(-plateWidth / 2, -plateLength - 2 * GlobalUnitSystem.Length.In) });
                mDxf.cdxfLeader(new xyz[] { new xyz(plateWidth / 2, -plateWeldSetback), new xyz(plateWidth + 0.2 * GlobalUnitSystem.Length.In, -plateLength), new xyz(-plateWidth / 2, -plateLength - 2 * GlobalUnitSystem.Length.In) });
            }

            DrawDxfWeldFilletBasic(new xyz[] { new xyz(0, -plateLength), new xyz(-plateWidth / 2, -plateLength - 2 * GlobalUnitSystem.Length.In) }
            , location, varName, 2);

            mDxf.PopAttrib();
        }

        /// <summary>
        /// The info leader starts at the last bolt column, LeV inside the plate end, on the
        /// positive side for the top member and the negative side for the bottom member.
        /// </summary>
        private xyz GetBoltedBeamInfoStartP(double plateLength, double plateLeV, int plateNcol, double topPlateSpaH, double bottomPlateSpaH, bool isTopMemberPlate)
        {
            if (isTopMemberPlate)
            {
                return new xyz(GetGageSpaH(plateNcol, topPlateSpaH) / 2, plateLength - plateLeV, 0.0);
            }

            return new xyz(GetGageSpaH(plateNcol, bottomPlateSpaH) / 2, -plateLength + plateLeV, 0.0);
        }

        /// <summary>
        /// Bolted members only. The bolt total is rows times columns, so 3 rows by 2 columns report
        /// 6. The vertical offset points away from the joint for each member.
        /// </summary>
        private void DrawDxfDetailingBoltInfoTopBottomMember(ConnectionTypes connectionType, double plateLength, double plateLeV, double topPlateSpaH, double bottomPlateSpaH, int plateNcol, int plateNrow, bool isTopMemberPlate)
        {
            if (connectionType != ConnectionTypes.Bolted)
            {
                return;
            }
            mDxf.PushMatrix();
            mDxf.PushAttrib();
            mDxf.ConnectorDimension();

            // mDxfBoltedInfo is shared, so its callback must be reassigned before every Draw.
            // Otherwise the bottom member's values would be filed under the top location
            // variables, or the reverse.
            if (isTopMemberPlate)
            {
                mDxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltColumnTop;
            }
            else
            {
                mDxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltColumnBottom;
            }
            mDxfBoltedInfo.Draw(24, GetBoltedBeamInfoStartP(plateLength, plateLeV, plateNcol, topPlateSpaH, bottomPlateSpaH, isTopMemberPlate), 5 * GlobalUnitSystem.Length.In, (isTopMemberPlate ? 1 : -1) * 2 * GlobalUnitSystem.Length.In, plateNrow * plateNcol);
            mDxf.PopAttrib();
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The rotation sign sends the top member's plate one way and the bottom member's plate the
        /// other. Both then run outward from the joint line.
        /// </summary>
        private void DrawDetailingViewMemberPlate(double plateLength, double flangePlateWidthCS, bool topColumnPlate)
        {
            mDxf.PushMatrix();
            mDxf.Rotate((topColumnPlate ? 1 : -1) * 90.0);
            mDxf.Translate(plateLength / 2, 0.0);
            mDxf.cdxfGeneralPlateWithoutLeftSide(plateLength, GetUserPlateWidth(flangePlateWidthCS));
            mDxf.PopMatrix();
        }
        /// <summary>
        /// The top member uses its top flange plate length and the bottom member uses its bottom
        /// flange plate length.
        /// </summary>
        private void DrawDetailingViewFlangePlate()
        {
            DrawDetailingViewMemberPlate(mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.FlangePlateWidthCS, true);
            DrawDetailingViewMemberPlate(mBottomPlateInfo.BottomFlangePlateLength, mBottomPlateInfo.FlangePlateWidthCS, false);
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = mViewPositions.TopViewX;
            Y = mViewPositions.TopViewY;
        }

        /// <summary>
        /// The bottom view and the detailing view both reuse the front view's X with the top view's
        /// Y.
        /// </summary>
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = mViewPositions.FrontViewX;
            Y = mViewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = mViewPositions.LateralViewX;
            Y = mViewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = mViewPositions.FrontViewX;
            Y = mViewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            X = mViewPositions.FrontViewX;
            Y = mViewPositions.TopViewY;
        }

        /// <summary>
        /// This connector has no vertical offset, so its views are not shifted vertically.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Fill plates are drawn last, after the plates and bolts.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            DrawTopViewFlangePlates();
            DrawTopViewBolts(mTopMembersInfo.BeamConnectorType, MathEx.Max(mTopMembersInfo.BeamSection.d, mBottomMembersInfo.BeamSection.d));
            DrawFillPlates();
        }

        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// Dimensions the plate thickness beside the deeper section, at half the plate width, with
        /// ID 80. It is reported as variable 517 under the top location.
        /// </summary>
        protected override void DrawTopDimension()
        {
            //Dim Width
            RDimensionValues dimValues = new RDimensionValues(mDxf, GetCompleteDimensionID(80), -(MathEx.Max(mTopMembersInfo.BeamSection.d, mBottomMembersInfo.BeamSection.d) / 2 + mTopPlateInfo.TopFlangePlateThickness), mTopPlateInfo.TopFlangePlateWidth / 2);
            dimValues.DrawInX(mTopPlateInfo.TopFlangePlateThickness, 3 * GlobalUnitSystem.Length.In, OnDxfVariable, mTopColumnLocation, 517);
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// The push and pop enclose no drawing, so the bottom view shows nothing from this
        /// connector.
        /// </summary>
        protected override void DrawBottomConnectorView()
        {
            mDxf.PushMatrix();

            mDxf.PopMatrix();
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Outer plates, then bolts, then fillers, then inner plates. Later elements are drawn over
        /// earlier ones.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            DrawLateralViewTopColumnConnector();
            DrawLateralViewBottomColumnConnector();
            DrawLateralViewMembersBolts();
            DrawLateralViewFillPlates();
            DrawLateralViewTopColumnInternalPlates();
            DrawLateralViewBottomColumnInternalPlates();
        }

        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// The top member reports variables 515 and 518, and the bottom member reports 544 and 547.
        /// The filler leader is added only when the top member has a filler.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            DrawLateralViewMemberDimensions(mTopMembersInfo.BeamConnectorType, mTopMembersInfo.Setback, mTopBoltInfo.TopFlangePlateDistToBeamEdge, mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateThickness, 515, 518,
                                                    mTopColumnLocation, true);
            //filler plate
            if (mTopMembersInfo.FillerExists)
            {
                DrawLateralViewFillerPlateSectionDimension();
            }

            DrawLateralViewMemberDimensions(mBottomMembersInfo.BeamConnectorType, mBottomMembersInfo.Setback, mBottomBoltInfo.TopFlangePlateDistToBeamEdge, mBottomPlateInfo.TopFlangePlateLength, mBottomPlateInfo.TopFlangePlateThickness, 544, 547,
                                                    mBottomColumnLocation, false);
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Plates and fillers are drawn first, then bolts for each member. The bolt sizes come from
        /// each member's top flange plate.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            DrawFrontViewTopColumnConnector();
            DrawFrontViewBottomColumnConnector();

            DrawFrontViewBolts(mTopMembersInfo.BeamConnectorType, mTopPlateInfo.TopFlangePlateLength, mTopBoltInfo.TopFlangePlateBeamLeV, mTopBoltInfo.FlangePlateBeamSpaV, mTopBoltInfo.FlangePlateBeamSpaH,
                mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamNrow, mTopBoltInfo.Diameter, true
            );
            DrawFrontViewBolts(mBottomMembersInfo.BeamConnectorType, mBottomPlateInfo.TopFlangePlateLength, mBottomBoltInfo.TopFlangePlateBeamLeV, mBottomBoltInfo.FlangePlateBeamSpaV, mBottomBoltInfo.FlangePlateBeamSpaH,
                mBottomBoltInfo.FlangePlateBeamNcol, mBottomBoltInfo.FlangePlateBeamNrow, mBottomBoltInfo.Diameter, false
            );
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Both members dimension the bottom flange plate and share variable 516, each under its
        /// own location.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            DrawFrontViewMemberDimensions(mTopMembersInfo.BeamConnectorType, mTopWeldInfo.WeldsBeamArrangeF, mTopPlateInfo.BottomFlangePlateLength, mTopPlateInfo.BottomFlangePlateWidth, mTopPlateInfo.FlangePlateWidthCS,
                                                    mTopWeldInfo.BottomFlangePlateBeamWeldSetback, 516, mTopColumnLocation, true);
            DrawFrontViewMemberDimensions(mBottomMembersInfo.BeamConnectorType, mBottomWeldInfo.WeldsBeamArrangeF, mBottomPlateInfo.BottomFlangePlateLength, mBottomPlateInfo.BottomFlangePlateWidth, mBottomPlateInfo.FlangePlateWidthCS,
                                                    mBottomWeldInfo.BottomFlangePlateBeamWeldSetback, 516, mBottomColumnLocation, false);
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Reuses the front view's bolt layout on the plain plates, with the title placed above.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
            //Title Front View
            DrawDxfDetailingTitleFrontViewTitle();
            DrawDetailingViewFlangePlate();

            DrawFrontViewBolts(mTopMembersInfo.BeamConnectorType, mTopPlateInfo.TopFlangePlateLength, mTopBoltInfo.TopFlangePlateBeamLeV, mTopBoltInfo.FlangePlateBeamSpaV, mTopBoltInfo.FlangePlateBeamSpaH,
                mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamNrow, mTopBoltInfo.Diameter, true
                );
            DrawFrontViewBolts(mBottomMembersInfo.BeamConnectorType, mBottomPlateInfo.TopFlangePlateLength, mBottomBoltInfo.TopFlangePlateBeamLeV, mBottomBoltInfo.FlangePlateBeamSpaV, mBottomBoltInfo.FlangePlateBeamSpaH,
                mBottomBoltInfo.FlangePlateBeamNcol, mBottomBoltInfo.FlangePlateBeamNrow, mBottomBoltInfo.Diameter, false
                );
        }

        protected override void DrawDetailingCustomView()
        {
        }

        /// <summary>
        /// Bolt info for both members comes first, then the bolt dimensions. The flip before the
        /// bottom member's dimensions mirrors them below the joint.
        /// </summary>
        protected override void DrawDetailingDimension()
        {
            //Plate Bolts Info
            DrawDxfDetailingBoltInfoTopBottomMember(mTopMembersInfo.BeamConnectorType,
                 mTopPlateInfo.TopFlangePlateLength, mTopBoltInfo.TopFlangePlateBeamLeV, mTopBoltInfo.FlangePlateBeamSpaH, mTopBoltInfo.FlangePlateBeamSpaH,
                 mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamNrow, true);

            DrawDxfDetailingBoltInfoTopBottomMember(mBottomMembersInfo.BeamConnectorType,
                 mBottomPlateInfo.TopFlangePlateLength, mBottomBoltInfo.TopFlangePlateBeamLeV, mBottomBoltInfo.FlangePlateBeamSpaH, mBottomBoltInfo.FlangePlateBeamSpaH,
                 mBottomBoltInfo.FlangePlateBeamNcol, mBottomBoltInfo.FlangePlateBeamNrow, false);

            DrawDxfDetailingTopBottomMemberDimensions(mTopMembersInfo.BeamConnectorType,
                mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateWidth,
                mTopBoltInfo.TopFlangePlateBeamLeV, mTopBoltInfo.TopFlangePlateBeamLeH, mTopBoltInfo.FlangePlateBeamSpaV, mTopBoltInfo.FlangePlateBeamSpaH,
                mTopBoltInfo.FlangePlateBeamNcol, mTopBoltInfo.FlangePlateBeamNrow, 507, 506, 503, 502, mTopColumnLocation);

            mDxf.FlipVertical();
            DrawDxfDetailingTopBottomMemberDimensions(mBottomMembersInfo.BeamConnectorType,
                mBottomPlateInfo.TopFlangePlateLength, mBottomPlateInfo.TopFlangePlateWidth,
                mBottomBoltInfo.TopFlangePlateBeamLeV, mBottomBoltInfo.TopFlangePlateBeamLeH, mBottomBoltInfo.FlangePlateBeamSpaV, mBottomBoltInfo.FlangePlateBeamSpaH,
                mBottomBoltInfo.FlangePlateBeamNcol, mBottomBoltInfo.FlangePlateBeamNrow, 536, 535, 532, 531, mBottomColumnLocation);

            //Weld Info
            DrawDxfDetailingTopBottomMemberWeldDimensions(mTopMembersInfo.BeamConnectorType, mTopWeldInfo.WeldsBeamArrangeF,
                                                        mTopPlateInfo.TopFlangePlateLength, mTopPlateInfo.TopFlangePlateWidth, mTopWeldInfo.TopFlangePlateBeamWeldSetback, 514, mTopColumnLocation);
            //Bottom plate
            mDxf.FlipVertical();
            DrawDxfDetailingTopBottomMemberWeldDimensions(mBottomMembersInfo.BeamConnectorType,
                mBottomWeldInfo.WeldsBeamArrangeF, mBottomPlateInfo.TopFlangePlateLength,
                                                        mBottomPlateInfo.TopFlangePlateWidth, mBottomWeldInfo.TopFlangePlateBeamWeldSetback, 543, mBottomColumnLocation);
        }

        /// <summary>
        /// Stores all drawing data and builds the helpers. The IDxf goes both to the base and to
        /// mDxf, so the base and this class draw into the same transform and attribute stacks.
        /// </summary>
        public FlangePlateCSConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, FlangePlateMembersDrawingInfo topMembersInfo, FlangePlateMembersDrawingInfo bottomMembersInfo,
                                         FlangePlateDrawingInfo topPlateInfo, FlangePlateBoltDrawingInfo topBoltInfo, FlangePlateWeldDrawingInfo topWeldInfo, FlangePlateDrawingInfo bottomPlateInfo,
                                         FlangePlateBoltDrawingInfo bottomBoltInfo, FlangePlateWeldDrawingInfo bottomWeldInfo, int topColumnLocation, int bottomColumnLocation)
            : base(dxf)
        {
            mDxf = dxf;
            mViewPositions = viewPositions;
            mTopMembersInfo = topMembersInfo;
            mBottomMembersInfo = bottomMembersInfo;
            mTopPlateInfo = topPlateInfo;
            mTopBoltInfo = topBoltInfo;
            mTopWeldInfo = topWeldInfo;
            mBottomPlateInfo = bottomPlateInfo;
            mBottomBoltInfo = bottomBoltInfo;
            mBottomWeldInfo = bottomWeldInfo;
            mTopColumnLocation = topColumnLocation;
            mBottomColumnLocation = bottomColumnLocation;
            mDxfBolted = new TDxfBolted(mDxf);
            // The bolt info helper is tied to the top location. The callback reassigned before
            // each Draw routes the bottom member's values to its own location.
            mDxfBoltedInfo = new TDxfBoltedInfo(mDxf, mTopColumnLocation);
            // Passes the delegate that OnDxfVariable holds during construction. Handlers added
            // later do not reach this helper.
            mDxfWelded = new TDxfWelded(mDxf, 3, OnDxfVariable);
        }
    }
}
