using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Equations;
using System;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    /// <summary>
    /// Class representing NZS 3404:1997 Design Code.
    /// </summary>
    public partial class DesignCodeNZS
    {
        #region plate procedures

        /// <summary>
        /// Get plate block shear capacity in case when Agv is 
        /// in tension and Ant and Anv are shear [0.75*Nt+0.6*Ns] (N)
        /// </summary>
        /// <param name="t"> Gusset plate thickness (m) </param>
        /// <param name="ae7"> Distance to closest gage line (m) </param>
        /// <param name="sg2"> Connector spacing normal to direction of load (m) </param>
        /// <param name="nc"> Numbers of connectors of block failure
        /// 1 for single or 2 for double (-) </param>
        public double PlateBlockShearAgvTensionCaseII(double t, double ae7, double sg2, int nc)
        {
            return EqPlateBlockShearAgvTensionCaseII.Calc(t, ae7, sg2, nc);
        }

        /// <summary>
        /// Get plate block shear capacity in case when Ant is in
        ///  tension and Anv and Agv are shear [0.75*Nt+0.6*Ns] (N)
        /// </summary>
        /// <param name="t">  Gusset plate thickness (m) </param>
        /// <param name="ae6">  Gusset length from connection face 
        /// from start to end (m) </param>
        /// <param name="sp">  Connector spacing parallel to direction of load (m) </param>
        /// <param name="np">  Connector number in the bolt group (-) </param>
        public double PlateBlockShearAntTensionCaseIII(double t, int np,
            double sp, double dh, double ae6)
        {
            // The equation takes its arguments as np, sp, dh, ae6, t, which is not the order of
            // this method's parameters.
            return EqPlateBlockShearAntTensionCaseIII.Calc(np, sp, dh, ae6, t);
        }

        /// <summary>
        /// Get plate block shear capacity in case when Anv is in tension
        /// and Ant and Agv are shear [0.75*Nt+0.6*Ns] (N)
        /// </summary>
        /// <param name="t"> Gusset plate thickness (m) </param>
        /// <param name="ae7"> Distance to closet gage line (m) </param>
        /// <param name="sg2"> Gage spacing normal to load (m) </param>
        /// <param name="nc"> Numbers of connectors of block failure
        /// 1 for single or 2 for double (-) </param>
        public double PlateBlockShearAnvTensionCaseIII(double t, double ae7,
            double sg2, double dh, int nc)
        {
            // The equation expects ae7 and nc before sg2, dh and t.
            return EqPlateBlockShearAnvTensionCaseIII.Calc(ae7, nc, sg2, dh, t);
        }

        /// <summary>
        /// Get plate block shear capacit in case when Agv is in tension
        ///  and Ant and Anv are shear [0.75*Nt+0.6*Ns] (N)
        /// </summary>
        /// <param name="t"> Gusset plate thickness (m) </param>
        /// <param name="ae7"> Distance to closest gage line (m) </param>
        /// <param name="sg2"> Connector spacing normal to direction of load (m) </param>
        /// <param name="nc">  Numbers of connectors of block failure
        /// 1 for single or 2 for double (-) </param>
        public double PlateBlockShearAgvTensionCaseIII(double t, double ae7,
            double sg2, int nc)
        {
            // The equation expects ae7, nc, sg2, t, with thickness last.
            return EqPlateBlockShearAgvTensionCaseIII.Calc(ae7, nc, sg2, t);
        }

        /// <summary>
        /// Get Tension Strength Ag*fu (N)
        /// </summary>
        /// <param name="t"> Gusset Plate Thickness (m) </param>
        /// <param name="ae6"> Gusset length from connection face to connector 
        /// centre (m) </param>
        /// <param name="sp"> Connector spacing parallel to direction of load (m) </param>
        /// <param name="np"> Connector number in the bolt group (-) </param>

        public double PlateAgTension(double t, double ae6, double sp, int np)
        {
            // np comes before sp here, unlike this method's signature.
            return EqPlateAgTension.Calc(t, np, sp, ae6);
        }

        #endregion

        #region Shear Rupture, strength

        /// <summary>
        /// Get Shear Fracture Resistance (N)
        /// </summary>
        /// <param name="fu">Characteristic Ultimate Tensile Stress (Pa)</param>
        /// <param name="Anv">Net Shear Area for Shear Rupture Limit State (m2)</param>
        /// <param name="connectorNumber">Number Connected Plates or Connector Axis </param>
        /// <returns>Shear Fracture Resistance (N)</returns>
        public double ShearRupture(double fu, double Anv, int connectorNumber)
        {
            return EqShearRupture.Calc(connectorNumber, PhiRupture, fu, Anv);
        }

        /// <summary>
        /// Get Shear Fracture Resistance (N)
        /// </summary>
        /// <param name="fu">Characteristic Ultimate Tensile Stress (Pa)</param>
        /// <param name="Anv">Net Shear Area for Shear Rupture Limit State (m2)</param>
        /// <returns>Shear Fracture Resistance (N)</returns>
        public double ShearRupture(double fu, double Anv)
        {
            // Single-plate default: a connector number of 1.
            return ShearRupture(fu, Anv, 1);
        }

        /// <summary>
        /// Get General Block Shear Strength (N)
        /// </summary>
        /// <param name="fu">Characteristic Ultimate Tensile Stress (Pa)</param>
        /// <param name="fy">Characteristic Yield Tensile Stress (Pa)</param>
        /// <param name="Agv">Gross Ares for Gross Shear Component of Block Shear limit state (m2)</param>
        /// <param name="Anv">Net Shear Area for Net Shear Component of Block Shear Limit State (m)</param>
        /// <param name="Ant">Net Tension Area for Net Tension Component of Block Shear Limit State (m)</param>
        /// <param name="kbs">Tension Stress Distribution Factor (Tension Case II = 1.0 Tension Case III = 0.5)</param>
        /// <param name="connectorNumber">Number Connected Plates or Connector Axis for Single or Double Line</param>
        /// <returns>Block Shear Strength (N)</returns>
        public double GeneralBlockShear(double fu, double fy, double Agv,
           double Anv, double Ant, double kbs, int connectorNumber)
        {
            return EqGeneralBlockShear.Calc(connectorNumber, PhiBlockShear, fu, Anv, Ant, kbs, fy, Agv);
        }

        #endregion

        #region Seating Angle Connection

        /// <summary>
        /// Get Minimum Length of a Seating Angle connector on the leg (-) 
        /// attached to the Beam (State's minimum size requirement)
        /// </summary>       
        public double SeatingAngleMinLegOnBeam()
        {
            return EqSCMinLh.Calc();
        }

        /// <summary>
        /// Get Minimum Length of a Seating Angle connector on the other leg 
        /// attached to the Column (State's minimum size requirement)
        /// </summary>        
        public double SeatingConnectorMinLV()
        {
            return EqSCMinLv.Calc();
        }

        /// <summary>
        /// Get Minimum Width of seatingAngle (State's minimum size requirement)
        /// </summary>
        public double SeatingConnectorMinWidth(double beamBottomFlangeWidth)
        {
            return EqSCMinLa.Calc(beamBottomFlangeWidth);
        }

        /// <summary>
        /// Get Minimum Thickness of a Seating Angle connector (State's 
        /// minimum size requirement)
        /// </summary>
        public double SeatingAngleMinThickness()
        {
            return EqSCMinTa.Calc();
        }

        /// <summary>
        /// Get Maximum Thickness of a Seating Angle connector   
        /// (State's maximum size requirement)
        /// </summary>
        public double SeatingAngleMaxThickness()
        {
            return EqSCMaxTa.Calc();
        }

        /// <summary>
        /// Get Maximum Setback of a Seating Angle connector 
        /// (State's maximum size requirement)
        /// </summary>
        public double SeatingAngleMaxSetback()
        {
            // Fixed limit of 10 mm, scaled through the global unit system so the result is in the
            // program's internal length unit rather than a raw number.
            return 10 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Get Minimum  Thickness of Seating connector Vertical Stiffener
        /// (State's minimum size requirement)
        /// </summary>      
        public double SeatingAngleVerticalStiffenerMinThickness(double ws, double twb, double factor)
        {
            // The equation takes ws and factor before twb.
            return EqSCMinTs.Calc(ws, factor, twb);
        }

        /// <summary>
        /// Get Minimum Length of a seating tee seat plate (m)
        /// </summary>
        public double SeatingTeeSeatPlateLength()
        {
            return EqSCMinTeeLh.Calc();
        }

        /// <summary>
        /// Get Minimum Thickness of a seating tee seat plate (m)
        /// </summary>
        public double SeatingTeeSeatPlateThickness()
        {
            return EqSCMinTeeTa.Calc();
        }

        /// <summary>
        /// Get Minimum Thickness of a seating tee verticle plate (m)        
        /// </summary>
        public double SeatingTeeVerticalPlateThickness(double twb, double weldsize, double factor)
        {
            // The equation takes weld size and factor before the web thickness.
            return EqSCMinTeeTs.Calc(weldsize, factor, twb);
        }

        #endregion

        #region Seismic Procedure

        /// <summary>
        /// Get Total Shear Vdrift (N) for use inside of [Vdrift + Vgravity] equation
        /// </summary>
        /// <param name="Edrift">Seismic Shear Portion (N)</param>
        public double SeismicTotalShear_Vdrift(double Edrift)
        {
            // The gravity design shear comes from the stored design parameters, not from an
            // argument. It must be set before this call.
            return EqSeismicTotalShear_Vdrift.Calc(m_designParameters.GravityDesignShear, Edrift);
        }

        /// <summary>
        /// Get seismic shear (N) Edrift of a beam (story drift analysis - 2nd order effects)
        /// </summary>
        /// <param name="Mdrift"> Beam moment due to storey drift (Nm) </param>
        /// <param name="d"> Beam depth (m) </param>
        public double SeismicShear_Edrift(double Mdrift, double d)
        {
            // The drift shear formula applies only when the condition on member length and depth
            // holds. Otherwise the fixed alternative value is returned.
            if (EqSeismicShear_Edrift.Condition(m_designParameters.MemberLength1, d))
            {
                return EqSeismicShear_Edrift.CalcTrue(Mdrift, d);
            }
            return EqSeismicShear_Edrift.CalcFalse();
        }

        /// <summary>
        /// Get seismic moment (Nm) Mdrift of a beam (story drift analysis - 2nd order effects)
        /// </summary>
        /// <param name="e">Eccentricity from column shear connection to beam face (m)</param>
        /// <param name="Vdmin">Design shear (N)</param>
        public double SeismicMoment_Mdrift(double e, double Vdmin)
        {
            return EqSeismicMoment_Mdrift.Calc(e, Vdmin);
        }

        /// <summary>
        /// Get Minimum Design Shear for NZS 3404:2018 Seismic Calculation
        /// </summary>
        /// <param name="phi_V_tti">Tension Capacity of Bolts in Compression (N)</param>
        /// <param name="phi_V_gfi">Beam Interal Flexural Capacity due to Design End Shears (Gravity Onl) (N)</param>
        /// <param name="phi_V_nfi">Beam Internal Axial Capacity due to Design End Shears (Gravity Only) (N)</param>
        /// <param name="phi_V_gfw">Beam Flange-Web Capacity due to Design End Shears (Gravity Only) (N)</param>
        /// <param name="phi_V_nfw">Beam Flange-Web Shear Capacity due to Design End Shears (Gravity Only) (N)</param>
        /// <returns>Minimum Design Shear for NZS 3404:2018 Seismic Calculation</returns>
        public double MinimumDesignShear_Vdmin(double phi_V_tti, double phi_V_gfi, double phi_V_nfi, double phi_V_gfw, double phi_V_nfw)
        {
            return EqMinimumDesignShear_Vdmin.Calc(phi_V_tti, phi_V_gfi, phi_V_nfi, phi_V_gfw, phi_V_nfw);
        }

        /// <summary>
        /// Get Minimum Angle Cleat Shear as Minimum of Resistance to account for Beam Buckling
        /// </summary>
        /// <param name="phiVb">Beam Capacity (N)</param>
        /// <param name="phiVgwi">Gross Web Web Design Shear Capacity (N)</param>
        /// <param name="phiVnwi">Net Web Design Shear Capacity (N)</param>
        /// <param name="phiVfbw">Flange Block Shear Capacity (N)</param>
        /// <param name="phiVtsw">Tee Stem Shear Capacity (N)</param>
        /// <param name="phiVlsw">Tee Stem Lateral-Torsional Buckling Capacity (N)</param>
        /// <param name="phiVwb">Web Local Buckling Capacity (N)</param>
        /// <returns>Minimum Angle Cleat Shear as Minimum of Resistance to account for Beam Buckling</returns>
        public double MinimumAngleCleatShear_Vweb(double phiVb, double phiVgwi, double phiVnwi, double phiVfbw, double phiVtsw, double phiVlsw, double phiVwb)
        {
            // Returns the smallest of the seven capacities. All seven must be supplied, so an
            // unused check has to be passed as a large value, not zero.
            return MathEx.Min(phiVb, phiVgwi, phiVnwi, phiVfbw, phiVtsw, phiVlsw, phiVwb);
        }

        /// <summary>
        /// Get Minimum Angle Cleat Shear as Minimum of Resistance to account for Beam Buckling
        /// </summary>
        /// <param name="phi_V_tti">Tension Capacity of Bolts in Compression (N)</param>
        /// <param name="phi_V_gfi">Beam Interal Flexural Capacity due to Design End Shears (Gravity Onl) (N)</param>
        /// <param name="phi_V_nfi">Beam Internal Axial Capacity due to Design End Shears (Gravity Only) (N)</param>
        public double MinimumDesignShearNoCope_Vdmin(double phi_V_tti, double phi_V_gfi, double phi_V_nfi)
        {
            return EqMinimumDesignShearNoCope_Vdmin.Calc(phi_V_tti, phi_V_gfi, phi_V_nfi);
        }
        #endregion 

        #region Section Net Area 

        /// <summary>
        /// Get Net Area of a single plate (m2)
        /// </summary>
        /// <param name="Ag">Gross area of plate (m2)</param>
        /// <param name="np"> Number of holes in the bolt chain (-)</param>
        /// <param name="t"> Section thickness (m)</param>
        /// <param name="dh"> Bolt diameter (m) </param>
        /// <param name="connectorNumber"> Numbers a connector axis/line of the single plates or 2 for the double plates </param>
        public double SectionNetArea(double Ag, int np,
            double t, double dh, int connectorNumber)
        {
            return EqSectionNetArea.Calc(connectorNumber, Ag, np, t, dh);
        }

        /// <summary>
        /// Get Net Area of a single plate (m2)
        /// </summary>
        /// <param name="Ag">Gross area of plate (m2)</param>
        /// <param name="np"> Number of holes in the bolt chain (-)</param>
        /// <param name="t"> Section thickness (m)</param>
        /// <param name="dh"> Bolt diameter (m) </param>       
        public double SectionNetArea(double Ag, int np,
            double t, double dh)
        {
            // Single-plate default: a connector number of 1.
            return SectionNetArea(Ag, np, t, dh, 1);
        }

        /// <summary>
        /// Get Net Area of a single plate (m2)
        /// </summary>
        /// <param name="Ag">Gross area of plate (m2)</param>
        /// <param name="np"> Number of holes in the bolt chain (-)</param>
        /// <param name="t"> Section thickness (m)</param>
        /// <param name="dh"> Bolt diameter (m) </param>       
        public double SectionNetAreaRupture(double Ag, int np,
            double t, double dh)
        {
            // Calls the equation without the connector number argument, unlike SectionNetArea.
            return EqSectionNetArea.Calc(Ag, np, t, dh);
        }

        #endregion

        #region Service Criteria

        /// <summary>
        /// Get the beam (3m length from the connection) 
        /// rotation angle equation for the setting out of beam connections
        /// </summary>
        /// <param name="V"> Shear Force where the joint is analysed (N) </param>
        /// <param name="E"> Connected Member Young Modulus (Pa) </param>
        /// <param name="I"> Connected Member Second Moment of Area (m4) </param>
        public double BeamRotationAngle(double V, double E, double I)
        {
            // A member length at or below the length tolerance is treated as unset, and the 3 m
            // default from the summary is used instead. Without this guard a zero length would
            // feed the rotation equation and give a zero rotation.
            var L = m_designParameters.MemberLength1 >= DesignTolerances.Length ?
                m_designParameters.MemberLength1 : 3.0 * GlobalUnitSystem.Length.m;

            return EqBeamRotationAngle.Calc(V, L, E, I);
        }
        #endregion

        #region Connector Length equation for Access Only

        /// <summary>
        /// Get the maximum length of the connector in the connection. 
        /// </summary>
        /// <param name="topLocation"> Connection at 
        /// the location of the top of the beam (-) </param>
        /// <param name="d">Beam depth (m)</param>        
        /// <param name="e"> Distance from the end of the connection to 
        /// the real end of the member (m) </param>
        /// <param name="dct"> Beam distance from the bottom of the beam 
        /// to the axis of connectors (m)</param>        
        /// <param name="dcb">Beam distance from the top of the beam 
        /// to the axis of connectors (m)</param>
        /// <param name="ktop">Distance from the end of the beam until 
        /// the access hole (if any) at the top of the beam (m)</param>
        /// <param name="kbot">Distance from the end of the beam until 
        /// the access hole (if any) at the bottom of the beam (m) </param>
        public double ConnectorMaximumLength(bool topLocation,
            double d, double e, double dct, double dcb,
            double ktop, double kbot)
        {
            // Connectors at the top location use the top-specific equation, which ignores dct and
            // kbot. All other cases use both access hole distances.
            if (topLocation)
            {
                return EqMaxConnectorLengthLocationTop.Calc(d, e, dcb, ktop);
            }

            return EqMaxConnectorLength.Calc(d, dct, ktop, dcb, kbot);
        }

        #endregion 

        #region Support Member Bearing Capacities
        /// <summary>
        /// Get Supporting column web capacity (N)
        /// </summary>
        /// <param name="fyc"> Steel Yield Strength of column (Pa) </param>
        /// <param name="di"> Shear Load Eccentricity from column web center 
        /// line to end of beam (m)</param>
        /// <param name="twc"> Column web thickness (m)</param>
        public double SupportingColumnWebCapacity(double fyc,
            double di, double twc)
        {
            return EqWSPSupportingColumnWebCapacity.Calc(fyc, di, twc);
        }

        /// <summary>
        /// Get Supporting beam web capacity (N)
        /// </summary>
        /// <param name="fyc"> Steel Yield Strength of beam (Pa) </param>
        /// <param name="di"> Shear Load Eccentricity from column web center 
        /// line to end of beam (m)</param>
        /// <param name="twb"> Beam web thickness (m)</param>        
        public double SupportingBeamWebCapacity(double fyc, double di, double twb)
        {
            return EqWSPSupportingBeamWebCapacity.Calc(fyc, di, twb);
        }

        /// <summary>
        /// Get Supporting column wall capacity (N)
        /// </summary>
        /// <param name="fyc">Steel Yield Strength of column (Pa)</param>
        /// <param name="di">Shear Load Eccentricity from column web center 
        /// line to end of beam (m)</param>
        /// <param name="twc">Column web thickness (m)</param>
        /// <param name="factor">3 for Square Columns 2 for Other Sections (-)</param>
        public double SupportingColumnWallCapacity(double fyc,
            double di, double twc, double factor)
        {
            return EqWSPSupportingHSSColumnCapacity.Calc(factor, fyc, di, twc);
        }

        /// <summary>
        /// Get Support total shear for cases with two 
        /// opposite beams at support (N)
        /// </summary>
        /// <param name="V1">Design Shear Beam #1 (N) </param>
        /// <param name="di1">Shear Load Eccentricity from column web center 
        /// line to end of beam (m) </param>
        /// <param name="V2">Design Shear Beam #2 (N)</param>
        public double SupportTotalShearBothSides(double V1, double di1, double V2)
        {
            // The opposite connection length is read from the design parameters. Only the first
            // beam's eccentricity is passed as an argument.
            return EqWSPSupportingTotalShearBothSides.Calc(V1, m_designParameters.OppositeShearConnectionLength, di1, V2);
        }

        /// <summary>
        /// Get Connector support total shear for cases with 
        /// two opposite beams at support (N)
        /// </summary>
        /// <param name="v1">Connector Shear 1 (N)</param>
        /// <param name="np1">Number of Connectors 1 in Bolt Group 1 (-)</param>
        /// <param name="v2">Connector Shear 2 (N)</param>
        /// <param name="np2">Number of Connectors 2 in Bolt Group 2 (-)</param>        
        public double ConnectorSupportTotalShearBothSides(double v1, int np1,
            double v2, int np2)
        {
            return EqConnectorSupportTotalShearBothSides.Calc(v1, np1, v2, np2);
        }
        #endregion 

        #region Member Tension Strength

        /// <summary>
        /// Get the tension yielding of the gross section of a braces strip design capacity
        /// </summary>
        /// <param name="Ag">Gross area (m2)</param>
        /// <param name="fy">Characteristic yield stress (Pa)</param>
        /// <param name="connectorNumber"> Number of connector axis where the separated member carries the tensile forces (-) </param>
        /// <returns> Design capacity for brace tension (N) </returns>
        public double TensionYieldingGrossSection(double Ag, double fy, int connectorNumber)
        {
            return EqTensionYieldingGrossSection.Calc(connectorNumber, PhiTension, Ag, fy);
        }

        /// <summary>
        /// Get the tension yielding of the gross section of a braces strip design capacity
        /// </summary>
        /// <param name="Ag">Gross area (m2)</param>
        /// <param name="fy">Characteristic yield stress (Pa)</param>        
        /// <returns> Design capacity for brace tension (N) </returns>
        public double TensionYieldingGrossSection(double Ag, double fy)
        {
            return EqTensionYieldingGrossSection.Calc(PhiTension, Ag, fy);
        }

        /// <summary>
        /// Get Distribution Correction Factor for the tension member 
        /// as per Table 7.2 in comment 
        /// (all the joint design standard covers the other welded branches)
        /// </summary>
        /// <param name="braceShape"> Brace Shape type </param>
        /// <returns> Distribution Correction Factor for the tension member </returns>
        public double TensionDistributionCorrectionFactor(SectionShapes braceShape)
        {
            // Hollow sections give 1.0, channels 0.9, and angles and tees 0.85. Any other shape
            // throws ArgumentException, so a new SectionShapes value needs its own case here.
            switch (braceShape)
            {
                case SectionShapes.CHS_Axis:
                case SectionShapes.CHS_BothEnds:
                case SectionShapes.RHS_Axis:
                case SectionShapes.RHS_BothEnds:
                case SectionShapes.RHS_Both:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.Round:
                case SectionShapes.HSS_RECT:
                    return 1.0;

                case SectionShapes.Angle_Both:
                case SectionShapes.L:
                    return 0.85;

                case SectionShapes.Channel_Both:
                case SectionShapes.C:
                    return 0.9;

                case SectionShapes.Tee_Both:
                case SectionShapes.T:
                    return 0.85;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Get Tension strength due to Fracture of the net section
        /// </summary>
        /// <param name="kte"> Correction factor for distribution of stress (-) </param>
        /// <param name="An"> Area of the holed section (m2) </param>
        /// <param name="fu"> Characteristic ultimate stress (Pa) </param>        
        public double TensionRuptureNetSection(double kte, double An, double fu)
        {
            return EqTensionRuptureNetSection.Calc(PhiTension, kte, An, fu);
        }

        /// <summary>
        /// Get the Net Area (m2) for members in tension 
        /// reduced by the bolt holes subtracted from the cross section 
        /// </summary>        
        /// <param name="b"> Section width (m) </param>
        /// <param name="np"> Numbers of bolts with holes in section (-) </param>
        /// <param name="t"> Section thickness (m) </param>
        /// <param name="dh"> Diameter of the bolt hole (m) </param>
        /// <param name="connectorNumber">Number Connected Plates or Connector Axis for Single or Double Lin </param>
        public double NetAreaTension(double b, double np, double dh, double t, int connectorNumber)
        {
            return EqNetAreaTension.Calc(connectorNumber, b, np, dh, t);
        }

        /// <summary>
        /// Get the Net Area (m2) for members in tension 
        /// reduced by the bolt holes subtracted from the cross section 
        /// </summary>        
        /// <param name="b"> Section width (m) </param>
        /// <param name="np"> Numbers of bolts with holes in section (-) </param>
        /// <param name="t"> Section thickness (m) </param>
        /// <param name="dh"> Diameter of the bolt hole (m) </param>       
        public double NetAreaTension(double b, double np, double dh, double t)
        {
            // Single line of connectors: a connector number of 1.
            return NetAreaTension(b, np, dh, t, 1);
        }

        /// <summary>
        /// Get the Net Area (m2) for members in tension 
        /// reduced by the bolt holes subtracted from the cross section 
        /// </summary>
        /// <param name="Ag">Section gross area (m2)</param>
        /// <param name="np"> Numbers of bolts with holes in section (-) </param>
        /// <param name="t"> Section thickness (m) </param>
        /// <param name="dh"> Diameter of the bolt hole (m) </param>       
        public double NetAreaTensionMember(double Ag, int np, double dh, double t, int connectorNumber)
        {
            // Net area = Ag - n*np*dh*t. For example, 3000 - 1*2*22*10 gives 2560 mm2. A negative
            // result is not clamped.
            return Ag - connectorNumber * np * dh * t;
        }

        /// <summary>
        /// Get the Net Area (m2) for members in tension calculated by the simple method of considering 
        /// the sum of the outer portions of cross section 
        /// </summary>
        /// <param name="Ag">Section gross area (m2)</param>
        /// <param name="ng"> Numbers of bolts in section (-) </param>
        /// <param name="t"> Section thickness (m) </param>
        /// <param name="dh"> Diameter of the bolt hole (m) </param>
        public double NetAreaTensionMemberFlattened(double Ag, int ng, double dh, double t, int connectorNumber)
        {
            return EqMemberFlattenedNetAreaTension.Calc(connectorNumber, Ag, ng, dh, t);
        }

        #endregion 

        #region Member Compression Strength

        /// <summary>
        /// Get Design Compression Strength in Member (N) (to be defined member separately)
        /// </summary>       
        /// <param name="An">Netto area of section (m2)</param>
        /// <param name="kf">Ae/Ag - Reduction Factor Eccentric Plates</param>
        /// <param name="fy">Characteristic Yield Stress of Steel (Pa)</param>
        /// <param name="connectorNumber"> number of connectors in the connection member (-) </param>     
        public double DesignCompressiveStrength(double kf, double An,
            double fy, int connectorNumber)
        {
            return EqDesignCompressiveStrength.Calc(connectorNumber, PhiMemberCompression, kf, An, fy);
        }

        /// <summary>
        /// Get Design Compression Strength in Member (N) (to be defined member separately)
        /// </summary>       
        /// <param name="An">Netto area of section (m2)</param>
        /// <param name="kf">Ae/Ag - Reduction Factor Eccentric Plates</param>
        /// <param name="fy">Characteristic Yield Stress of Steel (Pa)</param>   
        public double DesignCompressiveStrength(double kf, double An, double fy)
        {
            // A connector number of 1, so the area passed is used as is.
            return DesignCompressiveStrength(kf, An, fy, 1);
        }

        /// <summary>
        /// Get Design Compressive Strength of Plate Member (N)
        /// </summary>
        /// <param name="b">Plate width (m)</param>
        /// <param name="t">Plate thickness (m)</param>
        /// <param name="fy">Plate characteristic strength (Pa)</param>
        /// <param name="Length">Length effective buckling of the member (m)</param>
        /// <param name="ke">Buckling factor (- )</param>     
        /// <param name="considerKf">Boolean switch to include Form Factor</param>
        /// <param name="eccentricPlate">Plate is Eccentric; affects Capacity Calculation</param>
        public double DesignPlateCompressiveStrength(double b, double t,
           double fy, double Length, double ke, bool considerKf, bool eccentricPlate)
        {
            // The plate slenderness and the yield slenderness limit set the effective width. kf is
            // the ratio of effective area to gross area b*t, and without the considerKf flag it is
            // taken as 1.0, meaning the full plate is effective.
            var eq3 = EqMemberCompressivePlateSlenderness.Calc(b, t, fy);
            var lambdaey = EqMemberCompressivePlateYieldSlendernessLimit.Calc();
            var eq4 = EqMemberCompressiveEffectiveWidth.Calc(b, lambdaey, eq3);
            var kf = considerKf ?
                EqMemberCompressiveFormFactorKf.Calc(EqMemberCompressiveEffectiveArea.Calc(eq4, t), b * t) : 1.0;

            // Delegates with connectorNumber 1, so this overload always checks a single plate.
            return DesignPlateCompressiveStrength(b, t, fy, Length, ke, kf, 1, eccentricPlate);
        }

        /// <summary>
        /// General member path: always treats the member as eccentric, so alphaB comes from the kf
        /// condition rather than the plate value of zero.
        /// </summary>
        private double GetCompressiveAlphaB(double kf)
        {
            return GetCompressiveAlphaBForPlates(kf, true);
        }
        /// <summary>
        /// Plates that are not eccentric get alphaB = 0, which matches the "Plates(0)" value in the
        /// overload's documentation. Eccentric plates take the kf-dependent value instead.
        /// </summary>
        private double GetCompressiveAlphaBForPlates(double kf, bool eccentricPlate)
        {
            if (eccentricPlate)
            {
                return EqCompressiveMemberFactorAlphaB.Condition(kf) ?
                    EqCompressiveMemberFactorAlphaB.CalcTrue() :
                    EqCompressiveMemberFactorAlphaB.CalcFalse();
            }
            return 0.0;
        }

        /// <summary>
        /// Get Final Design Compressive Strength of Plate Member (N)
        /// </summary>
        /// <param name="b">Plate width (m)</param>
        /// <param name="t">Plate thickness (m)</param>
        /// <param name="fy">Plate characteristic strength (Pa)</param>
        /// <param name="Length">Length effective buckling of the member (m)</param>
        /// <param name="ke">Buckling factor (- )</param>
        /// <param name="kf">Eccentricity equal or greater than 1.0</param>
        /// <param name="connectorNumber">number of connectors in the connection member (-)</param>
        /// <param name="eccentricPlate">Plate is Eccentric; affects Capacity Calculation</param>
        public double DesignPlateCompressiveStrength(double b, double t,
            double fy, double Length, double ke, double kf, int connectorNumber, bool eccentricPlate)
        {
            var alphaB = GetCompressiveAlphaBForPlates(kf, eccentricPlate);            
            return DesignPlateCompressiveStrength(b, t, fy, Length, ke, kf, alphaB, connectorNumber);
        }

        /// <summary>
        /// Get Final Design Compressive Strength of Plate Member (N)
        /// </summary>
        /// <param name="b">Plate width (m)</param>
        /// <param name="t">Plate thickness (m)</param>
        /// <param name="fy">Plate characteristic strength (Pa)</param>
        /// <param name="Length">Length effective buckling of the member (m)</param>
        /// <param name="ke">Buckling factor (- )</param>
        /// <param name="kf">Eccentricity equal or greater than 1.0</param>
        /// <param name="alphaB">Modification factor for Plates(0) or Member(0.5) or Bracing(1) </param>
        /// <param name="connectorNumber">number of connectors in the connection member (-)</param>
        public double DesignPlateCompressiveStrength(double b, double t,
            double fy, double Length, double ke, double kf, double alphaB, int connectorNumber)
        {
            // The area covers every connected plate, so two plates of 100 mm x 10 mm give 2000
            // mm2. The radius of gyration below stays that of a single plate, because the ratio
            // I/A does not change with the plate count.
            var area = connectorNumber * b * t;

            // The three-argument overload passes a connector number of 1, and the area already
            // includes connectorNumber. Calling the four-argument overload here would count the
            // plates twice.
            var ns = DesignCompressiveStrength(kf, area, fy);
            // Radius of gyration about the thin axis: r = sqrt((b*t^3/12)/(b*t)) = t/sqrt(12),
            // taking the single-plate values. For t = 12 mm, r is about 3.46 mm. The ratio is the
            // same for any connectorNumber, since inertia and area both scale with the plate count.
            var r = Math.Sqrt((b * Math.Pow(t, 3) / 12.0) / (b * t));

            // Fixed order of steps: modified slenderness, then alphaA, then slenderness lambda
            // with alphaB, then the imperfection factor, then epsilon, then alphaC. Each step
            // takes the result of the one before, so they cannot be reordered.
            var eq20 = EqMemberCompressiveModifiedSlenderness.Calc(EqMemberEffectiveLength.Calc(ke, Length), r, kf, fy);
            var eq24b = EqCompressiveMemberFactorAlphaA.Calc(eq20);
            var eq25 = EqMemberCompressiveSlendernessLambda.Calc(eq20, eq24b, alphaB);
            var eq26 = EqMemberCompressiveImperfectionFactor.Calc(eq25);
            var eq27 = EqMemberCompressiveEpsilonFactor.Calc(eq25, eq26);
            var alphac = EqMemberCompressiveReductionFactorAlphaC.Calc(eq27, eq25);

            return EqDesignMemberCompressiveStrength.Calc(alphac, ns);
        }

        /// <summary>
        /// Uses a fixed alphaB of -0.5 regardless of kf. The fy and kf arguments are not read; only
        /// lambdan drives the result.
        /// </summary>
        public void CalculateCompressiveMemberSlendernessReductionFactor(double lambdan, double fy, double kf, out double alphaC)
        {
            var alphaA = EqCompressiveMemberFactorAlphaA.Calc(lambdan);
            var alphaB = -0.5;
            var lambda = EqMemberCompressiveSlendernessLambda.Calc(lambdan, alphaA, alphaB);
            var alphaS = EqMemberCompressiveImperfectionFactor.Calc(lambda);
            var epsilon = EqMemberCompressiveEpsilonFactor.Calc(lambda, alphaS);

            alphaC = EqMemberCompressiveReductionFactorAlphaC.Calc(epsilon, lambda);
        }

        /// <summary>
        /// Get Form Factor Kf of a Circular Hollow Section 
        /// as a two side (symmetrical) eccentric plate
        /// </summary>
        /// <param name="d">Outer Diameter of the Section (m)</param>
        /// <param name="t">Thickness of the Tube Wall (m)</param>
        /// <param name="Ag">Area of Section Assuming no Reduction Factor (m2)</param>
        /// <param name="fy">Steel Strength (Pa)</param>
        public double CompressiveFormFactorForCHS(double d, double t, double Ag, double fy)
        {
            var eq3 = CHSElementSlenderness(d, t, fy);
            var lambdaey = CHSSlendernessLimitLambdaey();
            var eq4 = CHSCompressiveEffectiveDiameter(d, lambdaey, eq3);
            // Annular area built on the effective diameter: pi/4*(de^2 - (de-2t)^2). For de = 100
            // mm and t = 5 mm, this is pi/4*(10000 - 8100), about 1492 mm2.
            var eq5 = Math.PI / 4.0 * (Math.Pow(eq4, 2) - Math.Pow(eq4 - 2 * t, 2));

            return EqMemberCompressiveFormFactorKf.Calc(eq5, Ag);
        }

        /// <summary>
        /// Get Form Factor Kf of a Rectangular Hollow Section as a two side (symmetrical) eccentric plate
        /// </summary>
        /// <param name="b">Outer Width of the Section</param>
        /// <param name="d">Outer Depth of the Section</param>
        /// <param name="t">Thickness of the Tube Wall (m)</param>
        /// <param name="ro">Radius of the Corner to the Centreline (m)</param>
        /// <param name="fy">Steel Strength (Pa)</param>
        public double CompressiveFormFactorForRHS(double b, double d, double t, double ro, double fy)
        {
            // Flat widths of the RHS walls, with the corner centreline radius removed from both
            // ends. For d = 200 mm and ro = 10 mm, b1 = 180 mm.
            var b1 = d - 2 * ro;
            var b2 = b - 2 * ro;

            var eq3a = EqMemberCompressivePlateSlenderness.Calc(b1, t, fy);
            var eq3b = EqMemberCompressivePlateSlenderness.Calc(b2, t, fy);

            var lambdaey = RHSSlendernessLimitLambdaey();
            var eq4a = EqMemberCompressiveEffectiveWidth.Calc(b1, lambdaey, eq3a);
            var eq4b = EqMemberCompressiveEffectiveWidth.Calc(b2, lambdaey, eq3b);

            // The gross area counts only the flat walls (two of each width) and leaves out the
            // corners. This keeps it consistent with the effective area in the kf ratio.
            var Ag = 2 * (b1 + b2) * t;

            // kf = 2*(be1+be2)*t / 2*(b1+b2)*t. The thickness cancels, so kf is the ratio of
            // effective flat perimeter to full flat perimeter.
            return EqMemberCompressiveFormFactorKf.Calc(2 * (eq4a + eq4b) * t, Ag);
        }

        /// <summary>
        /// Get the Allowable Compressive Strength (N) for RHS 
        /// and SHS considering the elastic buckling
        /// </summary>            
        /// <param name="phiNs">Member Design Compressive Strength (N) (Kf Before and Kf Now)</param>
        /// <param name="memberLength"> The length between the two ends of the member (m) </param>
        /// <param name="fy">Characteristic Yield Stress (Pa)</param>
        /// <param name="memberR">Member Radius of Gyration (m)</param>
        /// <param name="kf">Eccentricity Modifier Based on Circle Form Factor (-)</param>
        public double NominalMemberCapacityNc(double phiNs, double memberLength, double fy, double memberR, double kf)
        {
            // The effective length factor is fixed at 1.0, so memberLength is used directly as the
            // effective length.
            var ke = 1.0;
            var alphaB = GetCompressiveAlphaB(kf);
            var eq20 = EqMemberCompressiveModifiedSlenderness.Calc(memberLength * ke, memberR, kf, fy);
            var eq24b = EqCompressiveMemberFactorAlphaA.Calc(eq20);
            var eq25 = EqMemberCompressiveSlendernessLambda.Calc(eq20, eq24b, alphaB);
            var eq26 = EqMemberCompressiveImperfectionFactor.Calc(eq25);
            var eq27 = EqMemberCompressiveEpsilonFactor.Calc(eq25, eq26);
            var alphac = EqMemberCompressiveReductionFactorAlphaC.Calc(eq27, eq25);

            // phiNs is the value passed in. alphac scales it, and no capacity factor is applied
            // again here.
            return EqDesignMemberCompressiveStrength.Calc(alphac, phiNs);
        }

        /// <summary>
        /// Get the new Design Compressive Strength Angle Member (N) 
        /// </summary>
        /// <param name="Ag">Netto area of section (m2)</param>
        /// <param name="rmin"> The minimal radius of gyration for the section (m)</param>
        /// <param name="fy">Characteristic Yield Stress of Steel (Pa)</param>
        /// <param name="length">The length between the two ends of the member (m)</param>
        /// <param name="ke">The factor depends upon end restraint conditions (0.75 - when the two ends of the member are restrained in position and direction, 
        /// 1.0 - when one end is restrained in position and direction and the other end is restrained in direction only) (-)</param>
        /// <param name="kf">Ae/Ag - Reduction Factor Eccentric Plates</param>
        /// <param name="memberNumber">Number of angles in the strip (-)</param>
        public double DesignAngleCompressiveStrength(double Ag, double rmin,
            double fy, double length, double ke, double kf, int memberNumber)
        {
            // ns is for a single angle. memberNumber is applied only in the final strength step.
            var ns = DesignCompressiveStrength(kf, Ag, fy);

            var eq20 = EqMemberCompressiveModifiedSlenderness.Calc(EqMemberEffectiveLength.Calc(ke, length), rmin, kf, fy);

            var eq24b = EqCompressiveMemberFactorAlphaA.Calc(eq20);

            // alphaB depends on kf alone, the same rule as in GetCompressiveAlphaBForPlates for
            // eccentric plates.
            var eq24c = EqCompressiveMemberFactorAlphaB.Condition(kf) ?
                 EqCompressiveMemberFactorAlphaB.CalcTrue() : EqCompressiveMemberFactorAlphaB.CalcFalse();

            var eq25 = EqMemberCompressiveSlendernessLambda.Calc(eq20, eq24b, eq24c);
            var eq26 = EqMemberCompressiveImperfectionFactor.Calc(eq25);
            var eq27 = EqMemberCompressiveEpsilonFactor.Calc(eq25, eq26);
            var eq28 = EqMemberCompressiveReductionFactorAlphaC.Calc(eq27, eq25);

            return EqDesignMemberCompressiveStrength.Calc(memberNumber, eq28, ns);
        }

        #endregion 

        #region Shear Resistance Procedure

        /// <summary>
        /// Gets the Shear Capacity (8.2.3.2(a)) (N)
        /// </summary>
        public double ShearCapacity(double Vc)
        {
            return EqShearCapacity.Calc(Vc);
        }

        /// <summary>
        /// Gets the Portion of the end shear and axial force allocated to the web for use in 
        /// member capacity check. Part of Simplified Method.
        /// </summary>
        /// <returns>Portion of end shear force allocated to web (-)</returns>
        public double PortionOfAxialToWebSimplifiedMethod(double dp, double tw, double A)
        {
            return EqPortionOfAxialToWebSimplifiedMethod.Calc(dp, tw, A);
        }

        /// <summary>
        /// Gets the Axial Force on Web. Used in Simplified Method.
        /// </summary>
        /// <returns>Axial force on web (N)</returns>
        public double AxialForceOnWebSimplifiedMethod(double dp, double tw, double A, double N)
        {
            // The portion allocated to the web is computed first from dp, tw and A, then applied
            // to the axial force N.
            return EqAxialForceOnWebSimplifiedMethod.Calc(PortionOfAxialToWebSimplifiedMethod(dp, tw, A), N);
        }

        /// <summary>
        /// Gets the Moment on the web as a result of the connection location
        /// </summary>
        /// <param name="V">Applied Shear Force (N)</param>
        /// <param name="ed">Eccentricity from Web Centre to Connector (m)</param>
        /// <returns>Moment on Beam from Axial Force (Nm)</returns>
        public double MomentOnWebSimplifiedMethod(double V, double ed)
        {
            return EqMomentOnWebSimplifiedMethod.Calc(V, ed);
        }
        #endregion 

        #region MemberStrength

        /// <summary>
        /// Get the bending strength of a connected member based on the NZ Loadings Standard
        /// (3404 Section 5.2.2.1)
        /// </summary>
        /// <param name="fyi">Strength of member</param>
        /// <param name="Zei">Elastic section modulus</param>
        /// <param name="connectorNumber">Number of connectors (-)</param>
        /// <returns>Design capacity for member bending (N·m)</returns>
        public double BendingMomentCapacity(double fyi, double Zei, int connectorNumber)
        {
            return EqBendingMomentCapacity.Calc(connectorNumber, PhiMemberBending, fyi, Zei);
        }

        #endregion 
       
        #region HSS Strength

        /// <summary>
        /// Get the HSS main member's local shear rupture strength (BSEN design guide: DG1; Page 9, Eq 1)
        /// </summary>
        /// <param name="fu">Ultimate strength of tubular main member (N/m2)</param>
        /// <param name="Anv">Net area in shear (m2)</param>
        /// <returns> Local HSS member shear rupture strength (N)</returns>
        public double HSSLocalShearRupture(double fu, double Anv)
        {
            return EqHSSLocalShearRupture.Calc(PhiRupture, fu, Anv);
        }
        
        #endregion
        #region SeatingAngle Checks        

        /// <summary>
        /// Get Web Crippling Capacity (Cl 9.3,6, P=0) (N)
        /// </summary>
        /// <param name="fyw">Beam web fy (N/m2)</param>
        /// <param name="twb">Beam web thickness (m)</param>
        /// <param name="bbf">Beam flange width (m)</param>
        public double WebCripplingCapacity(double fyw, double twb, double bbf)
        {
            // The capacity factor of 0.9 is passed explicitly, not taken from the class phi
            // fields. Changing the class phi values will not affect this check.
            return EqSCBeamWebCrippling.Calc(0.9, fyw, twb, bbf);
        }

        /// <summary>
        /// Get Web Crippling Bbf Value (m)
        /// </summary>
        /// <param name="bs">Seating angle flange width (m)</param>
        /// <param name="tfb">Beam web thickness (m)</param>
        public double WebCripplingBbf(double bs, double tfb)
        {
            return EqSCBeamWebCripplingBbf.Calc(bs, tfb);
        }

        /// <summary>
        /// Get Seating Angle Bending Capacity (N)
        /// </summary>
        /// <param name="fya">Seating angle fy (N/m2)</param>
        /// <param name="La">Seating angle length (m)</param>
        /// <param name="ta">Seating angle thickness (m)</param>
        /// <param name="ev">eccentricity (m)</param>
        public double SeatAngleBendingCapacity(double fya, double La, double ta, double ev)
        {
            // Same fixed factor of 0.9 as the web crippling check.
            return EqSCAngleBendingCapacity.Calc(0.9, fya, La, ta, ev);
        }

        /// <summary>
        /// Get case1 eccentricity for seat angle capacity
        /// </summary>
        /// <param name="c">Web crippling capacity of beam flange parameter (N)</param>
        /// <param name="bs">Web crippling capacity of beam flange parameter (N)</param>
        /// <param name="ta">Seating angle thickness parameter (m)</param>
        /// <param name="ra">Seating angle thickness parameter (m)</param>
        public double SeatAngleBendingCapacityEv(double c, double bs, double ta, double ra)
        {
            return EqSCAngleBendingCapacityEv.Calc(c, bs, ta, ra);
        }

        /// <summary>
        /// Get Seat Angle Capacity (Cl 9.3.6.5 P.645)
        /// </summary>
        /// <param name="k5">Factor Seat Angle Capacity (N)</param>
        /// <param name="k6">Factor Seat Angle Capacity</param>      
        public double SeatAngleCapacity(double k5, double k6)
        {
            return EqSCAngleCapacity.Calc(k5, k6);
        }

        /// <summary>
        /// Get k5 Factor for Seat Angle Capacity 
        /// (Cl 9.3.6.5 P.645)(N)
        /// </summary>
        /// <param name="k1">Seat angle capacity factor k1 (N)</param>
        /// <param name="k4">Seat angle capacity factor k4 </param>
        /// <param name="k3">Seat angle capacity factor k3</param>        
        public double SeatAngleCapacityk5(double k1, double k4, double k3)
        {
            return EqSCAngleCapacityK5.Calc(k1, k4, k3);
        }

        /// <summary>
        /// Get k6 Factor for Seat Angle Capacity (Cl 9.3.6.5 P.645) (N)
        /// </summary>
        /// <param name="k1">Seat angle capacity factor k1</param>
        /// <param name="k2">Seat angle capacity factor k2</param>    
        public double SeatAngleCapacityk6(double k1, double k2)
        {
            return EqSCAngleCapacityK6.Calc(k1, k2);
        }

        /// <summary>
        /// Get Seat Angle Capacity k1 Factor (Cl 9.3.6.5 P.645)
        /// </summary>
        /// <param name="fyw">Beam web fy (N/m2)</param>
        /// <param name="twb">Beam web thickness (m)</param>
        public double SeatAngleCapacityk1(double fyw, double twb)
        {
            return EqSCAngleCapacityK1.Calc(fyw, twb);
        }

        /// <summary>
        /// Get Seat Angle Capacity k2 Factor (Cl 9.3.6.5 P.645) (N)
        /// </summary>
        /// <param name="fya">Seat angle fy (N/m2)</param>
        /// <param name="La">Seat angle leg length (m)</param>
        /// <param name="ta">Seat angle thickness (m)</param>
        public double SeatAngleCapacityk2(double fya, double La, double ta)
        {
            return EqSCAngleCapacityK2.Calc(fya, La, ta);
        }

        /// <summary>
        /// Get Seat Angle Capacity k3 Factor (Cl 9.3.6.5 P.645) (m)
        /// </summary>
        /// <param name="ta">Seat angle thickness (n)</param>
        /// <param name="ra">Seat angle radius </param>
        /// <param name="c">c factor from Cl 9.3.6.5</param>
        public double SeatAngleCapacityk3(double ta, double ra, double c)
        {
            return EqSCAngleCapacityK3.Calc(ta, ra, c);
        }

        /// <summary>
        /// Get Seat Angle Capacity k4 Factor (Cl 9.3.6.5 P.645)
        /// </summary>
        /// <param name="tfb">Beam top flange thickness (m)</param>
        public double SeatAngleCapacityk4(double tfb)
        {
            return EqSCAngleCapacityK4.Calc(tfb);
        }

        /// <summary>
        /// Get Seat Angle Unstiffened Bearing Length bs (Cl 9.3.6.5 P.645) (m)
        /// </summary>
        /// <param name="Vc">shear capacity (N)</param>
        /// <param name="k1">Seat angle capacity factor k1 (N)</param>
        /// <param name="k4">Seat angle capacity factor k4</param>
        /// <param name="c">Seat angle capacity factor c</param>
        /// <param name="Lh">Seat angle horizontal leg length (m)</param>
        /// <param name="ta">Seat angle thickness (m)</param>
        /// <param name="ra">Seat angle radius (m)</param>
        public double SeatAngleUnstiffenedBearingLengthBs(double Vc,
            double k1, double k4, double c, double Lh, double ta, double ra)
        {
            // The argument order differs from this method's parameters: Lh comes before c when
            // calling the equation.
            return EqSCUnstiffenedBearingLengthBs.Calc(Vc,k1,k4,Lh,c,ta,ra);
        }

        /// <summary>
        /// Get Seat Angle Stiffened Bearing Length bs (Cl 9.3.6.5 P.646) (m)
        /// </summary>
        /// <param name="c">Beam top flange thickness (m)</param>
        /// <param name="Lh">Seat angle horizontal leg length (m)</param>
        public double SeatAngleStiffenedBearingLengthBs(double c, double Lh)
        {
            // The equation takes Lh first, then c, which reverses this method's parameter order.
            return EqSCStiffenedBearingLengthBs.Calc(Lh, c);
        }

        /// <summary>
        /// Get Seat Angle Beam Web Bucklinb Capacity (Cl 9.3.6.6 P.646) (N)
        /// </summary>
        /// <param name="bbw">Beam web buckling web width input (m)</param>
        /// <param name="twb">Beam web thickness (m)</param>
        /// <param name="fyw">Seat angle Web Fy (N/m2)</param>
        /// <param name="alphac">Modifier due to Elastic Web Buckling</param>
        public double SeatAngleWebBucklingCapacity(double bbw,double twb,double fyw, double alphac)
        {
            // Fixed factor of 0.9, independent of the class phi fields.
            return EqSCBeamWebBucklingCapacity.Calc(0.9, bbw, twb, fyw, alphac);
        }

        /// <summary>
        /// Gets the bbw value for input into web buckling capacity (m)
        /// </summary>
        /// <param name="bbf">User's inputted beam flange width (m)</param>
        /// <param name="d2">Depth from top of beam to toes of fillet at flange (m)</param>
        public double SeatAngleWebBucklingBbw(double bbf, double d2)
        {
            return EqSCBeamWebBucklingCapacityBbw.Calc(bbf, d2);
        }

        /// <summary>
        /// Gets the in plane element slenderness lambda n value for column web buckling compression capacity (-)
        /// </summary>
        /// <param name="d1">Depth between toes of fillets (m)</param>
        /// <param name="twb">Beam web thickness (m)</param>
        /// <param name="fyw">Seat angle Web Fy (N/m2)</param>
        public double SeatAngleWebBucklingLambdan(double d1, double twb, double fyw)
        {
            return EqWebBucklingLambdan.Calc(d1, twb, fyw);
        }

        /// <summary>
        /// Gets the alphac value for web buckling capacity (-)
        /// </summary>
        /// <param name="lambdan">in plane element slenderness</param>
        public double SeatAngleWebBuclkingAlphac(double lambdan)
        {
            var alphaa = EqCompressiveMemberFactorAlphaA.Calc(lambdan);
            // Web buckling always takes the false branch of the alphaB rule, whatever kf would
            // select.
            var alphab = EqCompressiveMemberFactorAlphaB.CalcFalse();
            var lambda = EqMemberCompressiveSlendernessLambda.Calc(lambdan, alphaa, alphab);
            var alphas = EqMemberCompressiveImperfectionFactor.Calc(lambda);
            var epsilon = EqMemberCompressiveEpsilonFactor.Calc(lambda, alphas);
            return EqMemberCompressiveReductionFactorAlphaC.Calc(epsilon, lambda);
        }

        /// <summary>
        /// Get Seat Angle Weld Capacity (Cl 9.3.6.9 P.646) (N)
        /// </summary>
        /// <param name="lv">Seat angle verticle leg length (m)</param>
        /// <param name="phivw">Weld shear capacity (N/m/)</param>
        /// <param name="ew">Eccentricity (m)</param>
        public double SeatAngleWeldCapacity(double lv, double phivw, double ew)
        {
            return EqSCWeldCapacity.Calc(lv, phivw, ew);
        }
        #endregion        

        #region Seat Angle Stiffener Checks

        /// <summary>
        /// Gets the seat angle stiffener compression capacity (N)
        /// </summary>
        /// <param name="stiffenerThickness">Seat angle stiffener thickness (m)</param>
        /// <param name="stiffenerLength">Seat angle stiffener length (m)</param>
        /// <param name="kf">ratio of effective area to full area</param>
        /// <param name="fys">Stiffener fy (N/m2) </param>
        public double SeatAngleStiffenerCapacity(double kf,
            double stiffenerThickness, double stiffenerLength, double fys)
        {
            var area = stiffenerLength * stiffenerThickness;
            // The three-argument overload uses a connector count of 1, so this is the capacity of
            // a single stiffener.
            return DesignCompressiveStrength(kf, area, fys);
        }

        #endregion 

        #region Seat Tee Checks

        /// <summary>
        /// Gets the Web local shear for one side support with the seat Tee adjacent 
        /// to the web (N)
        /// </summary>
        /// <param name="fyw">Beam web Strength</param>
        /// <param name="fuw">Beam web Strength</param>
        /// <param name="Lh">Full height of seat tee web (m)</param>
        /// <param name="Lv">Seat tee plate/stem length (m)</param>
        /// <param name="d1">Distance between the toes of the fillets (m)</param>
        /// <param name="twc">Window shaped web depth  (m) (column)</param>
        public double SeatTeeOneSideSupportWebLocalShear(
            double fyw, double fuw, double Lh, double Lv, double d1, double twc)
        {
            // The strength factor, the e term and the k factors are all computed before K is
            // combined. Each k factor depends only on d1, Lh and Lv.
            var f = EqSCOneSideTeeWebLocalShearF.Calc(fyw, fuw);
            var e = EqSCOneSideTeeWebLocalShearE.Calc(Lh);            
            var ka = EqSCOneSideTeeWebLocalShearKa.Calc(d1, Lh);
            var kc = EqSCOneSideTeeWebLocalShearKc.Calc(d1, Lv);
            var kd = EqSCOneSideTeeWebLocalShearKd.Calc(d1, Lh);
            var ke = EqSCOneSideTeeWebLocalShearKe.Calc(d1, Lh, Lv);
            var kg = EqSCOneSideTeeWebLocalShearKg.Calc(Lv, d1);            
            var K = EqSCOneSideTeeWebLocalShearK.Calc(ka, kc, kd, ke, kg);
            return EqSCOneSideTeeWebLocalShear.Calc(K, Lv, e, twc, f);
        }

        /// <summary>
        /// Gets Seat Tee HSS Local Shear (m2)
        /// </summary>
        /// <param name="fyc">Column fy</param>
        /// <param name="Ls">Seat plate width (m)</param>
        /// <param name="tc">Column wall thickness (m)</param>
        public double SeatTeeHSSLocalShear(double fyc, double Ls, double tc)
        {
            // The shear area passed to the equation is the seat plate width times the column wall
            // thickness. For Ls = 150 mm and tc = 8 mm, that is 1200 mm2.
            return EqSCTeeHSSLocalShear.Calc(Ls * tc, fyc);
        }
        #endregion 
        #region SpliceMemberStrength
        /// <summary>
        /// Bending strength of a connected member (N)
        /// </summary>
        /// <param name="ze">Elastic Modulus (m3)</param>
        /// <param name="fy">Characteristic yiled stress (N/m2)</param>
        public double DesignCapacitySplicedMember(double ze, double fy)
        {
            // Fixed factor of 0.9 for splice member bending, independent of PhiMemberBending.
            return EqSpliceMemberCapacityMsx.Calc(0.9, fy, ze);
        }

        /// <summary>
        /// Elastic modulus (m3)
        /// </summary>
        /// <param name="sx">Elastic Modulus (m3)</param>
        /// <param name="zx">Plastic section modulus (m3)</param>        
        public double FlangeSplice_Ze(double sx, double zx)
        {
            // The equation takes zx before sx, which reverses this method's parameter order.
            return EqSpliceMemberCapacityZe.Calc(zx, sx);
        }

        /// <summary>
        /// Plastic section modulus (m3)
        /// </summary>
        /// <param name="IxHoled">Second moment of area (m4)</param>
        /// <param name="memberDepth">Member total depth (m)</param>
        public double FlangeSplice_Zx(double IxHoled, double memberDepth)
        {            
            return EqSpliceMemberCapacityZxholed.Calc(IxHoled, memberDepth);
        }

        /// <summary>
        /// Get Elastic modulus (m3)
        /// </summary>
        /// <param name="Sx">Elastic Modulus (m3)</param>
        /// <param name="colNumber">Number of holes in the cross section (-)</param>
        /// <param name="dh">Hole diameter (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        /// <param name="memberDepth">Member total depth (m)</param>
        public double FlangeSplice_Sx(double Sx, double colNumber,
            double dh, double tf, double memberDepth)
        {            
            return EqSpliceMemberCapacitySxholed.Calc(Sx, colNumber, dh, tf, memberDepth);
        }

        /// <summary>
        /// Get Second moment of area (m4)
        /// </summary>
        /// <param name="Ix">Second moment of area (m4)</param>
        /// <param name="colNumber">Number of holes in the cross section</param>
        /// <param name="dh">Hole diameter (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        /// <param name="memberDepth">Member total depth (m)</param>
        public double FlangeSplice_IxxHoled(double Ix, double colNumber,
            double dh, double tf, double memberDepth)
        {            
            return EqSpliceMemberCapacityIxholed.Calc(Ix, colNumber, dh, tf, memberDepth);
        }

        /// <summary>
        /// Get Area of holed section (m2)
        /// </summary>
        /// <param name="area">Plastic section modulus (m3)</param>
        /// <param name="colNumber">Number of holes in the cross section</param>
        /// <param name="dh">Hole diameter (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        public double FlangeSplice_AreaHoledSection(double area,
            double colNumber, double dh, double tf)
        {            
            return EqSpliceMemberCapacityAHoled.Calc(area, colNumber, dh, tf);
        }

        /// <summary>
        /// Get Distance of top of PNA from centre of web (m)
        /// </summary>
        /// <param name="d1">Depth between toes of fillets (m)</param>
        /// <param name="tw">Web thickness (m)</param>
        /// <param name="nh">Number of holes in the flange (-)</param>
        /// <param name="dh">Hole diameter (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        public double FlangeSplice_ybp(double d1, double tw, double nh, double dh, double tf)
        {            
            return EqSpliceMemberCapacityYbp.Calc(d1, tw, nh, dh, tf);
        }

        /// <summary>
        /// Get the second moment of area (m4) for the one flange
        /// (positive moment) (e.g. the top flange)
        /// </summary>
        /// <param name="Ix">Second moment of area (m4)</param>
        /// <param name="nh">Number of holes in the flange (-)</param>
        /// <param name="dh">Hole diameter (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        /// <param name="An">Area of netto flange section (m2)</param>
        /// <param name="deltaY">Distance from top of the flange to the neutral axis (m)</param>
        /// <param name="d">Member depth (m)</param>
        public double FlangeSplice_SingleFlangeIx(double Ix, double nh,
            double dh, double tf, double An, double deltaY, double d)
        {
            // The first term removes each hole's own inertia about its centroid, nh*dh*tf^3/12.
            // For nh = 2, dh = 22 mm and tf = 10 mm, this is 2*22*1000/12, about 3667 mm4.
            var x1 = Ix - nh * dh * tf * tf * tf / 12.0;
            // This removes the parallel-axis part of the holes, taken at (d - tf)/2 from
            // mid-depth, which is the flange centre for a symmetric section.
            var x2 = nh * dh * tf * Math.Pow((d - tf) / 2.0, 2);
            // This shifts the reduced inertia to the new neutral axis, offset by deltaY, using the
            // net area. A deltaY of zero leaves x1 - x2 unchanged.
            var x3 = An * deltaY * deltaY;

            return x1 - x2 - x3;
        }

        /// <summary>
        /// Get the elastic modulus Zx (m3) for the one flange
        /// (positive moment) (e.g. top of bottom);
        /// </summary>
        /// <param name="ix">Second moment of area (m4)</param>
        /// <param name="yh">Distance from the se of the neutral axis to the flange (m)</param>
        public double FlangeSplice_SingleFlangeZx(double ix, double yh)
        {            
            return EqSpliceMemberCapacitySingleZx.Calc(ix, yh);
        }

        /// <summary>
        /// Get Distance from top of the flange to the neutral axis (m)
        /// </summary>
        /// <param name="d">Member depth (m)</param>
        /// <param name="ybh">Distance from the se of the neutral axis to the flange (m)</param>
        public double FlangeSplice_deltay(double ybh, double d)
        {            
             return EqSpliceMemberCapacitySingleDeltaY.Calc(ybh, d);
        }

        /// <summary>
        /// Get Distance from neutral axis location to the top of the bottom flange (m)
        /// </summary>
        /// <param name="d">Member depth (m)</param>
        /// <param name="ybh">Distance from the se of the neutral axis to the flange (m)</param>
        public double FlangeSplice_yth(double d, double ybh)
        {            
            return EqSpliceMemberCapacityYth.Calc(d, ybh);
        }

        /// <summary>
        /// Get Location of the neutral axis from the bottom of the member (m)
        /// </summary>
        /// <param name="A">Area of netto cross section (m2)</param>
        /// <param name="d">Member depth (m)</param>
        /// <param name="nh">Number of holes in the flange (-)</param>
        /// <param name="dh">Hole diameter (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        public double FlangeSplice_ybh(double A, double d,
            double nh, double dh, double tf)
        {            
            return EqSpliceMemberCapacityYbh.Calc(A, d, nh, dh, tf);
        }

        /// <summary>
        /// Get Elastic modulus (m3) for the one flange (positive moment) 
        /// (e.g. the top flange)
        /// </summary>
        /// <param name="bf">Member flange width (m)</param>
        /// <param name="tf">Flange thickness (m)</param>
        /// <param name="d1">Depth between toes of fillets (m)</param>
        /// <param name="ybp">Distance of top of PNA from centre of web (m)</param>
        /// <param name="tw">Web thickness (m)</param>
        /// <param name="nh">Number of holes in the flange (-)</param>
        /// <param name="dh">Hole diameter (m)</param>
        public double FlangeSplice_Sx_OneFlange(double bf, double tf,
            double d1, double ybp, double tw, double nh, double dh)
        {            
            return EqSpliceMemberCapacitySingleSx.Calc(bf, tf, d1, ybp, tw, nh, dh);
        }

        /// <summary>
        /// Get the Plastic section modulus (m3)
        ///  for the one flange (positive moment) (e.g. the top flange)
        /// </summary>
        /// <param name="area">Area of original section (m2)</param>
        /// <param name="netArea">Area of deducted cross section (m2)</param>
        /// <param name="zx">Plastic section modulus (m3)</param>
        public double FlangeSplice_Zx_OneFlange(double area,
            double netArea, double zx)
        {
            // The plastic modulus is scaled by the area ratio. For a net area of 90% of the gross
            // area, Zx becomes 0.9*zx. An area of zero divides by zero and gives Infinity or NaN
            // rather than throwing.
            return netArea / area * zx;
        }

        /// <summary>
        /// Get the Nominal Section Capacity Kf (-) before and now
        /// </summary>
        /// <param name="Ae">Effective area of section (m2)</param>
        /// <param name="Ag">Gross area of section (m2)</param>
        public double NominalSectionCapacityKf(double Ae, double Ag)
        {           
            return EqSpliceMemberCapacityNominalKf.Calc(Ae, Ag);
        }

        /// <summary>
        /// Get the nominal design capacity of splices for flange moment
        /// </summary>
        /// <param name="kf">Factor Kf Now</param>
        /// <param name="fy">Characteristic yield stress(Pa)</param>
        /// <param name="A">Gross area of member (m2)</param>
        public double FlangeSplice_NominalSectionCapacity(double fy, double A, double kf)
        {            
            return EqSpliceMemberCapacityPhiNs.Calc(kf, A, fy);
        }
        #endregion 
    }
}
