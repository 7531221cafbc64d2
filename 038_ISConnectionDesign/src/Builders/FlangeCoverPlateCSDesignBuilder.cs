/*
 * Builds a FlangeCoverPlateCSDesign for a column splice by turning the geometry of one
 * FlangePlateCSJoint into design info objects: top and bottom bolt groups, top and bottom flange
 * plates, both members, the shallower member, derived joint quantities and the optimizable
 * parameters. CreateDesigner is the public entry point. It calls each Create* factory while
 * building the designer, and every factory reads the current state of m_joint. The joint is shared
 * state in both directions. The factories read from it, and the AfterOptimization handler writes
 * plate thickness and bolt row counts back into the same object. Loads, designer, optimizer and
 * design code are passed through to the design object unchanged.
 */
using System;
using MathExtensions;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using ISConnectionDesign.Loads;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.FlangeCoverPlate;
using ISConnectionDesign.IS800_07.DesignCode;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Gathers joint data into design inputs; holds no state of its own beyond the constructor
    /// arguments.
    /// </summary>
    internal class FlangeCoverPlateCSDesignBuilder
    {
        #region Fields

        /// <summary>
        /// Source of every dimension the factories read, and the target that the AfterOptimization
        /// handler writes back to.
        /// </summary>
        private readonly FlangePlateCSJoint m_joint;

        private readonly MemberDesignLoadsM3M2AxConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        /// <summary>
        /// Only ConsiderSlipResistanceAtBeam is read from these parameters, when CreateDesigner
        /// builds the design object.
        /// </summary>
        private readonly DesignParametersIS m_designParameters;

        private int m_location;

        #endregion

        #region Private Methods

        private SectionIInfo GetTopColumnSectionInfo()
        {
            // The top column keeps the flange position stored on the joint.
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        private SectionIInfo GetBottomColumnSectionInfo()
        {
            // The bottom column always uses TopFlange, whatever BottomColumnFlangePosition holds.
            return
                new SectionIInfo(m_joint.BottomColumnSection, BuiltUpIFlangePosition.TopFlange);
        }

        private double GetTopPackingThickness()
        {
            // Half the amount by which the bottom column is deeper, clamped at zero, so the depth
            // difference is split equally between the two flange sides; e.g. bottom d = 400 and
            // top d = 350 give 0.5 * 50 = 25, while a deeper top column gives 0.
            return 0.5 * Math.Max((m_joint.BottomColumnSection.d - m_joint.TopColumnSection.d), 0);
        }

        private double GetBottomPackingThickness()
        {
            // Mirror of the top packing, so at most one of the two packings is non-zero, and both
            // are 0 when the depths are equal; e.g. top d = 400 and bottom d = 350 give 25 here.
            return 0.5 * Math.Max((m_joint.TopColumnSection.d - m_joint.BottomColumnSection.d), 0);
        }

        /// <summary>
        /// Distance between the outermost bolt rows across the splice: both longitudinal edge
        /// distances plus the setback gap; e.g. 40 + 40 + 10 = 90.
        /// </summary>
        private double GetExtremeBoltSpacing()
        {
            // Note. Tengo el Setback en la junta de la interfaz (no se por qué),
            // por lo tanto no se estaba colocando esa distancia donde debía ir.
            //
            return m_joint.TopLongDistToEdge + m_joint.BottomLongDistToEdge + m_joint.Setback;
        }

        /// <summary>
        /// Used as the bigger member depth in the joint additional info.
        /// </summary>
        private double GetBiggerMemberDepth()
        {
            return Math.Max(m_joint.TopColumnSection.d, m_joint.BottomColumnSection.d);
        }

        /// <summary>
        /// Compares the clear depth between flanges (d minus both flange thicknesses) rather than
        /// the overall depth; e.g. d = 300 with 10 and 12 flanges gives 278. Equality goes through
        /// MathEx's tolerance, not exact double comparison.
        /// </summary>
        private bool MembersOfSameSerialSize()
        {
            double tw = m_joint.TopColumnSection.d - m_joint.TopColumnSection.tfTop - m_joint.TopColumnSection.tfBot;
            double bw = m_joint.BottomColumnSection.d - m_joint.BottomColumnSection.tfTop - m_joint.BottomColumnSection.tfBot;
            return MathEx.IsApproximatelyEqual(tw, bw);
        }

        private bool EqualFlangePlatesWidths()
        {
            // Same width formula as GetTopFlangePlateWidth and GetBottomFlangePlateWidth below,
            // applied to both plates and compared within MathEx tolerance.
            double tfw = ((m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH) + 2 * m_joint.TopPlateLeH;
            double bfw = ((m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH) + 2 * m_joint.BottomPlateLeH;
            
            return MathEx.IsApproximatelyEqual(tfw, bfw);
        }

        /// <summary>
        /// Plate width is the bolt column spread plus an edge distance on each side; e.g. 3 columns
        /// at 60 spacing with 40 edge distance give 2 * 60 + 2 * 40 = 200.
        /// </summary>
        private double GetTopFlangePlateWidth()
        {
            return ((m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH) + 2 * m_joint.TopPlateLeH;
        }

        private double GetBottomFlangePlateWidth()
        {
            return ((m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH) + 2 * m_joint.BottomPlateLeH;
           
        }

        private double GetTopInteriorFlangePlateWidth()
        {
            // Half of what is left of the plate width after removing twice the top k distance;
            // e.g. width 200 and kTop 30 give 0.5 * (200 - 60) = 70.
            return (0.5) * (GetTopFlangePlateWidth() - 2 * m_joint.TopColumnSection.kTop);
        }

        /// <summary>
        /// The k value here is read from the bottom column section, as the top variant above reads its own column.
        /// </summary>
        private double GetBottomInteriorFlangePlateWidth()
        {
            return (0.5) * (GetBottomFlangePlateWidth() - 2 * m_joint.BottomColumnSection.kBot);
        }

        /// <summary>
        /// Both bolt groups share the diameter, area and grade of BoltsColumn and differ only in
        /// column count and spacings. Row counts are not passed here; they go in through
        /// CreateOptimizableParameters.
        /// </summary>
        private BoltGroupDesignInfo CreateTopBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopColumnPlateNCol, 
                                           m_joint.BoltsColumn.Diameter, 
                                           m_joint.BoltsColumn.Area, 
                                           m_joint.TopColumnPlateSpaV, 
                                           m_joint.TopColumnPlateSpaH, 
                                           m_joint.BoltsColumn.Grade);
        }

        private BoltGroupDesignInfo CreateBottomBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomColumnPlateNCol, 
                                           m_joint.BoltsColumn.Diameter, 
                                           m_joint.BoltsColumn.Area, 
                                           m_joint.BottomColumnPlateSpaV, 
                                           m_joint.BottomColumnPlateSpaH, 
                                           m_joint.BoltsColumn.Grade);
        }


        /// <summary>
        /// Each horizontal and vertical edge distance is passed twice, as are the hole type and
        /// vertical slot. The third and fourth longitudinal distances are the top and bottom values
        /// in that fixed order, whichever plate is built.
        /// </summary>
        private FlangePlateDesignInfo CreateTopFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(m_joint.PlateMaterial, 
                                             m_joint.TopPlateLeH, 
                                             m_joint.TopPlateLeH, 
                                             m_joint.TopPlateLeV, 
                                             m_joint.TopPlateLeV, 
                                             m_joint.TopLongDistToEdge, 
                                             m_joint.TopLongDistToEdge,
                                             m_joint.TopLongDistToEdge,
                                             m_joint.BottomLongDistToEdge, 
                                             m_joint.TopPlateHoleType,
                                             m_joint.TopPlateVertSlot,
                                             m_joint.TopPlateHoleType,
                                             m_joint.TopPlateVertSlot,
                                             m_joint.HasDoublePlate);
        }

        /// <summary>
        /// Mirrors the top plate with the bottom-side values. It keeps the same top-then-bottom
        /// pair in the third and fourth longitudinal positions, so those two arguments are
        /// identical for both plates.
        /// </summary>
        private FlangePlateDesignInfo CreateBottomFlangePlateDesignInfo()
        {
            return new FlangePlateDesignInfo(m_joint.PlateMaterial, 
                                            m_joint.BottomPlateLeH, 
                                            m_joint.BottomPlateLeH, 
                                            m_joint.BottomPlateLeV, 
                                            m_joint.BottomPlateLeV, 
                                            m_joint.BottomLongDistToEdge, 
                                            m_joint.BottomLongDistToEdge,
                                            m_joint.TopLongDistToEdge,
                                            m_joint.BottomLongDistToEdge, 
                                            m_joint.BottomPlateHoleType,
                                            m_joint.BottomPlateVertSlot,
                                            m_joint.BottomPlateHoleType,
                                            m_joint.BottomPlateVertSlot,
                                            m_joint.HasDoublePlate);
        }

        private MemberSpliceDesignInfo CreateTopMemberDesignInfo()
        {
            SectionDimensionsInfo dimInfo = new SectionDimensionsInfo();
            SectionPropertiesInfo propInfo = new SectionPropertiesInfo();

            if (m_joint.TopColumnSection.Shape == SectionShapes.I)
            {
                SectionIInfo iInfo = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);

                dimInfo = new SectionDimensionsInfo(
                                        iInfo.d,
                                        iInfo.bfTop,
                                        iInfo.bfBot,
                                        iInfo.tfTop,
                                        iInfo.tfBot,
                                        iInfo.kTop,
                                        iInfo.kBot,
                                        iInfo.k1,
                                        iInfo.tw,
                                        iInfo.T);

                propInfo = new SectionPropertiesInfo(
                                        SectionShapes.I,
                                        iInfo.Area,
                                        iInfo.Ixx,
                                        iInfo.Iyy,
                                        iInfo.SxxTop,
                                        iInfo.SxxBot,
                                        iInfo.SyyTop,
                                        iInfo.SyyBot,
                                        iInfo.Zxx,
                                        iInfo.Zyy);

            }
            else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_CIRC)
            {
                // A circular hollow section has one value for each pair, so it fills both the top
                // and bottom slots; tw fills both the k1 and tw positions. The last value is d -
                // 2k; e.g. d = 300 and k = 15 give 270.
                dimInfo = new SectionDimensionsInfo(
                                        m_joint.TopColumnSection.d,
                                        m_joint.TopColumnSection.bf,
                                        m_joint.TopColumnSection.bf,
                                        m_joint.TopColumnSection.tf,
                                        m_joint.TopColumnSection.tf,
                                        m_joint.TopColumnSection.k,
                                        m_joint.TopColumnSection.k,
                                        m_joint.TopColumnSection.tw,
                                        m_joint.TopColumnSection.tw,
                                        m_joint.TopColumnSection.d - 2 * m_joint.TopColumnSection.k);

                // The single Sxx and Syy each fill both the top and bottom modulus slots.
                propInfo = new SectionPropertiesInfo(
                                        SectionShapes.HSS_CIRC,
                                        m_joint.TopColumnSection.Area,
                                        m_joint.TopColumnSection.Ixx,
                                        m_joint.TopColumnSection.Iyy,
                                        m_joint.TopColumnSection.Sxx,
                                        m_joint.TopColumnSection.Sxx,
                                        m_joint.TopColumnSection.Syy,
                                        m_joint.TopColumnSection.Syy,
                                        m_joint.TopColumnSection.Zxx,
                                        m_joint.TopColumnSection.Zyy);
            }

            // Hole type, vertical slot and setback come from joint-wide column fields, so both
            // members always get the same values.
            return new MemberSpliceDesignInfo(m_joint.TopColumnMaterial, 
                                              dimInfo,
                                              propInfo,
                                              m_joint.ColumnHoleType,
                                              m_joint.ColumnVertSlot, 
                                              m_joint.Setback);
        }

        /// <summary>
        /// Same construction as CreateTopMemberDesignInfo, using the bottom column's section,
        /// flange position and material.
        /// </summary>
        private MemberSpliceDesignInfo CreateBottomMemberDesignInfo()
        {
            SectionDimensionsInfo dimInfo = new SectionDimensionsInfo();
            SectionPropertiesInfo propInfo = new SectionPropertiesInfo();

            if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
            {
                SectionIInfo iInfo = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);

                dimInfo = new SectionDimensionsInfo(
                                        iInfo.d,
                                        iInfo.bfTop,
                                        iInfo.bfBot,
                                        iInfo.tfTop,
                                        iInfo.tfBot,
                                        iInfo.kTop,
                                        iInfo.kBot,
                                        iInfo.k1,
                                        iInfo.tw,
                                        iInfo.T);

                propInfo = new SectionPropertiesInfo(
                                        SectionShapes.I,
                                        iInfo.Area,
                                        iInfo.Ixx,
                                        iInfo.Iyy,
                                        iInfo.SxxTop,
                                        iInfo.SxxBot,
                                        iInfo.SyyTop,
                                        iInfo.SyyBot,
                                        iInfo.Zxx,
                                        iInfo.Zyy);

            }
            else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_CIRC)
            {
                dimInfo = new SectionDimensionsInfo(
                                        m_joint.BottomColumnSection.d,
                                        m_joint.BottomColumnSection.bf,
                                        m_joint.BottomColumnSection.bf,
                                        m_joint.BottomColumnSection.tf,
                                        m_joint.BottomColumnSection.tf,
                                        m_joint.BottomColumnSection.k,
                                        m_joint.BottomColumnSection.k,
                                        m_joint.BottomColumnSection.tw,
                                        m_joint.BottomColumnSection.tw,
                                        m_joint.BottomColumnSection.d - 2 * m_joint.BottomColumnSection.k);

                propInfo = new SectionPropertiesInfo(
                                        SectionShapes.HSS_CIRC,
                                        m_joint.BottomColumnSection.Area,
                                        m_joint.BottomColumnSection.Ixx,
                                        m_joint.BottomColumnSection.Iyy,
                                        m_joint.BottomColumnSection.Sxx,
                                        m_joint.BottomColumnSection.Sxx,
                                        m_joint.BottomColumnSection.Syy,
                                        m_joint.BottomColumnSection.Syy,
                                        m_joint.BottomColumnSection.Zxx,
                                        m_joint.BottomColumnSection.Zyy);
            }

            return new MemberSpliceDesignInfo(m_joint.BottomColumnMaterial, 
                                              dimInfo,
                                              propInfo,
                                              m_joint.ColumnHoleType, 
                                              m_joint.ColumnVertSlot, 
                                              m_joint.Setback);
        }

        /// <summary>
        /// Picks the weaker member by depth alone. Top is chosen only when it is shallower beyond
        /// MathEx tolerance, so equal depths select the bottom column. The chosen section is
        /// converted as in the member factories, with defaults kept for other shapes.
        /// </summary>
        private WeakerMemberDesignInfo CreateWeakerMemberDesignInfo()
        {
            SectionDimensionsInfo dimInfo = new SectionDimensionsInfo();
            SectionPropertiesInfo propInfo = new SectionPropertiesInfo();

            // e.g. top d = 350 and bottom d = 400 select the top column; 400 against 400 falls to
            // the else branch.
            if (MathEx.IsLessThan(m_joint.TopColumnSection.d, m_joint.BottomColumnSection.d))
            {
                if (m_joint.TopColumnSection.Shape == SectionShapes.I)
                {
                    SectionIInfo iInfo = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);

                    dimInfo = new SectionDimensionsInfo(
                                            iInfo.d,
                                            iInfo.bfTop,
                                            iInfo.bfBot,
                                            iInfo.tfTop,
                                            iInfo.tfBot,
                                            iInfo.kTop,
                                            iInfo.kBot,
                                            iInfo.k1,
                                            iInfo.tw,
                                            iInfo.T);

                    propInfo = new SectionPropertiesInfo(
                                            SectionShapes.I,
                                            iInfo.Area,
                                            iInfo.Ixx,
                                            iInfo.Iyy,
                                            iInfo.SxxTop,
                                            iInfo.SxxBot,
                                            iInfo.SyyTop,
                                            iInfo.SyyBot,
                                            iInfo.Zxx,
                                            iInfo.Zyy);

                }
                else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS_CIRC)
                {
                    dimInfo = new SectionDimensionsInfo(
                                            m_joint.TopColumnSection.d,
                                            m_joint.TopColumnSection.bf,
                                            m_joint.TopColumnSection.bf,
                                            m_joint.TopColumnSection.tf,
                                            m_joint.TopColumnSection.tf,
                                            m_joint.TopColumnSection.k,
                                            m_joint.TopColumnSection.k,
                                            m_joint.TopColumnSection.tw,
                                            m_joint.TopColumnSection.tw,
                                            m_joint.TopColumnSection.d - 2 * m_joint.TopColumnSection.k);

                    propInfo = new SectionPropertiesInfo(
                                            SectionShapes.HSS_CIRC,
                                            m_joint.TopColumnSection.Area,
                                            m_joint.TopColumnSection.Ixx,
                                            m_joint.TopColumnSection.Iyy,
                                            m_joint.TopColumnSection.Sxx,
                                            m_joint.TopColumnSection.Sxx,
                                            m_joint.TopColumnSection.Syy,
                                            m_joint.TopColumnSection.Syy,
                                            m_joint.TopColumnSection.Zxx,
                                            m_joint.TopColumnSection.Zyy);
                }

                // The material follows the selected column, so the weaker member is judged with
                // its own material.
                return new WeakerMemberDesignInfo(m_joint.TopColumnMaterial, dimInfo, propInfo);
            }
            else
            {
                if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
                {
                    // This branch always uses TopFlange rather than BottomColumnFlangePosition,
                    // unlike CreateBottomMemberDesignInfo.
                    SectionIInfo iInfo = new SectionIInfo(m_joint.BottomColumnSection, BuiltUpIFlangePosition.TopFlange);

                    dimInfo = new SectionDimensionsInfo(
                                            iInfo.d,
                                            iInfo.bfTop,
                                            iInfo.bfBot,
                                            iInfo.tfTop,
                                            iInfo.tfBot,
                                            iInfo.kTop,
                                            iInfo.kBot,
                                            iInfo.k1,
                                            iInfo.tw,
                                            iInfo.T);

                    propInfo = new SectionPropertiesInfo(
                                            SectionShapes.I,
                                            iInfo.Area,
                                            iInfo.Ixx,
                                            iInfo.Iyy,
                                            iInfo.SxxTop,
                                            iInfo.SxxBot,
                                            iInfo.SyyTop,
                                            iInfo.SyyBot,
                                            iInfo.Zxx,
                                            iInfo.Zyy);

                }
                else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS_CIRC)
                {
                    dimInfo = new SectionDimensionsInfo(
                                            m_joint.BottomColumnSection.d,
                                            m_joint.BottomColumnSection.bf,
                                            m_joint.BottomColumnSection.bf,
                                            m_joint.BottomColumnSection.tf,
                                            m_joint.BottomColumnSection.tf,
                                            m_joint.BottomColumnSection.k,
                                            m_joint.BottomColumnSection.k,
                                            m_joint.BottomColumnSection.tw,
                                            m_joint.BottomColumnSection.tw,
                                            m_joint.BottomColumnSection.d - 2 * m_joint.BottomColumnSection.k);

                    propInfo = new SectionPropertiesInfo(
                                            SectionShapes.HSS_CIRC,
                                            m_joint.BottomColumnSection.Area,
                                            m_joint.BottomColumnSection.Ixx,
                                            m_joint.BottomColumnSection.Iyy,
                                            m_joint.BottomColumnSection.Sxx,
                                            m_joint.BottomColumnSection.Sxx,
                                            m_joint.BottomColumnSection.Syy,
                                            m_joint.BottomColumnSection.Syy,
                                            m_joint.BottomColumnSection.Zxx,
                                            m_joint.BottomColumnSection.Zyy);
                }

                return new WeakerMemberDesignInfo(m_joint.BottomColumnMaterial, dimInfo, propInfo);
            }
        }



        /// <summary>
        /// Collects values derived from both columns and both plates; each helper only reads the
        /// joint, so the order of these calls does not affect the result.
        /// </summary>
        private FlangeSpliceJointAdditionalInfo CreateJointAdditionalDesignInfo()
        {
            double TopPackingThickness = GetTopPackingThickness();
            double bottomacking = GetBottomPackingThickness();
            double extremeBoltSpacing = GetExtremeBoltSpacing(); 
            double biggerMemberDepth = GetBiggerMemberDepth();
            double topInteriorPlateWidth = GetTopInteriorFlangePlateWidth();
            double bottomInteriorPlateWidth = GetBottomInteriorFlangePlateWidth();
            bool isMembersOfSameSerialSize = MembersOfSameSerialSize();

            return new FlangeSpliceJointAdditionalInfo(TopPackingThickness, 
                                                       bottomacking, 
                                                       extremeBoltSpacing,
                                                       biggerMemberDepth,
                                                       topInteriorPlateWidth,
                                                       bottomInteriorPlateWidth,
                                                       isMembersOfSameSerialSize);
        }

        /// <summary>
        /// Values the optimizer may change: the joint's single plate thickness fills both thickness
        /// arguments, followed by the bottom row count and then the top row count. The
        /// AfterOptimization handler in CreateDesigner writes the results back.
        /// </summary>
        private FlangeCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new FlangeCoverPlateOptimizableDesignInfo(m_joint.PlateThickness,
                                                             m_joint.PlateThickness,
                                                             m_joint.BottomColumnPlateNrow,
                                                             m_joint.TopColumnPlateNrow);
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Only stores references; nothing is checked here, so a null joint surfaces when
        /// CreateDesigner first reads it.
        /// </summary>
        public FlangeCoverPlateCSDesignBuilder(FlangePlateCSJoint joint,
                                               MemberDesignLoadsM3M2AxConnectionsIS loads,
                                               ConnectionDesigner designer,
                                               SteelFrameConnectionOptimizer optimizer,
                                               DesignCodeIS designCode,
                                               DesignParametersIS designParameters,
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
        #endregion

        /// <summary>
        /// Each call builds a new design object from the joint's current values and attaches a new
        /// handler to it. After an optimization has written back, a later call therefore starts
        /// from the updated thickness and row counts.
        /// </summary>
        public FlangeCoverPlateCSDesign CreateDesigner()
        {
            var designer =
            new FlangeCoverPlateCSDesign(m_loads,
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
                                         m_designParameters.ConsiderSlipResistanceAtBeam);
            // The anonymous method captures both the local designer and m_joint, so it copies that
            // design object's results into the joint whenever that object raises
            // AfterOptimization.
            designer.AfterOptimization += delegate()
                                          {
                                              // One thickness is written back for the joint,
                                              // matching CreateOptimizableParameters, which passes
                                              // the joint's single thickness for both plates.
                                              m_joint.PlateThickness = designer.PlateThickness;
                                              m_joint.TopColumnPlateNrow = designer.TopBoltsRows;
                                              m_joint.BottomColumnPlateNrow = designer.BottomBoltsRows;
                                          };

            return designer;
        }
    }
}
