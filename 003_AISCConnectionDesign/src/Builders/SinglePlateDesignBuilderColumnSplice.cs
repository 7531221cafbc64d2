/*
 * Builds the AISC design object for a column splice joined by web shear plates, taking its input
 * from a CSShearPlateJoint and writing the optimized results back into it. The top and bottom
 * columns follow mirrored paths: each gets member info from its section shape, web plate info from
 * its bolted or welded connection type, and bolt group info. Those pieces, the optimizable values
 * and the joint's geometric limits all go into WebPlateCSDesignAISC. CreateDesigner is the entry
 * point; the callback it assigns to AfterOptimization copies the design's optimized values back
 * into the shared joint.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.WebSplicePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Builder para criar o designer de emenda de pilar (column splice) com chapa simples
    /// </summary>
    internal class SinglePlateDesignBuilderColumnSplice
    {
        /// <summary>
        /// Every Create method reads this joint, and the AfterOptimization callback writes to it,
        /// so optimized values become the inputs the next time CreateDesigner runs.
        /// </summary>
        private ConnectionDesignFramework.Joint.CSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsSinglePlateAISC m_loads;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Converte o tipo de filete de sobreposição (OverlapBraceToBrace) para None
        /// </summary>
        private FilletArrangeType GetTopWeldFilletArrangeType()
        {
            // Only OverlapBraceToBrace is replaced, by None; every other top arrangement passes
            // through unchanged to the welded web plate info.
            return (m_joint.TopPlateWeldsBeamArrangeF == FilletArrangeType.OverlapBraceToBrace) 
                ? FilletArrangeType.None 
                : m_joint.TopPlateWeldsBeamArrangeF;
        }

        /// <summary>
        /// Applies the same mapping as the top weld: OverlapBraceToBrace becomes None and any other
        /// bottom arrangement is kept.
        /// </summary>
        private FilletArrangeType GetBottomWeldFilletArrangeType()
        {
            return (m_joint.BottomPlateWeldsBeamArrangeF == FilletArrangeType.OverlapBraceToBrace) 
                ? FilletArrangeType.None 
                : m_joint.BottomPlateWeldsBeamArrangeF;
        }

        /// <summary>
        /// Calcula a distância do bordo vertical direito para a chapa superior
        /// </summary>
        private double GetTopPlateRightVerticalEdgeDistance()
        {
            // This is the plate length left after the first edge distance and the bolt rows. For
            // example, a length of 12 with 3 rows at spacing 3 and LeV 1.5 gives 12 - 2*3 - 1.5 =
            // 4.5. With one row the spacing term is zero.
            return m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV -
                   m_joint.TopColumnPlateLeV;
        }

        /// <summary>
        /// Calcula a distância do bordo vertical direito para a chapa inferior
        /// </summary>
        private double GetBottomPlateRightVerticalEdgeDistance()
        {
            // Uses the same formula as the top plate, but with the bottom row count, spacing and
            // LeV; the plate length is shared by both sides. For example, 12 - (2 - 1)*3 - 1.5 =
            // 7.5.
            return m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV -
                   m_joint.BottomColumnPlateLeV;
        }

        /// <summary>
        /// Calcula a distância vertical à borda do pilar superior
        /// </summary>
        private double GetTopColumnVerticalEdgeDistance()
        {
            // Takes the section depth, subtracts half the top plate length and adds LeV. For
            // example, d = 10, length 12 and LeV 1.5 give 10 - 6 + 1.5 = 5.5. The result is the
            // last argument of the top MemberDesignInfo.
            return m_joint.TopColumnSection.d - m_joint.TopPlateLength / 2 + m_joint.TopColumnPlateLeV;
        }

        /// <summary>
        /// Calcula a distância vertical à borda do pilar inferior
        /// </summary>
        private double GetBottomColumnVerticalEdgeDistance()
        {
            // Uses the same formula as the top column, but with the bottom section depth, bottom
            // plate length and bottom LeV.
            return m_joint.BottomColumnSection.d - m_joint.BottomPlateLength / 2 + m_joint.BottomColumnPlateLeV;
        }

        private RGeometricLimits CreateGeometricLimits()
        {
            // Get geometric limits for the web plates
            m_joint.GetLimits(out var limitLateralEdge, out var limitLongitEdge, 
                out var limitLateralSpacing, out var limitLongitSpacing,
                out var limitEdgeSBeam, out var limitEndsSpacing);

            // The six limits are passed in the same order that GetLimits returns them, so the two
            // signatures must stay aligned.
            return new RGeometricLimits(limitLateralEdge, limitLongitEdge, limitLateralSpacing,
                limitLongitSpacing, limitEdgeSBeam, limitEndsSpacing);
        }

        private MemberDesignInfo CreateTopColumnIDesignInfo()
        {
            // Dimensões do pilar I superior
            var dims = new SectionDimensionsInfo();
            var props = new SectionPropertiesInfo();

            if (m_joint.TopColumnSection.Shape == SectionShapes.I)
            {
                // Se for um perfil I
                var sectionI = new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
                dims = new SectionDimensionsInfo(
                    sectionI.d,
                    sectionI.bfTop,
                    sectionI.bfBot,
                    sectionI.tfTop,
                    sectionI.tfBot,
                    sectionI.kTop,
                    sectionI.kBot,
                    sectionI.k1,
                    sectionI.tw,
                    sectionI.T
                );

                props = new SectionPropertiesInfo(
                    SectionShapes.I,
                    sectionI.Area,
                    sectionI.Ixx,
                    sectionI.SxxTop,
                    sectionI.SxxBot,
                    sectionI.SyyTop,
                    sectionI.SyyBot,
                    sectionI.Zxx,
                    sectionI.Zyy
                );
            }
            else if (m_joint.TopColumnSection.Shape == SectionShapes.HSS)
            {
                // Se for um perfil tubular
                dims = new SectionDimensionsInfo(
                    m_joint.TopColumnSection.d,
                    m_joint.TopColumnSection.bf,
                    m_joint.TopColumnSection.bf,
                    m_joint.TopColumnSection.tf,
                    m_joint.TopColumnSection.tf,
                    m_joint.TopColumnSection.k,
                    m_joint.TopColumnSection.k,
                    m_joint.TopColumnSection.tw,
                    m_joint.TopColumnSection.tw,
                    m_joint.TopColumnSection.d - 2 * m_joint.TopColumnSection.k
                );

                // An HSS has no separate top and bottom values here, so bf, tf, k, tw, Sxx and Syy
                // are each given for both sides. The last dimension in the call above is d - 2k;
                // for example, d = 8 and k = 0.5 give 7.
                props = new SectionPropertiesInfo(
                    SectionShapes.HSS,
                    m_joint.TopColumnSection.Area,
                    m_joint.TopColumnSection.Ixx,
                    m_joint.TopColumnSection.Sxx,
                    m_joint.TopColumnSection.Sxx,
                    m_joint.TopColumnSection.Syy,
                    m_joint.TopColumnSection.Syy,
                    m_joint.TopColumnSection.Zxx,
                    m_joint.TopColumnSection.Zyy
                );
            }

            // Setback comes from the joint as a whole and is shared with the bottom column; the
            // vertical edge distance is specific to the top column.
            return new MemberDesignInfo(m_joint.TopColumnMaterial, dims, props,
                m_joint.TopColumnHoleType, m_joint.TopColumnVertSlot, m_joint.Setback, GetTopColumnVerticalEdgeDistance());
        }

        /// <summary>
        /// Mirrors CreateTopColumnIDesignInfo for the bottom column, including the same fallback to
        /// default values for other shapes.
        /// </summary>
        private MemberDesignInfo CreateBottomColumnIDesignInfo()
        {
            // Dimensões do pilar I inferior
            var dims = new SectionDimensionsInfo();
            var props = new SectionPropertiesInfo();

            if (m_joint.BottomColumnSection.Shape == SectionShapes.I)
            {
                // Se for um perfil I
                var sectionI = new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
                dims = new SectionDimensionsInfo(
                    sectionI.d,
                    sectionI.bfTop,
                    sectionI.bfBot,
                    sectionI.tfTop,
                    sectionI.tfBot,
                    sectionI.kTop,
                    sectionI.kBot,
                    sectionI.k1,
                    sectionI.tw,
                    sectionI.T
                );

                // The I-shape properties come from SectionIInfo, so the top and bottom section
                // moduli follow the bottom column's flange position.
                props = new SectionPropertiesInfo(
                    SectionShapes.I,
                    sectionI.Area,
                    sectionI.Ixx,
                    sectionI.SxxTop,
                    sectionI.SxxBot,
                    sectionI.SyyTop,
                    sectionI.SyyBot,
                    sectionI.Zxx,
                    sectionI.Zyy
                );
            }
            else if (m_joint.BottomColumnSection.Shape == SectionShapes.HSS)
            {
                // Se for um perfil tubular
                dims = new SectionDimensionsInfo(
                    m_joint.BottomColumnSection.d,
                    m_joint.BottomColumnSection.bf,
                    m_joint.BottomColumnSection.bf,
                    m_joint.BottomColumnSection.tf,
                    m_joint.BottomColumnSection.tf,
                    m_joint.BottomColumnSection.k,
                    m_joint.BottomColumnSection.k,
                    m_joint.BottomColumnSection.tw,
                    m_joint.BottomColumnSection.tw,
                    m_joint.BottomColumnSection.d - 2 * m_joint.BottomColumnSection.k
                );

                props = new SectionPropertiesInfo(
                    SectionShapes.HSS,
                    m_joint.BottomColumnSection.Area,
                    m_joint.BottomColumnSection.Ixx,
                    m_joint.BottomColumnSection.Sxx,
                    m_joint.BottomColumnSection.Sxx,
                    m_joint.BottomColumnSection.Syy,
                    m_joint.BottomColumnSection.Syy,
                    m_joint.BottomColumnSection.Zxx,
                    m_joint.BottomColumnSection.Zyy
                );
            }

            // This passes the same joint Setback as the top column, together with the bottom
            // column's own hole type, slot and vertical edge distance.
            return new MemberDesignInfo(m_joint.BottomColumnMaterial, dims, props,
                m_joint.BottomColumnHoleType, m_joint.BottomColumnVertSlot, m_joint.Setback, GetBottomColumnVerticalEdgeDistance());
        }

        /// <summary>
        /// Picks between two WebPlateDesignInfo argument lists. A bolted connection supplies edge
        /// distances, hole type and slot. Any other connection type supplies plate length, width,
        /// welds and weld arrangement.
        /// </summary>
        private WebPlateDesignInfo CreateTopWebPlateDesignInfo()
        {
            // Configuração da chapa superior
            if (m_joint.TopColumnConnectionType == ConnectionTypes.Bolted)
            {
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    m_joint.TopColumnPlateLeV,
                    GetTopPlateRightVerticalEdgeDistance(),
                    m_joint.TopColumnPlateLeH,
                    m_joint.TopLongDistToEdge,
                    0.0,
                    m_joint.TopPlateHoleType,
                    m_joint.TopPlateVertSlot,
                    ConnectionPosition.CenterLocated,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType
                );
            }
            else
            {
                // The third argument subtracts half the setback from the plate length; for
                // example, 12 - 0.5/2 = 11.75. UserWidth is shared by the top and bottom welded
                // plates.
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    GetTopPlateRightVerticalEdgeDistance(),
                    m_joint.TopLongDistToEdge,
                    m_joint.TopPlateLength - m_joint.Setback / 2,
                    m_joint.UserWidth,
                    m_joint.TopColumnWelds,
                    GetTopWeldFilletArrangeType(),
                    m_joint.WeldSetback,
                    ConnectionPosition.CenterLocated,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType
                );
            }
        }

        /// <summary>
        /// Mirrors CreateTopWebPlateDesignInfo, but uses the bottom column's connection type, edge
        /// distances, welds and plate length.
        /// </summary>
        private WebPlateDesignInfo CreateBottomWebPlateDesignInfo()
        {
            // Configuração da chapa inferior
            if (m_joint.BottomColumnConnectionType == ConnectionTypes.Bolted)
            {
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    m_joint.BottomColumnPlateLeV,
                    GetBottomPlateRightVerticalEdgeDistance(),
                    m_joint.BottomColumnPlateLeH,
                    m_joint.BottomLongDistToEdge,
                    0.0,
                    m_joint.BottomPlateHoleType,
                    m_joint.BottomPlateVertSlot,
                    ConnectionPosition.CenterLocated,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType
                );
            }
            else
            {
                // Uses the same welded argument order as the top plate, including the same
                // UserWidth and WeldSetback.
                return new WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    GetBottomPlateRightVerticalEdgeDistance(),
                    m_joint.BottomLongDistToEdge,
                    m_joint.BottomPlateLength - m_joint.Setback / 2,
                    m_joint.UserWidth,
                    m_joint.BottomColumnWelds,
                    GetBottomWeldFilletArrangeType(),
                    m_joint.WeldSetback,
                    ConnectionPosition.CenterLocated,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType
                );
            }
        }

        private BoltGroupDesignInfo CreateTopBoltGroupDesignInfo()
        {
            // Groups the top bolts, their vertical and horizontal spacing, and the longitudinal
            // edge distance, which also appears in the top web plate info.
            return new BoltGroupDesignInfo(
                m_joint.TopColumnBolts,
                m_joint.TopColumnPlateSpaV,
                m_joint.TopColumnPlateSpaH,
                m_joint.TopLongDistToEdge
            );
        }

        private BoltGroupDesignInfo CreateBottomBoltGroupDesignInfo()
        {
            // Uses the same fields as the top group, but reads the bottom column's bolts and
            // spacings.
            return new BoltGroupDesignInfo(
                m_joint.BottomColumnBolts,
                m_joint.BottomColumnPlateSpaV,
                m_joint.BottomColumnPlateSpaH,
                m_joint.BottomLongDistToEdge
            );
        }

        /// <summary>
        /// Collects the joint values handed to the design as optimizable. The callback writes some
        /// results back: thickness, bolt columns and rows, and the WeldD values.
        /// </summary>
        private WebPlateSpliceOptimizableDesignInfo CreateWebPlateSpliceOptimizableDesignInfo()
        {
            return new WebPlateSpliceOptimizableDesignInfo(
                m_joint.PlateThickness,
                m_joint.TopColumnPlateNcol,
                m_joint.TopColumnPlateNrow,
                m_joint.BottomColumnPlateNcol,
                m_joint.BottomColumnPlateNrow,
                m_joint.TopColumnWeldSize,
                m_joint.BottomColumnWeldSize,
                m_joint.TopPlateLength,
                m_joint.BottomPlateLength
            );
        }

        /// <summary>
        /// The constructor only stores references. Design info is built later in CreateDesigner, so
        /// any change to the joint in between is picked up.
        /// </summary>
        public SinglePlateDesignBuilderColumnSplice(CSShearPlateJoint joint, SupportBeamDesignLoadsSinglePlateAISC designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCode, DesignParametersAISC designParameters, int location)
        {
            m_loads = designLoads;
            m_joint = joint;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
        }

        /// <summary>
        /// Each call reads the joint's current state and returns a new WebPlateCSDesignAISC. The
        /// arguments are positional, so top and bottom items must stay in this order.
        /// </summary>
        public IDesign CreateDesigner()
        {
            var design = new WebPlateCSDesignAISC(m_loads, m_designer, m_optimizer, m_designCode, m_designParameters,
                CreateTopColumnIDesignInfo(),
                CreateBottomColumnIDesignInfo(),
                CreateTopWebPlateDesignInfo(),
                CreateBottomWebPlateDesignInfo(),
                CreateTopBoltGroupDesignInfo(),
                CreateBottomBoltGroupDesignInfo(),
                CreateWebPlateSpliceOptimizableDesignInfo(),
                m_joint.CheckConnectorFitInTopColumn,
                m_joint.CheckConnectorFitInBottomColumn,
                CreateGeometricLimits()
            );

            //after optimization
            design.AfterOptimization = () =>
            {
                // Update chapa espessura 
                m_joint.PlateThickness = design.PlateThickness;

                //update coluna superior
                m_joint.TopColumnPlateNcol = design.TopBoltsColumns;
                // Rows and columns are written together so the joint keeps a consistent top bolt
                // pattern.
                m_joint.TopColumnPlateNrow = design.TopBoltsRows;
                m_joint.TopColumnWeldD = design.TopColumnWeldD;

                //update coluna inferior
                m_joint.BottomColumnPlateNcol = design.BottomBoltsColumns;
                m_joint.BottomColumnPlateNrow = design.BottomBoltsRows;
                // The bottom side is updated the same way as the top: columns, rows and WeldD.
                m_joint.BottomColumnWeldD = design.BottomColumnWeldD;

                //get also the welded length
                m_joint.UserWidth = design.BottomWeldedLength;
            };

            // The caller receives the design with the callback already attached.
            return design;
        }
    }
}
