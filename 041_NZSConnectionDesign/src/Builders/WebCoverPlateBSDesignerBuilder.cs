/*
 * Builds a `WebCoverPlateBSDesign` for a beam-to-beam shear plate joint by reading bolt, plate,
 * weld, section and material values from a `BSShearPlateJoint` into the NZS 3404 web cover plate
 * design-info objects. `CreateDesigner` calls the private factories for the left side, then the
 * right side, then builds the optimizable starting values and the geometric limits, all taken from
 * the joint's state at that moment. The loads, designer, optimizer and design code given to the
 * constructor go straight into the design object. A handler on `AfterOptimization` writes the
 * optimizer's chosen plate thickness, bolt counts, weld sizes and welded length back into the same
 * joint. As a result the joint is both the input source and the place where results are stored.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.Builders
{
    internal class WebCoverPlateBSDesignerBuilder
    {
        #region Atributes

        private int m_location;
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// The joint is read by every factory method. It is also changed by the `AfterOptimization`
        /// handler that `CreateDesigner` attaches, so it holds both the input and the result of a
        /// design.
        /// </summary>
        private readonly BSShearPlateJoint m_joint;
        /// <summary>
        /// The designer, optimizer, code and loads are not used by the factory methods;
        /// `CreateDesigner` passes them unchanged into the `WebCoverPlateBSDesign` constructor.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly MemberDesignLoadsShearConnectionsNZS m_designLoads;

        #endregion

        #region Private Methods

        /// <summary>
        /// Pairs the right beam section with its flange position, so the returned `SectionIInfo`
        /// gives separate top and bottom flange values (`bfTop`/`bfBot`, `tfTop`/`tfBot`).
        /// </summary>
        private SectionIInfo GetRightBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
        }


        private SectionIInfo GetLeftBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
        }


        /// <summary>
        /// The bottom edge distance is whatever plate length is left below the bolt group. It is
        /// the plate length minus the span between the first and last row minus the top edge
        /// distance. For example, a 300 plate with 4 rows at 70 pitch and a 35 top edge gives 300 -
        /// 3*70 - 35 = 55. With a single row the pitch term drops out, giving 300 - 35 = 265.
        /// </summary>
        private double GetLeftPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - ((m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV) -
                   m_joint.LeftPlateBeamLeV;
        }

        /// <summary>
        /// Same calculation as the left side. Both sides read the one `PlateLongitudinalDimension`,
        /// so the two plates are measured against the same length.
        /// </summary>
        private double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - ((m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV) -
                   m_joint.RightPlateBeamLeV;
        }


        /// <summary>
        /// Bolt size, area, thread pitch, grade, slip class and pretension come from the left bolt
        /// definition. The vertical and horizontal pitch come from the left plate layout, and the
        /// edge distance along the beam comes from `LeftLongDistToEdge`.
        /// </summary>
        private NZS3404_1997.Design.WebCoverPlate.BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            var boltInfo = new NZS3404_1997.Design.WebCoverPlate.BoltGroupDesignInfo(m_joint.LeftBeamBolts.Diameter,
                m_joint.LeftBeamBolts.Area,
                m_joint.LeftBeamBolts.PitchOfThread,
                m_joint.LeftPlateBeamSpaV,
                m_joint.LeftPlateBeamSpaH,
                m_joint.LeftLongDistToEdge,
                m_joint.LeftBeamBolts.Grade,
                m_joint.LeftBeamBolts.SlipClass,
                m_joint.LeftBeamBolts.MinimumPretension);
            return boltInfo;
        }


        /// <summary>
        /// The connection type selects one of two `WebPlateDesignInfo` constructors. The bolted
        /// branch passes the top and bottom edge distances, the horizontal edge distance, and the
        /// plate hole and slot data. The welded branch passes the plate width, the user length, the
        /// weld `Fexx` and the weld setback. Both branches use the bottom edge distance worked out
        /// from the left bolt rows and pitch.
        /// </summary>
        private NZS3404_1997.Design.WebCoverPlate.WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            if (m_joint.LeftBeamConnectionType == ConnectionTypes.Bolted)
            {
                return new NZS3404_1997.Design.WebCoverPlate.WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    m_joint.LeftPlateBeamLeV,
                    GetLeftPlateBottomVerticalEdgeDistance(), m_joint.LeftPlateBeamLeH,
                    m_joint.DistTopEdge,
                    0.0, //web cover place user larenght would be zero here 
                    m_joint.LeftPlateBeamHoleType,
                    m_joint.LeftPlateBeamVertSlot,
                    m_joint.PosOfConnection,
                    m_joint.DoublePlate, m_joint.ShearSplicePlateType);
            }
            else
            {
                return new NZS3404_1997.Design.WebCoverPlate.WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    GetLeftPlateBottomVerticalEdgeDistance(),
                    m_joint.DistTopEdge,
                    m_joint.LeftPlateWidth,
                    m_joint.UserLength,
                    m_joint.LeftBeamWeld.Fexx,
                    m_joint.WeldSetback,
                    m_joint.PosOfConnection,
                    m_joint.DoublePlate, m_joint.ShearSplicePlateType);
            }
        }


        private NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo CreateMemberLeftDesignInfo()
        {
            NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo memberInfo =
                new NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo();
            if (m_joint.LeftBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                SectionIInfo rBeamSectionInfo = new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
                var sectionInfo = new NZS3404_1997.Design.SectionDimensionsInfo(
                    rBeamSectionInfo.d,
                    rBeamSectionInfo.bfTop,
                    rBeamSectionInfo.bfBot,
                    rBeamSectionInfo.tfTop,
                    rBeamSectionInfo.tfBot,
                    rBeamSectionInfo.kTop,
                    rBeamSectionInfo.kBot,
                    rBeamSectionInfo.k1,
                    rBeamSectionInfo.tw,
                    rBeamSectionInfo.T);
                var sectionPropertiesInfo = new NZS3404_1997.Design.SectionPropertiesInfo(
                    ConnectionDesignFramework.Database.SectionShapes.I,
                    rBeamSectionInfo.Area,
                    rBeamSectionInfo.Ixx,
                    rBeamSectionInfo.SxxTop,
                    rBeamSectionInfo.SxxBot,
                    rBeamSectionInfo.SyyTop,
                    rBeamSectionInfo.SyyBot,
                    rBeamSectionInfo.Zxx,
                    rBeamSectionInfo.Zyy);
                memberInfo = new NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo(
                    m_joint.LeftBeamMaterial,
                    sectionInfo,
                    sectionPropertiesInfo,
                    m_joint.LeftBeamHoleType,
                    m_joint.LeftBeamVertSlot, m_joint.Setback);
            }
            else if (m_joint.LeftBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                var sectionInfo = new NZS3404_1997.Design.SectionDimensionsInfo(
                    m_joint.LeftBeamSection.d,
                    m_joint.LeftBeamSection.bf,
                    m_joint.LeftBeamSection.bf,
                    m_joint.LeftBeamSection.tf,
                    m_joint.LeftBeamSection.tf,
                    m_joint.LeftBeamSection.k,
                    m_joint.LeftBeamSection.k,
                    m_joint.LeftBeamSection.tw,
                    m_joint.LeftBeamSection.tw,
                    m_joint.LeftBeamSection.d - 2.0 * m_joint.LeftBeamSection.k);
                // `Sxx` and `Syy` fill both the top and bottom modulus slots, because the hollow
                // section is treated as symmetric about both axes.
                var sectionPropertiesInfo = new NZS3404_1997.Design.SectionPropertiesInfo(
                    ConnectionDesignFramework.Database.SectionShapes.HSS_RECT,
                    m_joint.LeftBeamSection.Area,
                    m_joint.LeftBeamSection.Ixx,
                    m_joint.LeftBeamSection.Sxx,
                    m_joint.LeftBeamSection.Sxx,
                    m_joint.LeftBeamSection.Syy,
                    m_joint.LeftBeamSection.Syy,
                    m_joint.LeftBeamSection.Zxx,
                    m_joint.LeftBeamSection.Zyy);
                memberInfo = new NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo(m_joint.LeftBeamMaterial,
                    sectionInfo,
                    sectionPropertiesInfo,
                    m_joint.LeftBeamHoleType,
                    m_joint.LeftBeamVertSlot, m_joint.Setback);
            }

            return memberInfo;
        }


        /// <summary>
        /// Mirrors `CreateBoltsLeftDesignInfo` using the right bolt definition, right plate pitch
        /// and `RightLongDistToEdge`.
        /// </summary>
        private NZS3404_1997.Design.WebCoverPlate.BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            var boltInfo = new NZS3404_1997.Design.WebCoverPlate.BoltGroupDesignInfo(m_joint.RightBeamBolts.Diameter,
                m_joint.RightBeamBolts.Area,
                m_joint.RightBeamBolts.PitchOfThread,
                m_joint.RightPlateBeamSpaV,
                m_joint.RightPlateBeamSpaH,
                m_joint.RightLongDistToEdge,
                m_joint.RightBeamBolts.Grade,
                m_joint.RightBeamBolts.SlipClass,
                m_joint.RightBeamBolts.MinimumPretension);
            return boltInfo;
        }


        /// <summary>
        /// Same branch rule as the left plate. The choice depends on `RightBeamConnectionType`, and
        /// the right weld, width and bottom edge distance are used.
        /// </summary>
        private NZS3404_1997.Design.WebCoverPlate.WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {

            if (m_joint.RightBeamConnectionType == ConnectionTypes.Bolted)
            {
                return new NZS3404_1997.Design.WebCoverPlate.WebPlateDesignInfo(
                    m_joint.PlateMaterial, m_joint.RightPlateBeamLeV,
                    GetRightPlateBottomVerticalEdgeDistance(),
                    m_joint.RightPlateBeamLeH, m_joint.DistTopEdge,
                    0.0, //web cover place userlenght would be zero here 
                    m_joint.RightPlateBeamHoleType,
                    m_joint.RightPlateBeamVertSlot,
                    m_joint.PosOfConnection,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType);
            }
            else
            {
                return new NZS3404_1997.Design.WebCoverPlate.WebPlateDesignInfo(
                    m_joint.PlateMaterial,
                    GetRightPlateBottomVerticalEdgeDistance(),
                    m_joint.DistTopEdge,
                    m_joint.RightPlateWidth,
                    m_joint.UserLength,
                    m_joint.RightBeamWeld.Fexx,
                    m_joint.WeldSetback,
                    m_joint.PosOfConnection,
                    m_joint.DoublePlate,
                    m_joint.ShearSplicePlateType);
            }
        }


        private NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo CreateMemberRightDesignInfo()
        {
            NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo memberInfo =
                new NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo();
            if (m_joint.RightBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                SectionIInfo rBeamSectionInfo = new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
                var sectionInfo = new NZS3404_1997.Design.SectionDimensionsInfo(
                    rBeamSectionInfo.d,
                    rBeamSectionInfo.bfTop,
                    rBeamSectionInfo.bfBot,
                    rBeamSectionInfo.tfTop,
                    rBeamSectionInfo.tfBot,
                    rBeamSectionInfo.kTop,
                    rBeamSectionInfo.kBot,
                    rBeamSectionInfo.k1,
                    rBeamSectionInfo.tw,
                    rBeamSectionInfo.T);
                var sectionPropertiesInfo = new NZS3404_1997.Design.SectionPropertiesInfo(
                    ConnectionDesignFramework.Database.SectionShapes.I,
                    rBeamSectionInfo.Area,
                    rBeamSectionInfo.Ixx,
                    rBeamSectionInfo.SxxTop,
                    rBeamSectionInfo.SxxBot,
                    rBeamSectionInfo.SyyTop,
                    rBeamSectionInfo.SyyBot,
                    rBeamSectionInfo.Zxx,
                    rBeamSectionInfo.Zyy);
                memberInfo = new NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo(
                    m_joint.RightBeamMaterial,
                    sectionInfo,
                    sectionPropertiesInfo,
                    m_joint.RightBeamHoleType,
                    m_joint.RightBeamVertSlot, m_joint.Setback);
            }
            else if (m_joint.RightBeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                // As on the left, single flange values fill both the top and bottom slots, and the
                // clear depth is d - 2k.
                var sectionInfo = new NZS3404_1997.Design.SectionDimensionsInfo(
                    m_joint.RightBeamSection.d,
                    m_joint.RightBeamSection.bf,
                    m_joint.RightBeamSection.bf,
                    m_joint.RightBeamSection.tf,
                    m_joint.RightBeamSection.tf,
                    m_joint.RightBeamSection.k,
                    m_joint.RightBeamSection.k,
                    m_joint.RightBeamSection.tw,
                    m_joint.RightBeamSection.tw,
                    m_joint.RightBeamSection.d - 2.0 * m_joint.RightBeamSection.k);
                var sectionPropertiesInfo = new NZS3404_1997.Design.SectionPropertiesInfo(
                    ConnectionDesignFramework.Database.SectionShapes.HSS_RECT,
                    m_joint.RightBeamSection.Area,
                    m_joint.RightBeamSection.Ixx,
                    m_joint.RightBeamSection.Sxx,
                    m_joint.RightBeamSection.Sxx,
                    m_joint.RightBeamSection.Syy,
                    m_joint.RightBeamSection.Syy,
                    m_joint.RightBeamSection.Zxx,
                    m_joint.RightBeamSection.Zyy);
                memberInfo = new NZS3404_1997.Design.WebCoverPlate.MemberDesignInfo(
                    m_joint.RightBeamMaterial,
                    sectionInfo,
                    sectionPropertiesInfo,
                    m_joint.RightBeamHoleType,
                    m_joint.RightBeamVertSlot, m_joint.Setback);
            }

            return memberInfo;
        }


        /// <summary>
        /// These are the starting values for what the optimizer may change: the shared plate
        /// thickness, the bolt columns and rows on each side, the weld size on each side, and a
        /// length per side. Both lengths are seeded from the single `UserLength`, which the
        /// `AfterOptimization` handler later overwrites with the right welded length only.
        /// </summary>
        private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(m_joint.PlateThickness,
                m_joint.LeftPlateBeamNcol,
                m_joint.LeftPlateBeamNrow,
                m_joint.RightPlateBeamNcol,
                m_joint.RightPlateBeamNrow,
                m_joint.LeftBeamWeldSize,
                m_joint.RightBeamWeldSize,
                m_joint.UserLength,//left distance
                m_joint.UserLength);//right
        }


        /// <summary>
        /// `GetLimits` fills min/max pairs for the longitudinal, vertical and horizontal distances.
        /// They are passed to `RGeometricLimits` in the same order. All six are doubles, so the
        /// compiler would not catch a swapped argument.
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            double pDMinLongDistance, pDMaxLongDistance, pDMinVertDistance, pDMaxVertDistance, pDMinHorzDistance, pDMaxHorzDistance;

            // The six out variables must all be assigned by `GetLimits` before the constructor
            // call reads them.
            m_joint.GetLimits(out pDMinLongDistance, out pDMaxLongDistance, out pDMinVertDistance, out pDMaxVertDistance,
                out pDMinHorzDistance, out pDMaxHorzDistance);

            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(pDMinLongDistance, pDMaxLongDistance, pDMinVertDistance, pDMaxVertDistance,
                pDMinHorzDistance, pDMaxHorzDistance);
        }


        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the references given; nothing is checked here. A null joint first fails when
        /// `CreateDesigner` reads from it.
        /// </summary>
        public WebCoverPlateBSDesignerBuilder(BSShearPlateJoint joint,
            MemberDesignLoadsShearConnectionsNZS designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeNZS designCode,
            DesignParametersNZS designParameters,
            int location)

        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each info object is built from the joint's values at the time of this call. The numeric
        /// fields are doubles and integers, so later changes to the joint do not alter the values
        /// already passed in.
        /// </summary>
        public WebCoverPlateBSDesign CreateDesigner()
        {
            var boltsLeftInfo = CreateBoltsLeftDesignInfo();

            var webPlateLeftInfo = CreateWebPlateLeftDesignInfo();

            var memberLeftInfo = CreateMemberLeftDesignInfo();

            var boltsRigthInfo = CreateBoltsRigthDesignInfo();

            var webPlateRightInfo = CreateWebPlateRightDesignInfo();

            var memberRightInfo = CreateMemberRightDesignInfo();

            var optimizableParameters = CreateOptimizableParameters();

            var geometricLimits = CreateGeometricLimits();


            // The two `GetBooleanDelegate` arguments are bound to the joint's fit-check methods.
            // Whenever the design calls them, the check runs against the joint's current state
            // rather than the values captured above.
            WebCoverPlateBSDesign webCoverPlateBSDesign = new WebCoverPlateBSDesign(
                m_designLoads,
                m_designer,
                m_optimizer,
                m_designCode,
                boltsLeftInfo,
                webPlateLeftInfo,
                memberLeftInfo,
                boltsRigthInfo,
                webPlateRightInfo,
                memberRightInfo,
                optimizableParameters,
                geometricLimits,
                new GetBooleanDelegate(m_joint.CheckConnectorFitInLeftBeam),
                new GetBooleanDelegate(m_joint.CheckConnectorFitInRightBeam));
            // This anonymous handler captures both the design and `m_joint`, and it runs each time
            // the design raises `AfterOptimization`. It copies the optimizer's chosen values into
            // the joint, so the joint only reflects the result once the event fires, not when this
            // method returns.
            webCoverPlateBSDesign.AfterOptimization += delegate
            {
                // The left half writes back the bolt columns, bolt rows and weld size of the left
                // plate.
                m_joint.PlateThickness = webCoverPlateBSDesign.PlateThickness;
                m_joint.LeftPlateBeamNcol = webCoverPlateBSDesign.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = webCoverPlateBSDesign.LeftBoltsRows;
                m_joint.LeftBeamWeldSize = webCoverPlateBSDesign.LeftWeldSize;

                // Both plates share one `PlateThickness` on the joint, so this second assignment
                // stores the same design value again.
                m_joint.PlateThickness = webCoverPlateBSDesign.PlateThickness;
                m_joint.RightPlateBeamNcol = webCoverPlateBSDesign.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = webCoverPlateBSDesign.RightBoltsRows;
                m_joint.RightBeamWeldSize = webCoverPlateBSDesign.RightWeldSize;
                // The joint keeps a single `UserLength`, and it takes the right welded length. The
                // next `CreateOptimizableParameters` call then seeds both the left and right
                // lengths from this value.
                m_joint.UserLength = webCoverPlateBSDesign.RightWeldedLength;
            };

            // The caller receives the design with its event handler already attached. Any
            // optimization run on it updates `m_joint` through that handler.
            return webCoverPlateBSDesign;
        }


        #endregion
    }
}
