/*
 * Generates the drawing geometry for a column panel zone: doubler plates bolted to the column web
 * and transverse stiffener plates between the flanges. It covers three views (top, lateral and
 * front), along with their dimensions and weld symbols. The base class reaches the drawing through
 * the overridden DrawDxf* hooks, one per view and layer, and each hook fans out to private
 * helpers. Every helper that moves the origin wraps the change in a PushMatrix/PushAll and Pop
 * pair, so offsets never leak into sibling drawings. Lower and right-hand parts are mostly
 * produced by mirroring an upper or left routine with FlipVertical or FlipHorizontal rather than
 * computing their coordinates again.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using xyz = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Connector
{
    public class TColumnPanelZoneDxf : TColumnPanelZone
    {
        /// <summary>
        /// Colour for doubler plates in every plate view; each hook switches to the stiffener
        /// colour before drawing stiffeners and restores attributes afterwards.
        /// </summary>
        private static RGBAColor DXF_COLOR_DOUBLERS = RGBAColor.Purple;


        private const char TEXT_SECTIONCUT = 'A';

        /// <summary>
        /// One doubler sits against the lower face of the web. A second doubler, on the upper face,
        /// exists only when NumberOfDoublers is at least 2.
        /// </summary>
        void DrawDoublersPlateTopView(IDxf Dxf)
        {
            if (NumberOfDoublers > 0)
            {
                DrawDoublersPlateTopViewBottom(Dxf);
            }

            if (NumberOfDoublers > 1)
            {
                DrawDoublersPlateTopViewTop(Dxf);
            }
        }

        /// <summary>
        /// Stiffeners are drawn only when at least one beam is I-shaped. The lower set is shifted
        /// past a doubler when any doubler exists; the upper set does its own check.
        /// </summary>
        void DrawStiffenerPlateTopView(IDxf Dxf)
        {
            if (!IsRightBeamSectionI() && !IsLeftBeamSectionI())
            {
                return;
            }

            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                DrawStiffenerPlateTopViewTransverseBottom(Dxf, NumberOfDoublers > 0);
            }

            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                DrawStiffenerPlateTopViewTransverseTop(Dxf);
            }
        }

        /// <summary>
        /// The stiffener width dimension is always drawn; the doubler length and thickness
        /// dimensions are added only when there is at least one doubler.
        /// </summary>
        void DrawDimensionTopView(IDxf Dxf)
        {
            DrawDimensionTopViewStiffenerWidth(Dxf);

            if (NumberOfDoublers == 0)
            {
                return;
            }

            DrawDimensionTopViewDoublersLength(Dxf);
            DrawDimensionTopViewDoublersTp(Dxf);
        }

        /// <summary>
        /// Returns the vertical shift that lines up left-side parts when the beams are not centred
        /// and both are I-shaped; otherwise it returns 0. The value is minus half the difference of
        /// the sloped depths. Example: left d=20 at 0° and right d=16 at 60° give 20 - 16/0.5 =
        /// -12, so the offset is +6.
        /// </summary>
        double GetAdditionalVerticalOffset()
        {
            double AdditionalVerticalOffset = 0;

            if (CenteredMembers)
            {
                return AdditionalVerticalOffset;
            }

            if (!IsRightBeamSectionI())
            {
                return AdditionalVerticalOffset;
            }

            if (!IsLeftBeamSectionI())
            {
                return AdditionalVerticalOffset;
            }

            // A beam sloping at the given angle (in degrees) cuts the column over a vertical
            // height of d/cos(angle).
            AdditionalVerticalOffset = LeftBeamPlate.Section.d
                                       / Math.Cos(LeftBeamSlopeAngle * Math.PI / 180.0);
            
            AdditionalVerticalOffset -= BeamPlate.Section.d
                                        / Math.Cos(RightBeamSlopeAngle * Math.PI / 180.0);
            
            AdditionalVerticalOffset = -AdditionalVerticalOffset / 2.0;
                       
            return AdditionalVerticalOffset;
        }

        /// <summary>
        /// Flange thickness of the right beam, or 0 for a non-I section, so that arithmetic with it
        /// stays valid for any shape.
        /// </summary>
        double GetBeamPlateTf()
        {
            if (BeamPlate.Section.Shape == SectionShapes.I)
            {
                return BeamPlate.Section.tf;
            }

            return 0.0;
        }

        double GetLeftBeamPlateTf()
        {
            if (IsLeftBeamSectionI())
            {
                return LeftBeamPlate.Section.tf;
            }

            return 0.0;
        }

        /// <summary>
        /// Adds Location to a fixed base id, so the same dimension keeps one id per connector
        /// position. For example, base 146 with Location 3 gives 149.
        /// </summary>
        int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// The plate is centred at x = -(width/2 + flange tf), so it spans from -(width + tf) to
        /// -tf, starting one flange thickness left of the origin.
        /// </summary>
        void DrawDoublersPlateLateralView(IDxf Dxf)
        {
            if (NumberOfDoublers == 0)
            {
                return;
            }

            Dxf.PushMatrix();

            Dxf.Translate(-(GetDoublersWidth() / 2.0 + GetSupportPlateTf()), 0.0);

            Dxf.cdxfGeneralPlate(GetDoublersWidth(), DoublerLength);

            Dxf.PopMatrix();
        }

        bool IsRightBeamSectionI()
        {
            return (BeamPlate.Section != null)
                   && (BeamPlate.Section.Shape == SectionShapes.I);
        }

        /// <summary>
        /// The left beam counts only when ConsiderOppositeStiffener is set; when it is clear, every
        /// left-side drawing, dimension and leader in this class is suppressed.
        /// </summary>
        bool IsLeftBeamSectionI()
        {
            if (!ConsiderOppositeStiffener)
            {
                return false;
            }

            return (LeftBeamPlate.Section != null)
                   && (LeftBeamPlate.Section.Shape == SectionShapes.I);
        }

        /// <summary>
        /// Compares the depths exactly. The result is false whenever either beam is not an
        /// I-section, even if the depths happen to match.
        /// </summary>
        bool IsBeamSameSectionDepth()
        {
            if (!IsRightBeamSectionI())
            {
                return false;
            }

            if (!IsLeftBeamSectionI())
            {
                return false;
            }

            return BeamPlate.Section.d == LeftBeamPlate.Section.d;
        }

        /// <summary>
        /// Upper stiffeners sit at +Arm/2, and the lower ones are the same routines mirrored
        /// through FlipVertical. Same-depth or non-centred beams share one combined routine.
        /// Otherwise, right and left are drawn separately. In that case CenteredMembers is true, so
        /// GetAdditionalVerticalOffset is 0 for the upper pair.
        /// </summary>
        void DrawStiffenerPlateLateralView(IDxf Dxf)
        {
            if (TransverseStiffenersLocation == TransverseStiffenerLocation.None)
            {
                return;
            }

            if (!CenteredMembers || IsBeamSameSectionDepth())
            {
                DrawStiffenerPlateLateralViewTransverseBoth(Dxf);
            }
            else
            {
                DrawStiffenerPlateLateralViewTransverseRight(Dxf);
                if (IsLeftBeamSectionI())
                {
                    DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
                }
            }

            if (IsBeamSameSectionDepth())
            {
                Dxf.PushMatrix();
                Dxf.FlipVertical();
                DrawStiffenerPlateLateralViewTransverseBoth(Dxf);
                Dxf.PopMatrix();
                return;
            }

            // Lower stiffeners for beams of different depth: the right one is mirrored alone, and
            // the left one is also shifted by the vertical offset, which can be non-zero here when
            // members are not centred.
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawStiffenerPlateLateralViewTransverseRight(Dxf);
            Dxf.PopMatrix();

            if (IsLeftBeamSectionI())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0.0, GetAdditionalVerticalOffset());
                Dxf.FlipVertical();
                DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Only one side gets corner-clip and length dimensions: the right when its beam is an
        /// I-section, otherwise the left.
        /// </summary>
        void DrawDimensionLateralView(IDxf Dxf)
        {
            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                if (IsRightBeamSectionI())
                {
                    DrawDimensionLateralViewStifferCornerClipsRight(Dxf);
                }
                else if (IsLeftBeamSectionI())
                {
                    DrawDimensionLateralViewStifferCornerClipsLeft(Dxf);
                }
            }

            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                if (IsRightBeamSectionI())
                {
                    DrawDimensionLateralViewStiffenerLengthRight(Dxf);
                }
                else if (IsLeftBeamSectionI())
                {
                    DrawDimensionLateralViewStiffenerLengthLeft(Dxf);
                }
            }

            if (NumberOfDoublers > 0)
            {
                DrawDimensionLateralViewDoublersLength(Dxf);
            }
        }

        /// <summary>
        /// The second doubler is the first one mirrored across the web axis with FlipHorizontal, so
        /// both share one geometry routine.
        /// </summary>
        void DrawDoublersPlateFrontView(IDxf Dxf)
        {
            if (NumberOfDoublers > 0)
            {
                DrawDoublersPlateFrontViewLeft(Dxf);
            }

            if (NumberOfDoublers > 1)
            {
                Dxf.PushMatrix();
                Dxf.FlipHorizontal();
                DrawDoublersPlateFrontViewLeft(Dxf);
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The whole stiffener group is shifted by the additional vertical offset. The right-hand
        /// routines mirror the left-top routine, so they too draw nothing unless IsLeftBeamSectionI
        /// is true.
        /// </summary>
        void DrawStiffenerPlateFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Dxf.Translate(0.0, GetAdditionalVerticalOffset());

            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                DrawStiffenerPlateFrontViewTransverseLeftTop(Dxf);
                DrawStiffenerPlateFrontViewTransverseLeftBottom(Dxf);
            }

            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                DrawStiffenerPlateFrontViewTransverseRightTop(Dxf);
                DrawStiffenerPlateFrontViewTransverseRightBottom(Dxf);
            }

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Support flange thickness for an I-section and 0 for other shapes, which collapses the
        /// flange-relative offsets onto the origin.
        /// </summary>
        double GetSupportPlateTf()
        {
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                return SupportPlate.Section.tf;
            }

            return 0.0;
        }

        double GetSupportPlateTw()
        {
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                return SupportPlate.Section.tw;
            }

            return 0.0;
        }

        /// <summary>
        /// In the front view only the stiffener thickness is dimensioned, and only when the left
        /// beam is an I-section and stiffeners are present.
        /// </summary>
        void DrawDimensionsFrontView(IDxf Dxf)
        {
            if (!IsLeftBeamSectionI())
            {
                return;
            }

            if (TransverseStiffenersLocation == TransverseStiffenerLocation.None)
            {
                return;
            }

            DrawDimensionsFrontViewStiffenerTp(Dxf);
        }

        /// <summary>
        /// One fillet symbol is drawn from the doubler's upper end to a shared point, and a leader
        /// runs from the lower end to the same point, so a single symbol labels both doubler ends.
        /// </summary>
        void DrawWeldsWebForDoublersStiffener(IDxf Dxf)
        {
            if (NumberOfDoublers == 0)
            {
                return;
            }

            Dxf.PushAttrib();

            SetWeldedProperties(Dxf);

            dxfWeldFilletBasic(Dxf,
                        new xyz[] { GetWeldsWebForDoublersStiffenerInitialPoint(false),
                            GetWeldsWebForDoublersStiffenerCommonPoint() }, Location, 73, 2);
            Dxf.cdxfLeader(new xyz[] { GetWeldsWebForDoublersStiffenerInitialPoint(true),
                            GetWeldsWebForDoublersStiffenerCommonPoint() });

            Dxf.PopAttrib();
        }

        /// <summary>
        /// The first doubler gets either a full-penetration butt symbol or a fillet symbol. A
        /// second doubler gets a leader from the mirrored start x, bent one inch right and three
        /// inches up, ending at the same common point as the first symbol.
        /// </summary>
        void DrawWeldsFlangeForDoublersStiffener(IDxf Dxf)
        {
            if (NumberOfDoublers == 0)
            {
                return;
            }

            // The butt-weld branch draws outside any PushAttrib/SetWeldedProperties pair; only the
            // leader for a second doubler is drawn with welded properties.
            if (IsDoublerFullPenetration())
            {
                GetWeldsFlangeForDoublersStiffenerWeldFullPenetration(Dxf);
            }
            else
            {
                var PointsInYFirst = new xyz(GetWeldsFlangeForDoublersStiffenerStartInX(), 0);
                dxfWeldFilletBasic(Dxf,
                            new xyz[] { PointsInYFirst, GetWeldsFlangeForDoublersStiffenerCommonPoint() },
                            Location, 73, 2);
            }

            if (NumberOfDoublers == 1)
            {
                return;
            }

            Dxf.PushAttrib();

            SetWeldedProperties(Dxf);

            Dxf.cdxfLeader(new xyz[] { new xyz(-GetWeldsFlangeForDoublersStiffenerStartInX(), 0),
                            new xyz(-GetWeldsFlangeForDoublersStiffenerStartInX()
                                    + GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In),
                            GetWeldsFlangeForDoublersStiffenerCommonPoint() });

            Dxf.PopAttrib();
        }

        /// <summary>
        /// Welds are drawn for the upper stiffener (true) and then the lower one (false), each in
        /// its own attribute and matrix scope.
        /// </summary>
        void DrawWeldsForTransverseStiffener(IDxf Dxf)
        {
            if (TransverseStiffenersLocation == TransverseStiffenerLocation.None)
            {
                return;
            }

            DrawWeldsForTransverseStiffenerWelds(Dxf, true);
            DrawWeldsForTransverseStiffenerWelds(Dxf, false);
        }

        void DrawDoublersPlateTopViewBottomGeneralPlate(IDxf Dxf)
        {
            Dxf.cdxfGeneralPlate(GetDoublersWidth(), WebStiffenerThickness);
        }

        /// <summary>
        /// Its only caller reaches it when exactly one beam is an I-section, so exactly one call
        /// runs. The sign of the third argument selects the half of the plate drawn dashed, on the
        /// same side as that beam's stiffener.
        /// </summary>
        void DrawDoublersPlateTopViewBottomGeneralPlateWithDashed(IDxf Dxf)
        {
            if (IsLeftBeamSectionI())
            {
                Dxf.cdxfGeneralPlateWithDashed(GetDoublersWidth(), WebStiffenerThickness,
                                               GetDoublersWidth() / 2.0);
            }

            if (IsRightBeamSectionI())
            {
                Dxf.cdxfGeneralPlateWithDashed(GetDoublersWidth(), WebStiffenerThickness,
                                               -GetDoublersWidth() / 2.0);
            }
        }

        /// <summary>
        /// Picks how the lower doubler looks in plan. When the doubler is flush or at the column
        /// top, the stiffener is not shifted off it (see DrawStiffenerPlateTopViewTransverseBottom)
        /// and occupies the same band, so the doubler is dashed. It is fully dashed with two
        /// I-beams and half dashed with one. In every other case it is solid.
        /// </summary>
        void DrawDoublersPlateTopViewBottom(IDxf Dxf)
        {
            Dxf.PushAll();

            // Places the plate against the lower web face: its y range is from -(tw/2 + t) to
            // -tw/2. PushAll also restores any dashed line style set below.
            Dxf.Translate(-(GetDoublersWidth() / 2.0 + GetSupportPlateTf()),
                          -(GetSupportPlateTw() + WebStiffenerThickness) / 2.0);

            if ((TransverseStiffenersLocation == TransverseStiffenerLocation.None)
                || ((!IsRightBeamSectionI() && !IsLeftBeamSectionI())
                    || (!LocatedAtColumnTop && !DoublersFlush)))
            {
                DrawDoublersPlateTopViewBottomGeneralPlate(Dxf);
            }
            else if (IsRightBeamSectionI() && IsLeftBeamSectionI())
            {
                if (LocatedAtColumnTop || DoublersFlush)
                {
                    Dxf.LineStyle(LineStyles.Dashed);
                    DrawDoublersPlateTopViewBottomGeneralPlate(Dxf);
                }
            }
            else
            {
                DrawDoublersPlateTopViewBottomGeneralPlateWithDashed(Dxf);
            }

            Dxf.PopAll();
        }

        /// <summary>
        /// The upper doubler mirrors the lower one in y. It is dashed when stiffeners exist and it
        /// is flush or at the column top; unlike the lower one, it is never partially dashed.
        /// </summary>
        void DrawDoublersPlateTopViewTop(IDxf Dxf)
        {
            Dxf.PushAll();
            if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
            {
                if (LocatedAtColumnTop || DoublersFlush)
                {
                    Dxf.LineStyle(LineStyles.Dashed);
                }
            }

            Dxf.Translate(-(GetDoublersWidth() / 2.0 + GetSupportPlateTf()),
                          (GetSupportPlateTw() + WebStiffenerThickness) / 2);
            Dxf.cdxfGeneralPlate(GetDoublersWidth(), WebStiffenerThickness);
            Dxf.PopAll();
        }

        /// <summary>
        /// A single stiffener running across the whole panel, with corner clips at both ends. It
        /// spans x from -(L + tf) to -tf.
        /// </summary>
        void DrawStiffenerPlateTopViewBottomBoth(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Dxf.Translate(-(TopTransverseStiffenerLength / 2.0 + GetSupportPlateTf()),
                          -(GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0);

            Dxf.cdxfGeneralPlateWithCornerTop(TopTransverseStiffenerLength,
                                              TransverseStiffenersWidth,
                                              TransverseStiffenersCornerClipLength,
                                              TransverseStiffenersCornerClipWidth,
                                              CornerClipType.Both);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Left stiffener, placed from the far side of the column. With D=14, tf=1 and L=5 it is
        /// centred at -10.5 and spans x from -13 to -8, starting one flange thickness in from x =
        /// -D.
        /// </summary>
        void DrawStiffenerPlateTopViewLeftBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Dxf.Translate(
                TransverseStiffenersLength / 2.0 + GetSupportPlateTf() - SupportSectionD,
                -(GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0);

            Dxf.cdxfGeneralPlateWithCornerTop(TransverseStiffenersLength,
                                              TransverseStiffenersWidth,
                                              TransverseStiffenersCornerClipLength,
                                              TransverseStiffenersCornerClipWidth,
                                              CornerClipType.Left);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Right stiffener. With tf=1 and L=5 it spans x from -6 to -1, ending one flange thickness
        /// from the origin.
        /// </summary>
        void DrawStiffenerPlateTopViewRightBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Dxf.Translate(-(TransverseStiffenersLength / 2.0 + GetSupportPlateTf()),
                          -(GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0);

            Dxf.cdxfGeneralPlateWithCornerTop(TransverseStiffenersLength,
                                              TransverseStiffenersWidth,
                                              TransverseStiffenersCornerClipLength,
                                              TransverseStiffenersCornerClipWidth,
                                              CornerClipType.Right);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// A single combined plate is used only when members are not centred (or have equal depth)
        /// and individual stiffeners are not requested. Otherwise a left/right pair is drawn when
        /// the opposite side is considered, or the right stiffener alone.
        /// </summary>
        void DrawStiffenerPlateTopViewTransverseBottom(IDxf Dxf, bool ExistsDoublers)
        {
            Dxf.PushMatrix();

            // A doubler on this side that is neither flush nor at the column top lies outside the
            // stiffener, so the stiffener is moved one doubler thickness further from the web.
            if (ExistsDoublers && (!LocatedAtColumnTop && !DoublersFlush))
            {
                Dxf.Translate(0.0, -WebStiffenerThickness);
            }

            if (!CenteredMembers || IsBeamSameSectionDepth())
            {
                if (!GetConsiderIndividualStiffener())
                {
                    DrawStiffenerPlateTopViewBottomBoth(Dxf);
                }
                else if (ConsiderOppositeStiffener)
                {
                    DrawStiffenerPlateTopViewLeftBottom(Dxf);
                    DrawStiffenerPlateTopViewRightBottom(Dxf);
                }
                else
                {
                    DrawStiffenerPlateTopViewRightBottom(Dxf);
                }
            }
            else if (ConsiderOppositeStiffener)
            {
                DrawStiffenerPlateTopViewLeftBottom(Dxf);
                DrawStiffenerPlateTopViewRightBottom(Dxf);
            }
            else
            {
                DrawStiffenerPlateTopViewRightBottom(Dxf);
            }

            Dxf.PopMatrix();
        }

        /// <summary>
        /// The upper stiffeners reuse the lower routine under a vertical flip. A doubler exists on
        /// the upper side only when there are two, hence NumberOfDoublers &gt; 1.
        /// </summary>
        void DrawStiffenerPlateTopViewTransverseTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawStiffenerPlateTopViewTransverseBottom(Dxf, NumberOfDoublers > 1);
            Dxf.PopMatrix();
        }

        void DrawDimensionTopViewDoublersLength(IDxf Dxf)
        {
            //x direction

            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(139),
                                              -(GetSupportPlateTf() + GetDoublersWidth()),
                                              -(GetSupportPlateTw() / 2.0
                                                + TransverseStiffenersWidth));

            // Offsets are given in inches times GlobalUnitSystem.Length.In, so a dimension line
            // sits at the same physical distance in any unit system.
            Values.DrawInX(GetDoublersWidth(), -6.0 * GlobalUnitSystem.Length.In);
        }

        void DrawDimensionTopViewDoublersTp(IDxf Dxf)
        {
            //y direction

            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(140),
                                              -(GetDoublersWidth() + GetSupportPlateTf()),
                                              -GetSupportPlateTw() / 2.0);

            Values.DrawInY(-WebStiffenerThickness, -7.0 * GlobalUnitSystem.Length.In,
                           OnDxfVariable, Location, 71);
        }

        /// <summary>
        /// The stiffener-width dimension must follow the plate it measures. It therefore applies
        /// the same doubler shift as the stiffener and starts from the left stiffener when one
        /// exists, or otherwise from the outer end of the right stiffener.
        /// </summary>
        void DrawDimensionTopViewStiffenerWidth(IDxf Dxf)
        {
            //y direction

            Dxf.PushMatrix();

            if ((NumberOfDoublers > 0) && (!LocatedAtColumnTop && !DoublersFlush)) 
            {
                Dxf.Translate(0.0, -WebStiffenerThickness);
            }

            double X;

            if (IsLeftBeamSectionI())
            {
                Dxf.Translate(-SupportSectionD, 0.0);
                X = 3.0 * GlobalUnitSystem.Length.In;
            }
            else
            {
                Dxf.Translate(-(TransverseStiffenersLength + GetSupportPlateTf()), 0.0);
                X = TransverseStiffenersLength / 2.0;
            }

            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(141), 0.0,
                                              -(GetSupportPlateTw() / 2.0
                                                + TransverseStiffenersWidth));

            Values.DrawInY(TransverseStiffenersWidth, X, DoDxfVariable, Location, 68);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Right stiffener in side view: it spans x from -(tf + L) to -tf at height RightArm/2,
        /// with the corner clip given as a negative length for this side.
        /// </summary>
        void DrawStiffenerPlateLateralViewTransverseRight(IDxf Dxf)
        {
            if (!IsRightBeamSectionI())
            {
                return;
            }

            Dxf.PushMatrix();

            Dxf.Translate(-(GetSupportPlateTf() + TransverseStiffenersLength / 2.0),
                          RightArm / 2.0);

            Dxf.cdxfGeneralPlate(TransverseStiffenersLength, TransverseStiffenersTp,
                                 -TransverseStiffenersCornerClipLength, false);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Left stiffener in side view: it starts one flange thickness right of x = -D, at height
        /// LeftArm/2, with a positive clip length.
        /// </summary>
        void DrawStiffenerPlateLateralViewTransverseLeft(IDxf Dxf)
        {
            if (!IsLeftBeamSectionI())
            {
                return;
            }

            Dxf.PushMatrix();

            Dxf.Translate(
                -SupportSectionD + GetSupportPlateTf() + TransverseStiffenersLength / 2.0,
                LeftArm / 2.0);

            Dxf.cdxfGeneralPlate(TransverseStiffenersLength, TransverseStiffenersTp,
                                 TransverseStiffenersCornerClipLength, true);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Left and right are drawn separately when the arms differ by more than MathEx.ZERO or
        /// individual stiffeners are requested, and only the left one takes the vertical offset.
        /// Otherwise one plate of TopTransverseStiffenerLength is drawn from -D + tf, clipped at
        /// both ends.
        /// </summary>
        void DrawStiffenerPlateLateralViewTransverseBoth(IDxf Dxf)
        {
            if (!IsRightBeamSectionI() && !IsLeftBeamSectionI())
            {
                return;
            }

            if ((Math.Abs(LeftArm - RightArm) > MathEx.ZERO) || GetConsiderIndividualStiffener() )
            {
                DrawStiffenerPlateLateralViewTransverseRight(Dxf);
                Dxf.PushMatrix();
                Dxf.Translate(0.0, GetAdditionalVerticalOffset());
                DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
                Dxf.PopMatrix();
                return;
            }

            if (!IsRightBeamSectionI())
            {
                DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
                return;
            }

            if (!IsLeftBeamSectionI())
            {
                DrawStiffenerPlateLateralViewTransverseRight(Dxf);
                return;
            }

            Dxf.PushMatrix();

            Dxf.Translate(
                -SupportSectionD + GetSupportPlateTf() + TopTransverseStiffenerLength / 2.0,
                RightArm / 2.0);

            Dxf.cdxfGeneralPlate(TopTransverseStiffenerLength, TransverseStiffenersTp,
                                 TransverseStiffenersCornerClipLength,
                                 -TransverseStiffenersCornerClipLength, true);

            Dxf.PopMatrix();
        }

        void DrawDimensionLateralViewStifferCornerClipsRight(IDxf Dxf)
        {
            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(142),
                                              -(GetSupportPlateTf() + TransverseStiffenersCornerClipLength),
                                              RightArm / 2.0);

            Values.DrawInX(TransverseStiffenersCornerClipLength, -5.0 * GlobalUnitSystem.Length.In, DoDxfVariable, Location, 69);
        }

        /// <summary>
        /// The left corner-clip dimension is measured back toward the column (a negative length)
        /// from the clip's inner end. It is raised by the same vertical offset as the left
        /// stiffener.
        /// </summary>
        void DrawDimensionLateralViewStifferCornerClipsLeft(IDxf Dxf)
        {
            double X = -SupportSectionD + GetSupportPlateTf() + TransverseStiffenersCornerClipLength;
            double Y = LeftArm / 2.0 + GetAdditionalVerticalOffset();

            var Values = new RDimensionValues(Dxf, GetCompleteDimensionID(143), X, Y);

            Values.DrawInX(-TransverseStiffenersCornerClipLength, -5.0 * GlobalUnitSystem.Length.In, DoDxfVariable, Location, 69);
        }

        void DrawDimensionLateralViewStiffenerLengthRight(IDxf Dxf)
        {
            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(144),
                                              -(GetSupportPlateTf() + TransverseStiffenersLength),
                                              RightArm / 2.0);

            Values.DrawInX(TransverseStiffenersLength,
                           -7.0 * GlobalUnitSystem.Length.In, DoDxfVariable, Location, 67);
        }

        void DrawDimensionLateralViewStiffenerLengthLeft(IDxf Dxf)
        {
            double X = -SupportSectionD + GetSupportPlateTf();
            double Y = LeftArm / 2.0 + GetAdditionalVerticalOffset();

            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(145),
                                              X, Y);

            Values.DrawInX(TransverseStiffenersLength, -7.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Starts at the doubler's upper end, raised by the vertical offset, and measures downward
        /// along y.
        /// </summary>
        void DrawDimensionLateralViewDoublersLength(IDxf Dxf)
        {
            //y direction

            double X = -SupportSectionD;
            double Y = DoublerLength / 2.0 + GetAdditionalVerticalOffset();

            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(146),
                                              X, Y);

            Values.DrawInY(-DoublerLength + GetAdditionalVerticalOffset(),
                           -8.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// The vertical offset is applied first and the web offset second; the plate's x range is
        /// from -(tw/2 + t) to -tw/2, against the web face.
        /// </summary>
        void DrawDoublersPlateFrontViewLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0.0, GetAdditionalVerticalOffset());
            Dxf.Translate(-(GetSupportPlateTw() + WebStiffenerThickness) / 2.0, 0.0);

            Dxf.cdxfGeneralPlate(WebStiffenerThickness, DoublerLength, 0, true);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Stiffener cross-section against the web: it spans x from -(tw/2 + width) to -tw/2,
        /// centred at height LeftArm/2.
        /// </summary>
        void DrawStiffenerPlateFrontViewTransverseLeftTop(IDxf Dxf)
        {
            if (!IsLeftBeamSectionI())
            {
                return;
            }

            Dxf.PushMatrix();

            Dxf.Translate(-(GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0,
                          LeftArm / 2.0);

            Dxf.cdxfGeneralPlate(TransverseStiffenersWidth, TransverseStiffenersTp,
                                 -TransverseStiffenersCornerClipLength, true);

            Dxf.PopMatrix();
        }

        void DrawStiffenerPlateFrontViewTransverseLeftBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawStiffenerPlateFrontViewTransverseLeftTop(Dxf);
            Dxf.PopMatrix();
        }

        void DrawStiffenerPlateFrontViewTransverseRightTop(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            DrawStiffenerPlateFrontViewTransverseLeftTop(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The horizontal flip of the lower-left stiffener, which is itself the flipped upper-left
        /// one, so this is upper-left mirrored in both axes.
        /// </summary>
        void DrawStiffenerPlateFrontViewTransverseRightBottom(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            DrawStiffenerPlateFrontViewTransverseLeftBottom(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The extra offset pushes the dimension beyond the flange tip when the flange projects
        /// past the stiffener. For example, bf=12, tw=0.5 and width=5 add max(0, 6 - 0.25 - 5) =
        /// 0.75 to the 5 in offset.
        /// </summary>
        void DrawDimensionsFrontViewStiffenerTp(IDxf Dxf)
        {
            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(147),
                                              -(GetSupportPlateTw() / 2.0
                                                + TransverseStiffenersWidth),
                                              -LeftArm / 2.0 + TransverseStiffenersTp / 2.0
                                              + GetAdditionalVerticalOffset());

            Values.DrawInY(
                -TransverseStiffenersTp, -5.0 * GlobalUnitSystem.Length.In
                                         - Math.Max(0.0,
                                                    SupportSectionBf / 2.0
                                                    - GetSupportPlateTw() / 2.0
                                                    - TransverseStiffenersWidth),
                DoDxfVariable, Location, 66);
        }

        void DrawDimensionsFrontViewStiffenerWidth(IDxf Dxf)
        {
            var Values = new RDimensionValues(Dxf,
                                              GetCompleteDimensionID(148),
                                              -(GetSupportPlateTw() / 2.0
                                                + TransverseStiffenersWidth),
                                              -(LeftArm / 2.0 + TransverseStiffenersTp / 2.0) + GetAdditionalVerticalOffset());

            Values.DrawInX(TransverseStiffenersWidth, 8.0 * GlobalUnitSystem.Length.In, DoDxfVariable, Location, 68);
        }

        /// <summary>
        /// Upper end of the doubler at its mid-width; Invert mirrors it to the lower end.
        /// </summary>
        xyz GetWeldsWebForDoublersStiffenerInitialPoint(bool Invert)
        {
            var Value = new xyz(-(GetDoublersWidth() / 2.0 + GetSupportPlateTf()),
                                DoublerLength / 2.0);

            if (Invert)
            {
                Value = new xyz(Value.x, -Value.y);
            }

            return Value;
        }

        /// <summary>
        /// Shared target point for the doubler weld symbol and leader, a quarter of the doubler
        /// width beyond its centre, away from the flange.
        /// </summary>
        xyz GetWeldsWebForDoublersStiffenerCommonPoint()
        {
            return new xyz(-(GetDoublersWidth() * 0.75 + GetSupportPlateTf()), 0.0);
        }

        /// <summary>
        /// Leader target one inch beyond the flange half-width and five inches up, clear of the
        /// section outline.
        /// </summary>
        xyz GetWeldsFlangeForDoublersStiffenerCommonPoint()
        {
            return new xyz(-(SupportSectionBf / 2.0 + GlobalUnitSystem.Length.In),
                           5.0 * GlobalUnitSystem.Length.In);
        }

        double GetWeldsFlangeForDoublersStiffenerStartInX()
        {
            return -(GetSupportPlateTw() / 2.0 + TransverseStiffenersTp);
        }

        void GetWeldsFlangeForDoublersStiffenerWeldFullPenetration(IDxf Dxf)
        {
            var Points = new xyz[2];
            Points[0] = new xyz(GetWeldsFlangeForDoublersStiffenerStartInX(), 0.0);
            Points[1] = GetWeldsFlangeForDoublersStiffenerCommonPoint();

            dxfButtWeldBasic(Dxf, Points
                , 0, 40, WeldTypeDraw.FullPenetration);
        }

        /// <summary>
        /// Symbol anchor five inches left of the origin and five inches above the higher stiffener
        /// half-arm; for the lower stiffener it is mirrored below.
        /// </summary>
        xyz GetWeldsForTransverseStiffenerCommonPoint(bool IsTop)
        {
            var Value = new xyz(-5.0 * GlobalUnitSystem.Length.In,
                                Math.Max(RightArm / 2.0, LeftArm / 2.0)
                                + 5.0 * GlobalUnitSystem.Length.In);

            if (!IsTop)
            {
                Value = new xyz(Value.x, -Value.y);
            }

            return Value;
        }

        /// <summary>
        /// The caller first moves the origin to x = -D + tf. When SupportSectionTf equals
        /// GetSupportPlateTf, this x lands at -(tf + L/2), the midpoint of the right stiffener. The
        /// y coordinate is the stiffener's outer face, RightArm/2 + tp/2, negated for the lower
        /// one.
        /// </summary>
        xyz GetWeldsForTransverseStiffenerBeamDistYPoint(bool IsTop)
        {
            var Value = new xyz(SupportSectionD - 2.0 * SupportSectionTf
                                - TransverseStiffenersLength / 2.0,
                                -(TransverseStiffenersTp / 2.0 + RightArm / 2.0));

            if (IsTop)
            {
                Value = new xyz(Value.x, -Value.y);
            }

            return Value;
        }

        xyz[] GetWeldsForTransverseStiffenerBeamDistYPoints(bool IsTop)
        {
            return new xyz[] { GetWeldsForTransverseStiffenerBeamDistYPoint(IsTop),
                GetWeldsForTransverseStiffenerCommonPoint(IsTop) };
        }

        /// <summary>
        /// Point on the left stiffener's outer face, at the translated origin x. For non-centred
        /// members it is shifted by half the difference of arm plus flange thickness. For example,
        /// right 18 + 0.5 and left 16 + 0.5 add +1, and the shift is the same for the top and
        /// bottom points.
        /// </summary>
        xyz GetWeldsForTransverseStiffenerOppositeDistYPoint(bool IsTop)
        {
            double Value = -(LeftArm / 2.0 + TransverseStiffenersTp / 2.0);

            if (IsTop)
            {
                Value = -Value;
            }

            if (!CenteredMembers)
            {
                Value = (RightArm + GetBeamPlateTf()) / 2.0
                        - (LeftArm + GetLeftBeamPlateTf()) / 2.0 + Value;
            }

            return new xyz(0.0, Value);
        }

        /// <summary>
        /// The origin moves to the left stiffener's start so the points computed above line up.
        /// PushAll also undoes SetWeldedProperties.
        /// </summary>
        void DrawWeldsForTransverseStiffenerWelds(IDxf Dxf, bool IsTop)
        {
            Dxf.PushAll();

            Dxf.Translate(-SupportSectionD + GetSupportPlateTf(), 0.0);

            SetWeldedProperties(Dxf);

            if (IsStiffenerFullPenetration())
            {
                dxfButtWeldBasic(Dxf, GetWeldsForTransverseStiffenerBeamDistYPoints(IsTop)
                    , 0, 40, WeldTypeDraw.FullPenetration);
            }
            else
            {
                dxfWeldFilletBasic(Dxf, new xyz[] { GetWeldsForTransverseStiffenerBeamDistYPoint(IsTop),
                            GetWeldsForTransverseStiffenerCommonPoint(IsTop) }, Location,
                                   70, 3);
            }

            if (IsLeftBeamSectionI())
            {
                Dxf.cdxfLeader(new xyz[] { GetWeldsForTransverseStiffenerOppositeDistYPoint(IsTop),
                                GetWeldsForTransverseStiffenerCommonPoint(IsTop) });
            }

            Dxf.PopAll();
        }

        /// <summary>
        /// PushAttrib/PopAttrib restore whatever colour was active before the doubler and stiffener
        /// colours were applied.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushAttrib();

            Dxf.Color(DXF_COLOR_DOUBLERS);

            DrawDoublersPlateTopView(Dxf);

            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            DrawStiffenerPlateTopView(Dxf);

            Dxf.PopAttrib();
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            DrawDimensionTopView(Dxf);
        }

        /// <summary>
        /// The lateral and front plate views draw plates with heavy lines; the attribute scope
        /// limits that width to these plates.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.LineWidth(LineWidth.Heavy);

            Dxf.Color(DXF_COLOR_DOUBLERS);

            DrawDoublersPlateLateralView(Dxf);

            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            DrawStiffenerPlateLateralView(Dxf);

            Dxf.PopAttrib();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {

        }

        /// <summary>
        /// In the lateral view, the support-side layer carries the stiffener welds and then the
        /// doubler web welds.
        /// </summary>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            DrawWeldsForTransverseStiffener(Dxf);
            DrawWeldsWebForDoublersStiffener(Dxf);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            DrawDimensionLateralView(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.LineWidth(LineWidth.Heavy);

            Dxf.Color(DXF_COLOR_DOUBLERS);

            DrawDoublersPlateFrontView(Dxf);

            Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            DrawStiffenerPlateFrontView(Dxf);

            Dxf.PopAttrib();

        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            DrawWeldsFlangeForDoublersStiffener(Dxf);
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            DrawDimensionsFrontView(Dxf);
        }

        /// <summary>
        /// This connector adds no vertical eccentricity to the connection.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        public TColumnPanelZoneDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate) :
            base(BeamPlate, SupportPlate)
        {
        }
    }
}
