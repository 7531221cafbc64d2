/*
 * Checks a base plate shear key, either a plate lug or a rolled-section stub, against the shear
 * and moment of one uniaxial load case, and writes each capacity check to the designer's report.
 * The design code decides which key type applies, and the design axis decides which stub
 * dimensions face the load. Report opens a design-capacity paragraph, runs a selected set of
 * checks and always closes the paragraph. Each check hands a resistance getter and a demand getter
 * as delegates to ReportCapacity, together with a numeric identifier and the shared location
 * index. The getters derive forces, stresses and strengths through the design code.
 */
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    class ShearKeyDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly RDesignShearLugInfo m_shearLug;
        private readonly RDesignShearStubInfo m_shearStub;
        private readonly DesignCodeIS m_designCode;
        private readonly Double m_groutingThickness;
        /// <summary>
        /// Location index passed unchanged to every ReportCapacity call.
        /// </summary>
        private readonly Int32 m_location;
        private readonly BasePlateAxis m_designAxis;
        private readonly WeldDesignInfo m_shearLugWeld;
        private readonly WeldDesignInfo m_shearStubWeld;
        private readonly Double m_BasePlateThickness;
        private readonly Double m_basePlateFyn;
        private readonly Double m_basePlateFun;
        /// <summary>
        /// Backs only the public ConcreteCompressiveStrength property; bearing resistance is
        /// computed from m_supportConcreteFck instead.
        /// </summary>
        private Double? m_concreteCompressiveStrength;
        private readonly double m_supportConcreteFck;

        #region GetMethods

        /// <summary>
        /// Design yield strength: the design code's minimum yield rule is applied to the key's
        /// nominal fy and to its thickest element, which is the lug thickness or the stub section's
        /// thickest element.
        /// </summary>
        private Double GetShearkeyFy()
        {
            return m_designCode.MinimumYieldStrength(GetShearKeyThickestElement(), GetShearkeyFyn());
        }

        /// <summary>
        /// Any key type other than Lug is treated as a stub here, as it is in
        /// GetShearKeyThickestElement and GetShearKeyDepth.
        /// </summary>
        private Double GetShearkeyFyn()
        {
            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
            {
                return m_shearLug.Material.Fy;
            }
            else
            {
                return m_shearStub.Material.Fy;
            }
        }

        private Double GetShearKeyThickestElement()
        {
            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
            {
                return m_shearLug.Thickness;
            }
            else
            {
                return m_shearStub.Section.ThickestElement;
            }
        }

        /// <summary>
        /// Depth below the grout. For example, a 150 mm key under 50 mm of grout gives 100 mm.
        /// </summary>
        private Double GetEffectiveDepth()
        {
            return GetShearKeyDepth() - m_groutingThickness;
        }

        private Double GetShearKeyDepth()
        {
            if (m_designCode.ShearKeyType == ShearKeyType.Stub)
            {
                return m_shearStub.Depth;               
            }
            else
            {
                return m_shearLug.Depth;
            }                    
        }

        /// <summary>
        /// Width facing the shear. A lug uses its own width; a stub uses the section width about ZZ
        /// and the section depth about YY. Unlike the other getters, a key type outside Lug and
        /// Stub throws ArgumentException here.
        /// </summary>
        private Double GetShearKeyWidth()
        {
            switch (m_designCode.ShearKeyType)
			{
                case ShearKeyType.Lug:
                    return m_shearLug.Width; 
                case ShearKeyType.Stub:
                    if (m_designAxis == BasePlateAxis.ZZ)
                    {
                        return m_shearStub.Section.Width;
                    }
                    else
                    {
                        return m_shearStub.Section.Depth;
                    }
                default:
                    throw new ArgumentException();
			}
        }

        /// <summary>
        /// A positive moment puts the stub's top flange in tension; a zero or negative moment
        /// selects the bottom flange.
        /// </summary>
        private Boolean IsStubTopFlangeInTension()
        {
            return m_loads.Moment > 0;
        }

        private Double GetStubFlangeWidthInTension()
        {
            if (IsStubTopFlangeInTension())
            {
                return m_shearStub.Section.bfTop;
            }
            else
            {
                return m_shearStub.Section.bfBot;
            }
        }

        /// <summary>
        /// Effective weld length along the tension flange, derived from that flange's width and the
        /// web thickness.
        /// </summary>
        private Double GetStubFlangeWeldEffectiveLength()
        {
            return m_designCode.BasePlateColumnFlangeWeldEffectiveLength(
                GetStubFlangeWidthInTension(),
                m_shearStub.Section.tw);
        }

        /// <summary>
        /// Effective length of the web weld that carries shear. The design code receives the axis
        /// flag together with the section depth, flange width, and top and bottom k values.
        /// </summary>
        private Double GetStubShearWeldEffectiveLength()
        {
            return m_designCode.BasePlateColumnShearWeldEffectiveLength(
                m_designAxis == BasePlateAxis.ZZ,
                m_shearStub.Section.Depth,
                m_shearStub.Section.bf,
                m_shearStub.Section.kTop,
                m_shearStub.Section.kBot);
        }

        private Double GetWeakerPartFy()
        {
            if (m_BasePlateThickness * m_basePlateFyn > m_shearStub.Section.tw * m_shearStub.Material.Fy)
            {
                return m_shearStub.Material.Fy;
            }
            else
            {
                return m_basePlateFyn;
            }
        }

        private Double GetWeakerPartFu()
        {
            if (m_BasePlateThickness * m_basePlateFyn > m_shearStub.Section.tw * m_shearStub.Material.Fy)
            {
                return m_shearStub.Material.Fu;
            }
            else
            {
                return m_basePlateFun;
            }
        }

        private Double GetShear()
        {
            return m_loads.Shear;
        }

        /// <summary>
        /// Shear stress in the stub web weld: the full shear load spread over the effective web
        /// weld length for the stub weld size.
        /// </summary>
        private Double GetStubWebWeldShear()
        {
            var totalShear = m_loads.Shear;
            var effectiveLength = GetStubShearWeldEffectiveLength();
            return m_designCode.FilletWeldStressDueToIndividualShearForce(totalShear, m_shearStubWeld.Size, effectiveLength, 2);
        }

        /// <summary>
        /// Demand for the lug bending check: the cantilever moment from the shear acting over key
        /// depth and grout thickness, expressed per unit of key width.
        /// </summary>
        private Double GetShearKeyCantileverMomentPerWidth()
        {
            return m_designCode.BasePlateStubCantileverMomentPerWidth(
                m_loads.Shear,
                GetShearKeyWidth(),
                GetShearKeyDepth(),
                m_groutingThickness);
        }

        private Double GetShearKeyCantileverMoment()
        {
            return m_designCode.BasePlateStubCantileverMoment(
                m_loads.Shear,
                GetShearKeyDepth(),
                m_groutingThickness);
        }

        /// <summary>
        /// Flange force from the cantilever moment, resolved over the key depth and both flange
        /// thicknesses. The same value is the demand for the top and bottom flange checks and also
        /// feeds the flange weld check.
        /// </summary>
        private Double GetStubFlangeForce()
        {
            var moment = GetShearKeyCantileverMoment();
            return m_designCode.BasePlateStubSecondaryMomentFlangeForce(moment,
                                                                        GetShearKeyDepth(),
                                                                        m_shearStub.Section.tfTop,
                                                                        m_shearStub.Section.tfBot);
        }

        private Double GetStubFlangeWeldForce()
        {
            var flangeForce = GetStubFlangeForce();
            var effectiveLength = GetStubFlangeWeldEffectiveLength();
            return m_designCode.FilletWeldStressDueToIndividualAxialForce(flangeForce,
                                                                          m_shearStubWeld.Size,
                                                                          effectiveLength,
                                                                          2);
        }

        /// <summary>
        /// Combines two stresses in the lug weld. The cantilever moment is split into a couple
        /// using the distance between fillet centres and turned into an axial stress over the lug
        /// width. The shear is spread over the same width. The design code then merges both into
        /// one equivalent stress.
        /// </summary>
        private Double GetLugWeldResultantForce()
        {
            var n = m_designCode.DistanceBetwenFilletsCenters(m_shearLug.Thickness, m_shearLugWeld.Size);
            var momentForce = m_designCode.FilletWeldStressDueToMoment(GetShearKeyCantileverMoment(), n);         
            var axialStressDueToForce = m_designCode.FilletWeldStressDueToIndividualAxialForce(momentForce,
                                                                          m_shearLugWeld.Size,
                                                                          m_shearLug.Width, 2);
            var shearStressDueToForce = m_designCode.FilletWeldStressDueToIndividualShearForce(
                m_loads.Shear, m_shearLugWeld.Size, m_shearLug.Width, 2);

            return m_designCode.EquivalentWeldCombinedStress(axialStressDueToForce, shearStressDueToForce);
        }
        #endregion

        #region Resistance
        /// <summary>
        /// Bearing of the key on the concrete. A stub, and a lug oriented along its width, use the
        /// same formula with key width, depth and grout thickness. Any other lug orientation
        /// returns null, and the report receives that null as the resistance.
        /// </summary>
        private Double? GetShearKeyBearingResistance()
        {
            var fck2 = GetConcreteCompressiveStrength();

            if (m_designCode.ShearKeyType == ShearKeyType.Stub)
            {
                return m_designCode.BasePlateStubBearingResistance(
                    GetShearKeyWidth(),
                    GetShearKeyDepth(),
                    m_groutingThickness,
                    fck2);
            }
            else if (m_shearLug.Orientation == BasePlateShearLugOrientation.Width)
            {
                return m_designCode.BasePlateStubBearingResistance(
                    GetShearKeyWidth(),
                    GetShearKeyDepth(),
                    m_groutingThickness,
                    fck2);
            }
            return null;
        }

        /// <summary>
        /// Bearing strength from the supporting concrete's characteristic strength with a factor of
        /// 1.0; the ConcreteCompressiveStrength property is not read.
        /// </summary>
        private Double GetConcreteCompressiveStrength()
        {
            return m_designCode.ConcreteBaseBearingDesignStrength(
                m_supportConcreteFck,
                1.0);
        }

        private Double? GetShearStubTopFlangeResistance()
        {
            return m_designCode.BasePlateStubFlangeResistance(
                m_shearStub.Section.bfTop,
                m_shearStub.Section.tfTop,
                GetShearkeyFy());
        }

        private Double? GetShearStubBottomFlangeResistance()
        {
            return m_designCode.BasePlateStubFlangeResistance(
                m_shearStub.Section.bfBot,
                m_shearStub.Section.tfBot,
                GetShearkeyFy());
        }

        /// <summary>
        /// Lug bending and weld checks run only for a lug oriented along its width, the same case
        /// in which bearing resistance is computed.
        /// </summary>
        private Boolean GetShearLugDesignApplies()
        {
            return m_shearLug.Orientation == BasePlateShearLugOrientation.Width;
        }

        private Double? GetShearLugBendingResistance()
        {
            return m_designCode.BasePlateShearLugBendingResistance(
                m_shearLug.Thickness,
                GetShearkeyFy());
        }

        /// <summary>
        /// The shear area depends on the axis. About ZZ it is the web area d times tw; about YY it
        /// is the sum of both flange areas, so 200 by 10 flanges top and bottom give 4000. Any
        /// other axis throws ArgumentException. Plastic shear resistance is then computed on that
        /// area with the key's reduced yield strength.
        /// </summary>
        private Double? GetShearStubShearResistance()
        {
            Double area = 0;
            switch (m_designAxis)
            {
                case BasePlateAxis.ZZ:
                    area = m_shearStub.Section.d * m_shearStub.Section.tw;
                    break;
                case BasePlateAxis.YY:
                    area = m_shearStub.Section.bfTop * m_shearStub.Section.tfTop +
                           m_shearStub.Section.bfBot * m_shearStub.Section.tfBot;
                    break;
                default:
                    throw new ArgumentException();
            }

            var nominalCapacity = m_designCode.NominalPlasticShearResistanceGrossSection(area,
                                                                                         GetShearkeyFy());
            return m_designCode.DesignPlasticShearResistanceGrossSection(nominalCapacity);
        }

        /// <summary>
        /// The flange and web weld checks both use the stub weld's ultimate strength, so their
        /// resistances are equal and only their demands differ.
        /// </summary>
        private Double? GetStubFlangeWeldResistance()
        {
            return m_designCode.FilletWeldDesignStrength(m_shearStubWeld.Fu);
        }

        private Double? GetStubWebWeldResistance()
        {
            return m_designCode.FilletWeldDesignStrength(m_shearStubWeld.Fu);
        }

        private Double? GetLugWeldResistance()
        {
            return m_designCode.FilletWeldDesignStrength(m_shearLugWeld.Fu);
        }

        #endregion

        #region ReportMethods

        /// <summary>
        /// Resistance and demand are passed as delegates, so ReportCapacity evaluates them rather
        /// than this method. Report discards the returned RCapacity.
        /// </summary>
        private RCapacity ReportShearKeyBearingResistance()
        {            
            return m_designer.ReportCapacity(GetShearKeyBearingResistance,
                                             GetShear,
                                             86,
                                             m_location);
        }

        private RCapacity ReportShearStubTopFlangeResistance()
        {
            return m_designer.ReportCapacity(GetShearStubTopFlangeResistance,
                                             GetStubFlangeForce,
                                             88,
                                             m_location);
        }

        private RCapacity ReportShearStubBottomFlangeResistance()
        {
            return m_designer.ReportCapacity(GetShearStubBottomFlangeResistance,
                                             GetStubFlangeForce,
                                             89,
                                             m_location);
        }

        private RCapacity ReportShearLugBendingResistance()
        {
            return m_designer.ReportCapacity(GetShearLugBendingResistance,
                                             GetShearKeyCantileverMomentPerWidth,
                                             90,
                                             m_location);
        }

        private RCapacity ReportShearStubShearResistance()
        {
            return m_designer.ReportCapacity(GetShearStubShearResistance,
                                             GetShear,
                                             91,
                                             m_location);
        }

        private RCapacity ReportShearStubShearWeldResistance()
        {
            return m_designer.ReportCapacity(GetStubWebWeldResistance,
                                             GetStubWebWeldShear,
                                             94,
                                             m_location);
        }

        private RCapacity ReportShearStubTensionWeldResistance()
        {
            return m_designer.ReportCapacity(GetStubFlangeWeldResistance,
                                             GetStubFlangeWeldForce,
                                             93,
                                             m_location);
        }

        private RCapacity ReportShearLugWeldResistance()
        {
            return m_designer.ReportCapacity(GetLugWeldResistance,
                                             GetLugWeldResultantForce,
                                             92,
                                             m_location);
        }
        #endregion

        public ShearKeyDesign(
            DesignConnectorBasePlateUniaxialLoads loads, 
            ConnectionDesigner designer, 
            DesignCodeIS designCode, 
            BasePlateAxis designAxis,
            RDesignShearLugInfo shearLug, 
            RDesignShearStubInfo shearStub, 
            Double groutingThickness,
            Double basePlateThickness,
            Double basePlateFy, 
            Double baseplateFu,
            Double supportConcreteFck,
            WeldDesignInfo shearLugWeld,
            WeldDesignInfo shearStubWeld,
            Int32 location)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_designCode = designCode;
            this.m_designAxis = designAxis;
            this.m_shearLug = shearLug;
            this.m_shearStub = shearStub;
            this.m_groutingThickness = groutingThickness;
            this.m_BasePlateThickness = basePlateThickness;
            this.m_basePlateFyn = basePlateFy;
            this.m_basePlateFun = baseplateFu;
            this.m_shearLugWeld = shearLugWeld;
            this.m_shearStubWeld = shearStubWeld;
            this.m_supportConcreteFck = supportConcreteFck;
            this.m_location = location;
        }

        /// <summary>
        /// Reading this before any assignment throws InvalidOperationException, because the backing
        /// nullable starts without a value.
        /// </summary>
        public Double ConcreteCompressiveStrength
        {
            get {return m_concreteCompressiveStrength.Value;}
            set {m_concreteCompressiveStrength = value;}
        }

        /// <summary>
        /// Bearing is reported for every key type. A stub gets the flange resistance and flange
        /// weld checks only about ZZ, and the shear and web weld checks about both axes. A lug gets
        /// its bending and weld checks only when oriented along its width. The finally block closes
        /// the paragraph even if a check throws.
        /// </summary>
        public void Report()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ShearKey);
            try
            {
                ReportShearKeyBearingResistance();
                if (m_designCode.ShearKeyType == ShearKeyType.Stub)
                {
                    if (m_designAxis == BasePlateAxis.ZZ)
                    {
                        ReportShearStubTopFlangeResistance();
                        ReportShearStubBottomFlangeResistance();
                    }
                    ReportShearStubShearResistance();
                    if (m_designAxis == BasePlateAxis.ZZ)
                    {
                        ReportShearStubTensionWeldResistance();
                    }
                    ReportShearStubShearWeldResistance();
                }
                else
                {
                    if (GetShearLugDesignApplies())
                    {
                        ReportShearLugBendingResistance();
                        ReportShearLugWeldResistance();
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
