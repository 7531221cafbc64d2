/*
 * Collects the geometry, bolt, material and section data of a flange cover plate column splice
 * from the joint and builds the EN flange cover plate design from them. Each helper reads the
 * joint afresh, so the info objects reflect the joint's state at the moment CreateDesigner runs.
 * Several values are derived rather than copied: the packing from the difference in column depths,
 * the plate widths from bolt columns, spacing and edge distances, and the weaker member from the
 * smaller depth. After optimization, a handler writes the chosen plate thickness and bolt row
 * counts back into the joint, so building a design also makes the joint change later.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.Connections;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design;
using ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate;
using ENConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint and the design services. It turns the joint's top and bottom column data
    /// into the separate info objects that the FlangeCoverPlateCSDesign constructor takes.
    /// </summary>
    internal class FlangeCoverPlateCSDesignBuilder
    {
        /// <summary>
        /// Read by every helper below, and written back to by the AfterOptimization handler set up
        /// in CreateDesigner.
        /// </summary>
        private readonly FlangePlateCSJoint m_joint;
        private readonly MemberDesignLoadsMomentConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly DesignParametersEN m_designParameters;

        private int m_location;

        private SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        private SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Packing is needed on the top side only when the bottom column is deeper, and it fills
        /// half the depth difference on each flange. For example, a bottom d of 310 and a top d of
        /// 260 give 0.5 * 50 = 25, and the matching bottom packing is 0.
        /// </summary>
        private double GetTopPackingThickness()
        {
            return 0.5 * Math.Max(m_joint.BottomColumnSection.d - m_joint.TopColumnSection.d, 0.0);
        }

        private double GetBottomPackingThickness()
        {
            return 0.5 * Math.Max(m_joint.TopColumnSection.d - m_joint.BottomColumnSection.d, 0.0);
        }

        /// <summary>
        /// At most one of the two packings is nonzero, so the maximum is whichever side carries
        /// packing. Equal depths give 0.
        /// </summary>
        private double GetFlangeTotalPackingThickness()
        {
            return Math.Max(GetTopPackingThickness(), GetBottomPackingThickness());
        }

        /// <summary>
        /// Spans both longitudinal edge distances plus the setback between the column ends. For
        /// example, 40 + 40 + 10 gives 90.
        /// </summary>
        private double GetExtremeBoltSpacing()
        {
            return m_joint.TopLongDistToEdge + m_joint.BottomLongDistToEdge + m_joint.Setback;
        }

        private double GetBiggerMemberDepth()
        {
            return Math.Max(m_joint.TopColumnSection.d, m_joint.BottomColumnSection.d);
        }

        /// <summary>
        /// Compares the clear depth between the flanges (d minus both flange thicknesses) within
        /// MathEx tolerance. For example, 300 - 15 - 15 = 270 and 310 - 20 - 20 = 270 count as the
        /// same serial size even though the overall depths differ.
        /// </summary>
        private bool MembersOfSameSerialSize()
        {
            var h1 = m_joint.TopColumnSection.d - m_joint.TopColumnSection.tfTop - m_joint.TopColumnSection.tfBot;
            var h2 = m_joint.BottomColumnSection.d - m_joint.BottomColumnSection.tfTop - m_joint.BottomColumnSection.tfBot;

            return MathEx.IsApproximatelyEqual(h1, h2);
        }

        private bool EqualFlangePlatesWidths()
        {
            var b1 = (m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH + 2.0 * m_joint.TopPlateLeH;
            var b2 = (m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH + 2.0 * m_joint.BottomPlateLeH;

            return MathEx.IsApproximatelyEqual(b1, b2);
        }

        /// <summary>
        /// Plate width is the bolt spread across the columns plus one horizontal edge distance on
        /// each side. For example, 2 columns at 100 spacing with a 40 edge give 1 * 100 + 2 * 40 =
        /// 180. A single column gives just twice the edge distance.
        /// </summary>
        private double GetTopFlangePlateWidth()
        {
            return (m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH + 2.0 * m_joint.TopPlateLeH;
        }

        private double GetBottomFlangePlateWidth()
        {
            return (m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH + 2.0 * m_joint.BottomPlateLeH;
        }

        /// <summary>
        /// Half of what remains of the plate width after removing 2k from the top column section.
        /// For example, a width of 180 and a kTop of 30 give 0.5 * (180 - 60) = 60.
        /// </summary>
        private double GetTopInteriorFlangePlateWidth()
        {
            return 0.5 * (GetTopFlangePlateWidth() - 2.0 * m_joint.TopColumnSection.kTop);
        }

        private double GetBottomInteriorFlangePlateWidth()
        {
            // This reads kBot from the bottom column section.
            return 0.5 * (GetBottomFlangePlateWidth() - 2.0 * m_joint.BottomColumnSection.kBot);
        }

        /// <summary>
        /// Both bolt groups take diameter, thread pitch, grade and slip class from the same
        /// BoltsColumn. Only the column count and the spacings differ per side. Row counts are not
        /// passed here and go through the optimizable parameters instead.
        /// </summary>
        private BoltGroupDesignInfo CreateTopBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(
                m_joint.TopColumnPlateNCol,
                m_joint.BoltsColumn.Diameter,
                m_joint.BoltsColumn.PitchOfThread,
                m_joint.TopColumnPlateSpaV,
                m_joint.TopColumnPlateSpaH,
                m_joint.BoltsColumn.Grade,
                m_joint.BoltsColumn.SlipClass);
        }

        private BoltGroupDesignInfo CreateBottomBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(
                m_joint.BottomColumnPlateNCol,
                m_joint.BoltsColumn.Diameter,
                m_joint.BoltsColumn.PitchOfThread,
                m_joint.BottomColumnPlateSpaV,
                m_joint.BottomColumnPlateSpaH,
                m_joint.BoltsColumn.Grade,
                m_joint.BoltsColumn.SlipClass);
        }

        /// <summary>
        /// The horizontal and vertical edge distances, hole type and slot are each passed twice
        /// with the same top values. The last two longitudinal distances are the top and bottom
        /// ones in that order, the same pair the bottom plate info passes.
        /// </summary>
        private FlangePlateDesignInfo CreateTopFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.TopPlateLeH, m_joint.TopPlateLeH, m_joint.TopPlateLeV, m_joint.TopPlateLeV,
                m_joint.TopLongDistToEdge, m_joint.TopLongDistToEdge, m_joint.TopLongDistToEdge, m_joint.BottomLongDistToEdge,
                m_joint.TopPlateHoleType, m_joint.TopPlateVertSlot, m_joint.TopPlateHoleType, m_joint.TopPlateVertSlot,
                m_joint.HasDoublePlate);
        }

        /// <summary>
        /// Mirrors the top plate info with the bottom values. The last two longitudinal distances
        /// are still ordered top then bottom.
        /// </summary>
        private FlangePlateDesignInfo CreateBottomFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(
                m_joint.PlateMaterial,
                m_joint.BottomPlateLeH, m_joint.BottomPlateLeH, m_joint.BottomPlateLeV, m_joint.BottomPlateLeV,
                m_joint.BottomLongDistToEdge, m_joint.BottomLongDistToEdge, m_joint.TopLongDistToEdge, m_joint.BottomLongDistToEdge,
                m_joint.BottomPlateHoleType, m_joint.BottomPlateVertSlot, m_joint.BottomPlateHoleType, m_joint.BottomPlateVertSlot,
                m_joint.HasDoublePlate);
        }

        private MemberSpliceDesignInfo CreateTopMemberDesignInfo()
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();
            if (m_joint.TopColumnSection.Shape == SectionShapes.I)
            {
                var sectionInfo = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
                sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            }
            else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_RECT)
            {
                var sectionInfo = m_joint.TopColumnSection;
                sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bf, sectionInfo.bf, sectionInfo.tf, sectionInfo.tf, sectionInfo.k, sectionInfo.k, sectionInfo.tw, sectionInfo.tw, sectionInfo.d - 2 * sectionInfo.k);
                sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.Sxx, sectionInfo.Sxx, sectionInfo.Syy, sectionInfo.Syy, sectionInfo.Zxx, sectionInfo.Zyy);
            }

            // Hole type, slot and setback come from joint-wide column settings, so the top and
            // bottom member infos differ only in material and section.
            return new MemberSpliceDesignInfo(
                m_joint.TopColumnMaterial,
                sectionDimensions,
                sectionProperties,
                m_joint.ColumnHoleType,
                m_joint.ColumnVertSlot,
                m_joint.Setback);
        }

        /// <summary>
        /// Same construction as the top member info, using the bottom column's section, flange
        /// position and material.
        /// </summary>
        private MemberSpliceDesignInfo CreateBottomMemberDesignInfo()
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();
            if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
            {
                var sectionInfo = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
                sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
            }
            else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_RECT)
            {
                var sectionInfo = m_joint.BottomColumnSection;
                sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bf, sectionInfo.bf, sectionInfo.tf, sectionInfo.tf, sectionInfo.k, sectionInfo.k, sectionInfo.tw, sectionInfo.tw, sectionInfo.d - 2 * sectionInfo.k);
                sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.Sxx, sectionInfo.Sxx, sectionInfo.Syy, sectionInfo.Syy, sectionInfo.Zxx, sectionInfo.Zyy);
            }

            return new MemberSpliceDesignInfo(
                m_joint.BottomColumnMaterial,
                sectionDimensions,
                sectionProperties,
                m_joint.ColumnHoleType,
                m_joint.ColumnVertSlot,
                m_joint.Setback);
        }

        /// <summary>
        /// The top column is taken as weaker only when its depth is less than the bottom's beyond
        /// MathEx tolerance. Equal depths fall to the bottom column. Only depth decides the choice;
        /// material and area are not compared.
        /// </summary>
        private WeakerMemberDesignInfo CreateWeakerMemberDesignInfo()
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();
            if (MathEx.IsLessThan(m_joint.TopColumnSection.d, m_joint.BottomColumnSection.d))
            {
                if (m_joint.TopColumnSection.Shape == SectionShapes.I)
                {
                    var sectionInfo = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
                    sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                    sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
                }
                else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_RECT)
                {
                    var sectionInfo = m_joint.TopColumnSection;
                    sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bf, sectionInfo.bf, sectionInfo.tf, sectionInfo.tf, sectionInfo.k, sectionInfo.k, sectionInfo.tw, sectionInfo.tw, sectionInfo.d - 2 * sectionInfo.k);
                    sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.Sxx, sectionInfo.Sxx, sectionInfo.Syy, sectionInfo.Syy, sectionInfo.Zxx, sectionInfo.Zyy);
                }
                return new WeakerMemberDesignInfo(
                    m_joint.TopColumnMaterial,
                    sectionDimensions,
                    sectionProperties);
            }
            else
            {
                if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
                {
                    var sectionInfo = new SectionIInfo(m_joint.BottomColumnSection, BuiltUpIFlangePosition.TopFlange);
                    sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                    sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
                }
                else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_RECT)
                {
                    var sectionInfo = m_joint.BottomColumnSection;
                    sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bf, sectionInfo.bf, sectionInfo.tf, sectionInfo.tf, sectionInfo.k, sectionInfo.k, sectionInfo.tw, sectionInfo.tw, sectionInfo.d - 2 * sectionInfo.k);
                    sectionProperties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.Iyy, sectionInfo.Sxx, sectionInfo.Sxx, sectionInfo.Syy, sectionInfo.Syy, sectionInfo.Zxx, sectionInfo.Zyy);
                }
                return new WeakerMemberDesignInfo(
                    m_joint.BottomColumnMaterial,
                    sectionDimensions,
                    sectionProperties);
            }
        }

        /// <summary>
        /// Every value here is recomputed from the joint on each call. Nothing is cached between
        /// calls.
        /// </summary>
        private FlangeSpliceJointAdditionalInfo CreateJointAdditionalDesignInfo()
        {
            return new FlangeSpliceJointAdditionalInfo(
                GetFlangeTotalPackingThickness(),
                GetExtremeBoltSpacing(),
                GetBiggerMemberDepth(),
                GetTopInteriorFlangePlateWidth(),
                GetBottomInteriorFlangePlateWidth(),
                MembersOfSameSerialSize());
        }

        /// <summary>
        /// The one joint PlateThickness seeds both thickness arguments. The bottom row count comes
        /// before the top row count in the argument order.
        /// </summary>
        private FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new FlangeCoverPlateOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.PlateThickness,
                m_joint.BottomColumnPlateNrow,
                m_joint.TopColumnPlateNrow);
        }

        /// <summary>
        /// Stores each argument as given, with no checks.
        /// </summary>
        public FlangeCoverPlateCSDesignBuilder(
            FlangePlateCSJoint joint,
            MemberDesignLoadsMomentConnectionsEN loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCode,
            DesignParametersEN designParameters,
            int location)
        {
            m_joint = joint;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Builds every info object from the joint's current values. Each call creates a new design
        /// with its own handler.
        /// </summary>
        public FlangeCoverPlateCSDesign CreateDesigner()
        {
            FlangeCoverPlateCSDesign designer = new FlangeCoverPlateCSDesign(
                m_loads,
                m_designer,
                m_optimizer,
                m_designCode,
                CreateTopBoltGroupDesignInfo(),
                CreateBottomBoltGroupDesignInfo(),
                CreateTopFlangePlateDesignInfo(),
                CreateBottomFlangePlateDesignInfo(),
                CreateTopMemberDesignInfo(),
                CreateBottomMemberDesignInfo(),
                CreateWeakerMemberDesignInfo(),
                CreateJointAdditionalDesignInfo(),
                CreateOptimizableParameters(),
                m_designParameters);
            // The lambda captures both this design and the joint. Whenever the design raises
            // AfterOptimization, the joint takes its optimized plate thickness and bolt rows. One
            // PlateThickness is written back because the joint holds only one.
            designer.AfterOptimization += () =>
            {
                m_joint.PlateThickness = designer.PlateThickness;
                m_joint.TopColumnPlateNrow = designer.TopBoltsRows;
                m_joint.BottomColumnPlateNrow = designer.BottomBoltsRows;
            };
            // The design is returned without being run or optimized here.
            return designer;
        }
    }
}
