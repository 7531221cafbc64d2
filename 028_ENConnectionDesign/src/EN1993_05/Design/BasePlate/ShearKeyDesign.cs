/*
 * Runs and reports the shear key checks of a base plate for one design axis. The key is either a
 * plate lug or a rolled-section stub, as chosen by the design code's ShearKeyType. The constructor
 * captures the loads, key geometry, base plate strengths and weld size. Report then opens a
 * design-capacity paragraph and passes each applicable check to ConnectionDesigner.ReportCapacity.
 * Each check pairs a resistance method with a demand method, handed over as delegates, so nothing
 * is computed until the designer invokes them. The concrete strength can be overridden through a
 * property, which must be set before Report to take effect.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    /// <summary>
    /// This class is used to report the requirements for the shear key stub/lug
    /// </summary>
    class ShearKeyDesign
    {
        readonly ConnectionDesigner m_designer;
        readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        readonly RDesignShearLugInfo m_shearLug;
        readonly RDesignShearStubInfo m_shearStub;
        readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Grout layer between base plate and concrete. It is subtracted from the key depth to get
        /// the bearing depth, and it also feeds the lug cantilever moment and the stub secondary
        /// moment.
        /// </summary>
        readonly double m_groutingThickness;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call.
        /// </summary>
        readonly int m_location;
        readonly BasePlateAxis m_designAxis;
        /// <summary>
        /// Leg size used for both lug and stub welds. It also shortens the effective weld lengths.
        /// </summary>
        readonly double m_shearKeyWeldSize;
        /// <summary>
        /// Null until the ConcreteCompressiveStrength setter is used; while null, the loads'
        /// maximum concrete bearing strength is used instead.
        /// </summary>
        double? m_concreteCompressiveStrength;
        /// <summary>
        /// Base plate material strengths. Every weld check uses the lower of these and the key's
        /// own design strengths.
        /// </summary>
        readonly double m_basePlateFy, m_basePlateFu;

        /// <summary>
        /// Design yield strength of the key: the nominal Fy is passed to the code together with the
        /// thickest element of the lug or stub, so thicker keys can get a lower value.
        /// </summary>
        double GetShearkeyFy()
        {
            return m_designCode.MinimumYieldStrength(GetShearKeyThickestElement(), GetShearkeyFyn());
        }

        double GetShearkeyFu()
        {
            return m_designCode.TensileStrength(GetShearKeyThickestElement(), GetShearkeyFyn());
        }

        /// <summary>
        /// Any key type other than Lug reads the stub material, so this must not be reached with a
        /// null stub.
        /// </summary>
        double GetShearkeyFyn()
        {
            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
                return m_shearLug.Material.Fy;
            else
                return m_shearStub.Material.Fy;
        }

        /// <summary>
        /// For a lug this is its plate thickness; for a stub it is the thickest element of its
        /// section.
        /// </summary>
        double GetShearKeyThickestElement()
        {
            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
                return m_shearLug.Thickness;
            else
                return m_shearStub.Section.ThickestElement;
        }

        /// <summary>
        /// Example: a key depth of 150 under 50 of grout leaves 100 of effective depth bearing on
        /// concrete.
        /// </summary>
        double GetEffectiveDepth()
        {
            //EN 1993-1-8 6.2.6.12 (9)
            return GetShearKeyDepth() - m_groutingThickness;
        }

        double GetShearKeyDepth()
        {
            if (m_designCode.ShearKeyType == ShearKeyType.Stub)
                return m_shearStub.Depth;
            else
                return m_shearLug.Depth;
        }

        /// <summary>
        /// Returns the width of the shear key LUG, or of the shear key STUB
        /// as seen from the design axis.
        /// </summary>
        /// <returns></returns>
        double GetShearKeyWidth()
        {
            // Only Lug and Stub have a width; None or an unknown type throws ArgumentException. A
            // stub loaded about the major axis presents its section width, otherwise its section
            // depth.
            switch (m_designCode.ShearKeyType)
            {
                case ShearKeyType.Lug:
                    return m_shearLug.Width;
                case ShearKeyType.Stub:
                    if (m_designAxis == BasePlateAxis.Major)
                        return m_shearStub.Section.Width;
                    else
                        return m_shearStub.Section.Depth;
                case ShearKeyType.None:
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A positive moment selects the top flange; zero or a negative moment selects the bottom
        /// flange.
        /// </summary>
        bool IsStubTopFlangeInTension()
        {
            return m_loads.Moment > 0.0;
        }

        double GetStubFlangeWidthInTension()
        {
            if (this.IsStubTopFlangeInTension())
                return m_shearStub.Section.bfTop;
            else
                return m_shearStub.Section.bfBot;
        }

        double GetStubFlangeWeldEffectiveLength()
        {
            return m_designCode.BasePlateColumnFlangeWeldEffectiveLength(GetStubFlangeWidthInTension(), m_shearKeyWeldSize, m_shearStub.Section.tw);
        }

        /// <summary>
        /// Example for the major axis: depth 300, kTop and kBot 20, weld 6 gives 2 × (300 − 40 −
        /// 12) = 496 of weld along both web faces. Any other axis adds the effective lengths of the
        /// top and bottom flange welds.
        /// </summary>
        double GetStubShearWeldEffectiveLength()
        {
            if (m_designAxis == BasePlateAxis.Major)
            {
                //Shear force is applied in the web, that has both sides welded to the plate
                return 2 * (m_shearStub.Section.Depth - (m_shearStub.Section.kTop + m_shearStub.Section.kBot) - 2.0 * m_shearKeyWeldSize);
            }
            else
            {
                //Shear force is assumed that is is applied only in the flanges. Shear difussion in the web is
                //ignored for the simplicity.
                return m_designCode.BasePlateColumnFlangeWeldEffectiveLength(
                    m_shearStub.Section.bfTop, m_shearKeyWeldSize, m_shearStub.Section.tw) +
                    m_designCode.BasePlateColumnFlangeWeldEffectiveLength(m_shearStub.Section.bfBot, m_shearKeyWeldSize, m_shearStub.Section.tw);
            }
        }

        /// <summary>
        /// The weld is governed by the weaker joined part. For example, a key Fy of 355 and a base
        /// plate Fy of 275 give 275.
        /// </summary>
        double GetWeakerPartFy()
        {
            return Math.Min(GetShearkeyFy(), m_basePlateFy);
        }

        double GetWeakerPartFu()
        {
            return Math.Min(GetShearkeyFu(), m_basePlateFu);
        }

        double GetShear()
        {
            return m_loads.Shear;
        }

        /// <summary>
        /// The secondary moment is built from the shear, the grout thickness and the effective
        /// depth. It is the demand that GetStubFlangeForce turns into a flange force.
        /// </summary>
        double GetShearKeySecondaryMoment()
        {
            //EN 1993-1-8 6.2.6.12 (9)
            return m_designCode.BasePlateStubSecondaryMoment(m_loads.Shear, m_groutingThickness, GetEffectiveDepth());
        }

        /// <summary>
        /// The secondary moment from the shear on the effective depth is turned into a flange
        /// couple over the section depth and flange thicknesses.
        /// </summary>
        double GetStubFlangeForce()
        {
            double m = GetShearKeySecondaryMoment();
            return m_designCode.BasePlateStubSecondaryMomentFlangeForce(m, m_shearStub.Section.Depth, m_shearStub.Section.tfTop, m_shearStub.Section.tfBot);
        }

        /// <summary>
        /// Combines the shear and the lug cantilever moment into one weld demand, using lug width,
        /// thickness and weld size.
        /// </summary>
        double GetLugWeldResultantForce()
        {
            return m_designCode.ShearLugWeldResultantLoad(GetShear(), GetShearLugCantileverMoment(), m_shearLug.Width, m_shearLug.Thickness, m_shearKeyWeldSize);
        }

        /// <summary>
        /// A null result means no bearing resistance is computed for this key.
        /// </summary>
        double? GetShearKeyBearingResistance()
        {
            double fc = GetConcreteCompressiveStrength();
            if(m_designCode.ShearKeyType == ShearKeyType.Stub)
            {
                //The shear stub bearing capacity is checked for every case
                return m_designCode.BasePlateStubBearingResistance(GetShearKeyWidth(), GetEffectiveDepth(), fc);
            }
            else
            {
                // A lug bears on concrete only when Transversal; any other orientation returns
                // null.
                if (m_shearLug.Orientation == BasePlateShearLugOrientation.Transversal)
                {
                    return m_designCode.BasePlateStubBearingResistance(GetShearKeyWidth(), GetEffectiveDepth(), fc);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// A set override wins over the load value, even when it is zero.
        /// </summary>
        private double GetConcreteCompressiveStrength()
        {
            if (m_concreteCompressiveStrength.HasValue)
                return m_concreteCompressiveStrength.Value;
            else
                return m_loads.MaxConcreteBearingStrength;
        }

        /// <summary>
        /// Both flange resistances use the same key design Fy; only the width and thickness of the
        /// chosen flange change.
        /// </summary>
        double? GetShearStubTopFlangeResistance()
        {
            return m_designCode.BasePlateStubSecondaryMomentFlangeResistance(
                m_shearStub.Section.bfTop,
                m_shearStub.Section.tfTop,
                GetShearkeyFy());
        }

        double? GetShearStubBottomFlangeResistance()
        {
            return m_designCode.BasePlateStubSecondaryMomentFlangeResistance(
                m_shearStub.Section.bfBot,
                m_shearStub.Section.tfBot,
                GetShearkeyFy());
        }

        /// <summary>
        /// Only a Transversal lug gets the bending and weld checks in Report.
        /// </summary>
        bool GetShearLugDesignApplies()
        {
            return (m_shearLug.Orientation == BasePlateShearLugOrientation.Transversal);
        }

        double? GetShearLugBendingResistance()
        {
            return m_designCode.BasePlateShearLugBendingResistance(m_shearLug.Width, m_shearLug.Thickness, GetShearkeyFy());
        }

        /// <summary>
        /// Major axis: the code computes the shear area from section d and web thickness. Minor
        /// axis: the two flange areas bf × tf are added, e.g. 2 × 150 × 10 = 3000. Any other axis
        /// throws ArgumentException.
        /// </summary>
        double? GetShearStubShearResistance()
        {
            double av = 0.0;
            switch (m_designAxis)
            {
                case BasePlateAxis.Major:
                    av = m_designCode.BasePlateStubShearArea(m_shearStub.Section.d, m_shearStub.Section.tw);
                    break;
                case BasePlateAxis.Minor:
                    //Plate might be welded to flanges only
                    av = m_shearStub.Section.bfTop * m_shearStub.Section.tfTop + m_shearStub.Section.bfBot * m_shearStub.Section.tfBot;
                    break;
                default:
                    throw new ArgumentException();
            }
            return m_designCode.BasePlateStubShearResistance(av, GetShearkeyFy());            
        }

        /// <summary>
        /// Weld chain: the fillet shear strength comes from the weaker Fu and the beta factor of
        /// the weaker Fy. A per-length resistance then follows from the throat of the key weld
        /// size, and the total is taken over the tension-flange weld length. This flange weld
        /// passes 1.225 to the per-length step, where the shear weld passes 1.0.
        /// </summary>
        double? GetStubFlangeWeldResistance()
        {
            double fu = m_designCode.FilletWeldSimplifiesShearStrength(
                GetWeakerPartFu(),
                m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
            double fw = m_designCode.FilletWeldResistancePerUnitLength(
                fu,
                m_designCode.FilletWeldEffectiveThroatThickness(m_shearKeyWeldSize),
                1.225);
            double l = this.GetStubFlangeWeldEffectiveLength();
            return m_designCode.FilletWeldTotalResistance(fw, l);
        }
        
        /// <summary>
        /// Same chain as the flange weld, but with factor 1.0 and the shear weld length, which
        /// depends on the design axis.
        /// </summary>
        double? GetStubShearWeldResistance()
        {
            double fu = m_designCode.FilletWeldSimplifiesShearStrength(
                GetWeakerPartFu(),
                m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
            double fw = m_designCode.FilletWeldResistancePerUnitLength(
                fu,
                m_designCode.FilletWeldEffectiveThroatThickness(m_shearKeyWeldSize),
                1.0);
            double l = this.GetStubShearWeldEffectiveLength();
            return m_designCode.FilletWeldTotalResistance(fw, l);            
        }

        /// <summary>
        /// Cantilever moment of the lug from the shear, grout thickness and effective depth. It is
        /// the bending demand and also part of the lug weld demand.
        /// </summary>
        double GetShearLugCantileverMoment()
        {
            return m_designCode.ShearLugCantileverMoment(m_loads.Shear, m_groutingThickness, GetEffectiveDepth());
        }

        /// <summary>
        /// Same strength and throat steps as the stub flange weld, with factor 1.225. It is
        /// compared against GetLugWeldResultantForce.
        /// </summary>
        double? GetLugWeldResistance()
        {
            double fu = m_designCode.FilletWeldSimplifiesShearStrength(
                GetWeakerPartFu(),
                m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
            double fw = m_designCode.FilletWeldResistancePerUnitLength(
                fu,
                m_designCode.FilletWeldEffectiveThroatThickness(m_shearKeyWeldSize),
                1.225);
            return fw;
        }

        /// <summary>
        /// Each Report* method hands a resistance delegate and a demand delegate to the designer,
        /// together with a fixed numeric identifier and m_location. Evaluation happens inside
        /// ReportCapacity.
        /// </summary>
        RCapacity ReportShearKeyBearingResistance()
        {
            return m_designer.ReportCapacity(
                GetShearKeyBearingResistance,
                GetShear,
                186,
                m_location);
        }

        RCapacity ReportShearStubTopFlangeResistance()
        {
            return m_designer.ReportCapacity(
                GetShearStubTopFlangeResistance,
                GetStubFlangeForce,
                188,
                m_location);
        }

        RCapacity ReportShearStubBottomFlangeResistance()
        {
            return m_designer.ReportCapacity(
                GetShearStubBottomFlangeResistance,
                GetStubFlangeForce,
                189,
                m_location);
        }

        RCapacity ReportShearLugBendingResistance()
        {
            return m_designer.ReportCapacity(
                GetShearLugBendingResistance,
                GetShearLugCantileverMoment,
                190,
                m_location);
        }

        RCapacity ReportShearStubShearResistance()
        {
            return m_designer.ReportCapacity(
                GetShearStubShearResistance,
                GetShear,
                191,
                m_location);
        }

        RCapacity ReportShearStubShearWeldResistance()
        {
            return m_designer.ReportCapacity(
                GetStubShearWeldResistance,
                GetShear,
                194,
                m_location);
        }

        /// <summary>
        /// Uses the flange force as demand, the same demand as the two stub flange checks.
        /// </summary>
        RCapacity ReportShearStubTensionWeldResistance()
        {
            return m_designer.ReportCapacity(
                GetStubFlangeWeldResistance,
                GetStubFlangeForce,
                193,
                m_location);
        }

        RCapacity ReportShearLugWeldResistance()
        {
            return m_designer.ReportCapacity(
                GetLugWeldResistance,
                GetLugWeldResultantForce,
                195,
                m_location);
        }

        /// <summary>
        /// m_concreteCompressiveStrength is left null here, so bearing uses the loads' strength
        /// unless the property is set before Report.
        /// </summary>
        public ShearKeyDesign(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeEN designCode, BasePlateAxis designAxis, RDesignShearLugInfo shearLug, RDesignShearStubInfo shearStub, double groutingThickness, double basePlateFy, double baseplateFu, double shearKeyWeldSize, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_designAxis = designAxis;
            m_shearLug = shearLug;
            m_shearStub = shearStub;
            m_groutingThickness = groutingThickness;
            m_basePlateFy = basePlateFy;
            m_basePlateFu = baseplateFu;
            m_shearKeyWeldSize = shearKeyWeldSize;
            m_location = location;
        }

        public void Report()
        {
            // ReportBegin is paired with ReportEnd in the finally block. This closes the paragraph
            // even when a check throws, such as the ArgumentException from GetShearKeyWidth.
            m_designer.ReportBegin(
                EParagraphType.DesignCapacity,
                LanguageReport.ShearKey);
            try
            {
                // Bearing is reported for every key type, before the type-specific checks.
                ReportShearKeyBearingResistance();
                // Stub sequence: the flange checks and the tension flange weld run only for the
                // major axis. Shear resistance and the shear weld run for both axes.
                if (m_designCode.ShearKeyType == ShearKeyType.Stub)
                {
                    if (m_designAxis == BasePlateAxis.Major)
                    {
                        //Shear stub section checks do not apply to loading in the weak axis
                        ReportShearStubTopFlangeResistance();
                        ReportShearStubBottomFlangeResistance();                        
                    }
                    ReportShearStubShearResistance();
                    if (m_designAxis == BasePlateAxis.Major)
                    {
                        ReportShearStubTensionWeldResistance();
                    }
                    ReportShearStubShearWeldResistance();                    
                }
                else if (GetShearLugDesignApplies())
                {                   
                    // Reached for non-stub keys only when the lug is Transversal; otherwise only
                    // bearing is reported.
                    ReportShearLugBendingResistance();
                    ReportShearLugWeldResistance();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Optionally overrides the max concrete compressive strength provided by the design loads
        /// </summary>
        public double ConcreteCompressiveStrength
        {
            set
            {
                m_concreteCompressiveStrength = value;
            }
            // Reading before any set throws InvalidOperationException, because the nullable has no
            // value.
            get
            {
                return m_concreteCompressiveStrength.Value;
            }
        }
    }
}
