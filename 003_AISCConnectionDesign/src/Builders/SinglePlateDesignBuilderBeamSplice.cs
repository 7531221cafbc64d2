/*
 * Turns the state of a beam splice shear plate joint into the input records that
 * WebPlateBSDesignAISC needs, and writes the optimized sizes back into the joint. The constructor
 * only stores the joint, loads, designer, optimizer, design code and parameters. CreateDesigner
 * then calls the private Create helpers, each reading the current joint values for the left or
 * right beam, its web plate and its bolt group, plus the quantities the optimizer may vary and the
 * geometric limits. The AfterOptimization callback writes plate thickness, bolt rows and columns,
 * weld values and, when both beams are welded, plate lengths back into m_joint.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.WebSplicePlate;

using Joint = ConnectionDesignFramework.Joint;

namespace AISCConnectionDesign.Builders
{
    internal class SinglePlateDesignBuilderBeamSplice
    {
        /// <summary>
        /// Its members are read by every Create helper when CreateDesigner runs and are written by
        /// the AfterOptimization callback.
        /// </summary>
        Joint.BSShearPlateJoint m_joint = null;

        readonly ConnectionDesigner m_designer = null;
        readonly SteelFrameConnectionOptimizer m_optimizer = null;

        /// <summary>
        /// Design loads passed unchanged to WebPlateBSDesignAISC, together with the designer,
        /// optimizer, code and parameters.
        /// </summary>
        readonly AISCConnectionDesign.Loads.SupportBeamDesignLoadsSinglePlateAISC m_loads = null;

        readonly AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC m_designCode = null;
        readonly Joint.DesignParametersAISC m_designParameters = null;

        int m_location = 0;
        /// <summary>
        /// Subtracts the bolt pattern height and the top edge distance from the plate length,
        /// giving the distance from the lowest row to the plate's bottom edge. Example: length 12,
        /// 4 rows at spacing 3 and top edge 1.5 give 12 - 9 - 1.5 = 1.5. A single row makes the
        /// pattern height zero.
        /// </summary>
        private double GetLeftPlateBottomVerticalEdgeDistance()
        {
            return  m_joint.PlateLongitudinalDimension - (m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV - m_joint.LeftPlateBeamLeV;
        }
        private double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV - m_joint.RightPlateBeamLeV;
        }
        /// <summary>
        /// Adds the joint's top-edge distance for the left beam to the plate's top vertical edge
        /// distance; MemberDesignInfo receives the sum as the left beam's edge distance.
        /// </summary>
        private double GetLeftBeamVerticalEdgeDistance()
        {
            return m_joint.LeftDistTopEdge + m_joint.LeftPlateBeamLeV;
        }
        private double GetRightBeamVerticalEdgeDistance()
        {
            return m_joint.RightDistTopEdge + m_joint.RightPlateBeamLeV;
        }
        /// <summary>
        /// Fetches six limits through out parameters and passes them on in the same order, so the
        /// two signatures must stay aligned.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            m_joint.GetLimits(out double leftMin, out double rightMin, out double topMin, out double bottomMin, out double leftMax, out double rightMax);
            return new RGeometricLimits(leftMin, rightMin, topMin, bottomMin, leftMax, rightMax);
        }
        private MemberDesignInfo CreateLeftBeamIDesignInfo()
        {
            MemberDesignInfo memberinfo = default(MemberDesignInfo);
            if (m_joint.LeftBeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo sectioninfo = new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);

                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(sectioninfo.d, sectioninfo.bfTop, sectioninfo.bfBot, sectioninfo.tfTop, sectioninfo.tfBot, sectioninfo.kTop, sectioninfo.kBot, sectioninfo.k1, sectioninfo.tw, sectioninfo.T);
                SectionPropertiesInfo propertyinfo = new SectionPropertiesInfo(SectionShapes.I, sectioninfo.Area, sectioninfo.Ixx, sectioninfo.SxxTop, sectioninfo.SxxBot, sectioninfo.SyyTop, sectioninfo.SyyBot, sectioninfo.Zxx, sectioninfo.Zyy);

                memberinfo = new MemberDesignInfo(m_joint.LeftBeamMaterial, dimensions, propertyinfo, m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot, m_joint.Setback, GetLeftBeamVerticalEdgeDistance());
            }
            else if (m_joint.LeftBeamSection.Shape == SectionShapes.WT)
            {
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(m_joint.LeftBeamSection.d, m_joint.LeftBeamSection.bf, m_joint.LeftBeamSection.bf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.tf, m_joint.LeftBeamSection.k, m_joint.LeftBeamSection.k, m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.tw, m_joint.LeftBeamSection.d - 2 * m_joint.LeftBeamSection.k);
                SectionPropertiesInfo propertyinfo = new SectionPropertiesInfo(SectionShapes.WT, m_joint.LeftBeamSection.Area, m_joint.LeftBeamSection.Ixx, m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Sxx, m_joint.LeftBeamSection.Syy, m_joint.LeftBeamSection.Syy, m_joint.LeftBeamSection.Zxx, m_joint.LeftBeamSection.Zyy);

                memberinfo = new MemberDesignInfo(m_joint.LeftBeamMaterial, dimensions, propertyinfo, m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot, m_joint.Setback, GetLeftBeamVerticalEdgeDistance());
            }
            return memberinfo;
        }
        /// <summary>
        /// Mirrors the left-beam builder using the right beam's section, flange position, material,
        /// hole type, slot and edge distance; the setback is shared by both sides.
        /// </summary>
        private MemberDesignInfo CreateRightBeamIDesignInfo()
        {
            MemberDesignInfo memberinfo = default(MemberDesignInfo);
            if (m_joint.RightBeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo sectioninfo = new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);

                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(sectioninfo.d, sectioninfo.bfTop, sectioninfo.bfBot, sectioninfo.tfTop, sectioninfo.tfBot, sectioninfo.kTop, sectioninfo.kBot, sectioninfo.k1, sectioninfo.tw, sectioninfo.T);
                SectionPropertiesInfo propertyinfo = new SectionPropertiesInfo(SectionShapes.I, sectioninfo.Area, sectioninfo.Ixx, sectioninfo.SxxTop, sectioninfo.SxxBot, sectioninfo.SyyTop, sectioninfo.SyyBot, sectioninfo.Zxx, sectioninfo.Zyy);

                memberinfo = new MemberDesignInfo(m_joint.RightBeamMaterial, dimensions, propertyinfo, m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot, m_joint.Setback, GetRightBeamVerticalEdgeDistance());
            }
            else if (m_joint.RightBeamSection.Shape == SectionShapes.WT)
            {
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(m_joint.RightBeamSection.d, m_joint.RightBeamSection.bf, m_joint.RightBeamSection.bf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.tf, m_joint.RightBeamSection.k, m_joint.RightBeamSection.k, m_joint.RightBeamSection.tw, m_joint.RightBeamSection.tw, m_joint.RightBeamSection.d - 2 * m_joint.RightBeamSection.k);
                SectionPropertiesInfo propertyinfo = new SectionPropertiesInfo(SectionShapes.WT, m_joint.RightBeamSection.Area, m_joint.RightBeamSection.Ixx, m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Sxx, m_joint.RightBeamSection.Syy, m_joint.RightBeamSection.Syy, m_joint.RightBeamSection.Zxx, m_joint.RightBeamSection.Zyy);

                memberinfo = new MemberDesignInfo(m_joint.RightBeamMaterial, dimensions, propertyinfo, m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot, m_joint.Setback, GetRightBeamVerticalEdgeDistance());
            }
            return memberinfo;
        }
        /// <summary>
        /// Bolted connections pass the plate's top and computed bottom vertical edge distances, the
        /// horizontal edge distance and the hole data. Welded ones pass the bottom edge distance,
        /// the top edge distance, the plate width less half the setback, the user length, the weld
        /// and a fixed WindowDown fillet arrangement. Example: width 6 and setback 1 pass 5.5. Both
        /// branches compute the bottom edge distance from the bolt rows.
        /// </summary>
        private WebPlateDesignInfo CreateLeftWebPlateDesignInfo()
        {
            if (m_joint.LeftBeamConnectionType == ConnectionTypes.Bolted)
            {
                return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                              m_joint.LeftPlateBeamLeV,
                                              GetLeftPlateBottomVerticalEdgeDistance(),
                                              m_joint.LeftPlateBeamLeH,
                                              m_joint.DistTopEdge, 0,
                                              m_joint.LeftPlateBeamHoleType,
                                              m_joint.LeftPlateBeamVertSlot,
                                              m_joint.PosOfConnection,
                                              m_joint.DoublePlate,
                                              m_joint.ShearSplicePlateType);
            }
            else
            {
                return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                              GetLeftPlateBottomVerticalEdgeDistance(),
                                              m_joint.DistTopEdge,
                                              m_joint.LeftPlateWidth - m_joint.Setback / 2,
                                              m_joint.UserLength,
                                              m_joint.LeftBeamWeld,
                                              FilletArrangeType.WindowDown,
                                              m_joint.WeldSetback,
                                              m_joint.PosOfConnection,
                                              m_joint.DoublePlate,
                                              m_joint.ShearSplicePlateType);
            }
        }
        /// <summary>
        /// Right-side counterpart of the left web plate builder. It also deducts half the setback,
        /// so in the welded case the two plates together lose one full setback.
        /// </summary>
        private WebPlateDesignInfo CreateRightWebPlateDesignInfo()
        {
            if (m_joint.RightBeamConnectionType == ConnectionTypes.Bolted)
            {
                return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                              m_joint.RightPlateBeamLeV,
                                              GetRightPlateBottomVerticalEdgeDistance(),
                                              m_joint.RightPlateBeamLeH,
                                              m_joint.DistTopEdge, 0,
                                              m_joint.RightPlateBeamHoleType,
                                              m_joint.RightPlateBeamVertSlot,
                                              m_joint.PosOfConnection,
                                              m_joint.DoublePlate,
                                              m_joint.ShearSplicePlateType);
            }
            else
            {
                return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                              GetRightPlateBottomVerticalEdgeDistance(),
                                              m_joint.DistTopEdge,
                                              m_joint.RightPlateWidth - m_joint.Setback / 2,
                                              m_joint.UserLength,
                                              m_joint.RightBeamWeld,
                                              FilletArrangeType.WindowDown,
                                              m_joint.WeldSetback,
                                              m_joint.PosOfConnection,
                                              m_joint.DoublePlate,
                                              m_joint.ShearSplicePlateType);
            }
        }
        /// <summary>
        /// Uses the same vertical spacing that feeds the plate's bottom edge distance, so a change
        /// to that spacing alters both records.
        /// </summary>
        private BoltGroupDesignInfo CreateLeftBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.LeftBeamBolts, m_joint.LeftPlateBeamSpaV, m_joint.LeftPlateBeamSpaH, m_joint.LeftLongDistToEdge);
        }
        private BoltGroupDesignInfo CreateRightBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.RightBeamBolts, m_joint.RightPlateBeamSpaV, m_joint.RightPlateBeamSpaH, m_joint.RightLongDistToEdge);

        }
        /// <summary>
        /// Bundles the quantities the optimizer may vary; AfterOptimization copies the design's
        /// results back to the corresponding joint properties.
        /// </summary>
        private WebPlateSpliceOptimizableDesignInfo CreateWebPlateSpliceOptimizableDesignInfo()
        {
            return new WebPlateSpliceOptimizableDesignInfo(m_joint.PlateThickness,
                                                            m_joint.LeftPlateBeamNcol,
                                                            m_joint.LeftPlateBeamNrow,
                                                            m_joint.RightPlateBeamNcol,
                                                            m_joint.RightPlateBeamNrow,
                                                            m_joint.LeftBeamWeldSize,
                                                            m_joint.RightBeamWeldSize,
                                                            m_joint.LeftPlateLength,
                                                            m_joint.RightPlateLength);
        }
        /// <summary>
        /// Only stores its arguments. No joint value is read until CreateDesigner, so changes made
        /// to the joint before that call show up in the design inputs.
        /// </summary>
        public SinglePlateDesignBuilderBeamSplice(Joint.BSShearPlateJoint joint,
                                 AISCConnectionDesign.Loads.SupportBeamDesignLoadsSinglePlateAISC designLoads,
                                 ConnectionDesigner designer,
                                 SteelFrameConnectionOptimizer optimizer,                                 
                                 AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC designCode,
                                 Joint.DesignParametersAISC designParameters,
                                 int location)
        {
            m_joint = joint;

            m_loads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;

            m_location = location;
        }
        public IDesign CreateDesigner()
        {
            // Each Create helper runs here, so the design receives the joint values as they stand
            // at this call. The left record of each kind (member, plate, bolt group) comes before
            // the right one, matching the constructor's parameter order.
            WebPlateBSDesignAISC design = new WebPlateBSDesignAISC(m_loads,
                                                               m_designer,
                                                               m_optimizer,
                                                               m_designCode,
                                                               m_designParameters,
                                                               CreateLeftBeamIDesignInfo(),
                                                               CreateRightBeamIDesignInfo(),
                                                               CreateLeftWebPlateDesignInfo(),
                                                               CreateRightWebPlateDesignInfo(),
                                                               CreateLeftBoltGroupDesignInfo(),
                                                               CreateRightBoltGroupDesignInfo(),
                                                               CreateWebPlateSpliceOptimizableDesignInfo(),
                                                               m_joint.CheckConnectorFitInLeftBeam,
                                                               m_joint.CheckConnectorFitInRightBeam,
                                                               CreateGeometricLimits());

            // A callback held by the design. When it runs, it copies the optimized plate
            // thickness, bolt rows and columns, and weld values into the joint, so the joint
            // reflects the optimized connection.
            design.AfterOptimization = () =>
            {
                m_joint.PlateThickness = design.PlateThickness;

                m_joint.LeftPlateBeamNrow = design.LeftBoltsRows;
                m_joint.LeftPlateBeamNcol = design.LeftBoltsColumns;

                m_joint.LeftBeamWeldD = design.LeftBeamWeldD;

                m_joint.RightPlateBeamNrow = design.RightBoltsRows;
                m_joint.RightPlateBeamNcol = design.RightBoltsColumns;

                m_joint.RightBeamWeldD = design.RightBeamWeldD;

                // Plate lengths are written back only when both beams are welded; a bolted or
                // mixed splice keeps the joint's existing plate lengths.
                if (m_joint.LeftBeamConnectionType == ConnectionTypes.Welded && m_joint.RightBeamConnectionType == ConnectionTypes.Welded)
                {
                    m_joint.RightPlateLength = design.RightWeldedLength;
                    m_joint.LeftPlateLength = design.LeftWeldedLength;
                }
            };


            // Returned as IDesign; the callback above still refers to both this design and
            // m_joint.
            return design;
        }
    }
}
