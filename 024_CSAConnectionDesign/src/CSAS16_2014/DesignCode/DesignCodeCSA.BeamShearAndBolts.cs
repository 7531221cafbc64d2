namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    using System;
    using GlobalUnitSystem = Bentley.Structural.Units.GlobalUnitSystem;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using CSAConnectionDesign.CSAS16_2014.Equations;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;
    using static Bentley.Structural.Units.GlobalUnitSystem;

    public partial class DesignCodeCSA 
    {
        #region Properties

        public BasePlateDesignAxisOption BasePlateDesignAxis => m_designParameters.BasePlateDesignAxis;
        public bool ConsiderStrainCompatibility => m_designParameters.ConsiderStrainCompatibility;
        public bool FrictionAtBasePlateAndConcrete => m_designParameters.IncludeFrictionBetweenBasePlateAndConcrete;

        public bool ConsiderExternalFlangeFaceWeldOnly => m_designParameters.ConsiderExternalFlangeFaceWeldOnly;
        public ShearKeyType ShearKeyType => m_designParameters.ShearKeyType;

        #endregion

        #region Methods

        #region Coped beam

        /// <summary>
        /// Coped beam maximum top cope depth the beam
        /// </summary>
        public double MaxBeamTopCopeDepth(double d, double dtop, double w)
        {
            return EqMaxBeamTopCopeDepth.Calc(d, dtop, w);
        }

        /// <summary>
        /// maximum cope depth of the bottom of the beam
        /// </summary>
        public double MaxBeamBottomCopeDepth(double d, double L, double dtop, double w)
        {
            return EqMaxBeamBottomCopeDepth.Calc(d, L, dtop, w);
        }

        /// <summary>
        /// maximum cope length of the bottom
        /// </summary>
        public double MaxBeamCopeLength(double d)
        {
            return EqMaxBeamCopeLength.Calc(d);
        }
        #endregion

        #region Beam Web (mainly any I-Shape sections or plates)
        /// <summary>
        /// BeamWebShear according to CSAS16-14: Section 13.9.4
        /// </summary>
        /// <remarks>
        /// it used for section I-shape sections or coped I-sections, and plates (pl_mb, pl_ch or pl_bp)
        /// </remarks>
        /// <param name="fy">yield stress</param>
        /// <param name="webThickness">thickness of the web</param>
        /// <param name="depth">depth of the web</param>
        public double BeamWebShear(double fy, double webThickness, double depth)
        {
            // A zero web thickness makes this ratio infinite, which sends the check into the
            // elastic case.
            double fsRatio = depth / webThickness;
            double FSt;
            double webArea = webThickness * depth;
            // Fy is divided by the MPa unit so the square root is taken of a plain number, which
            // keeps the limits right whatever unit system is active.
            double check1 = 1435.0 / Math.Sqrt(fy / GlobalUnitSystem.UnitSystem.Stress.MPa);
            double check2 = 1014.0 / Math.Sqrt(fy / GlobalUnitSystem.UnitSystem.Stress.MPa);
            // Three shear regimes set by web slenderness h/w: above 1435/sqrt(Fy) the elastic
            // case, between 1014/sqrt(Fy) and 1435/sqrt(Fy) the inelastic case, and at or below
            // 1014/sqrt(Fy) full yield. For Fy=350 MPa the limits are about 76.7 and 54.2.
            if (fsRatio > check1)
                FSt = EqBeamWebShearFsCaseIII.Calc(depth, webThickness);
            else if (fsRatio > check2)
                FSt = EqBeamWebShearFsCaseII.Calc(fy, depth, webThickness);
            else
                FSt = EqBeamWebShearFsCaseI.Calc(fy);

            return EqBeamWebShear.Calc(Phi, webArea, FSt);
        }

       

        #endregion

        #region RHS_CHSProfile Members
        /// <summary>
        /// Calculation of the member's design shear strength of rectangular hollow sections
        /// </summary>
        public double MemberDesignShearStrengthRHS(double fy, double webThickness, double depth, double aw)
        {
            double fsRatio = depth / webThickness;
            double FSt;
            double check1 = 1435.0 / Math.Sqrt(fy / GlobalUnitSystem.UnitSystem.Stress.MPa);
            double check2 = 1014.0 / Math.Sqrt(fy / GlobalUnitSystem.UnitSystem.Stress.MPa);
            // The same slenderness limits as the beam web apply, but the shear area aw is passed
            // in by the caller instead of being computed as thickness times depth.
            if (fsRatio > check1)
                FSt = EqBeamWebShearFsCaseIII.Calc(depth, webThickness); 
            else if (fsRatio > check2)
                FSt = EqBeamWebShearFsCaseII.Calc(fy, depth, webThickness);
            else
                FSt = EqBeamWebShearFsCaseI.Calc(fy);

            return EqBeamWebShear.Calc(Phi, aw, FSt);
        }

        #endregion

        #region Beam/Shear/Tension

        /// <summary>
        /// Beam’s flexural yielding strength when beam is coped
        /// If dc <= 0.1d(ie, only one flange is coped)
        /// or dc <= 0.05d(ie, both flanges are coped)
        /// 
        /// Section13.3.2	Tension yielding of axially loaded members
        /// </summary>
        /// <param name="section">Section is SectionIInfo structure</param>
        public double BeamFlexuralYielding(SectionIInfo section, double fy, double dc1, double dc2, double eccentricity)
            => BeamFlexuralYielding(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw, fy, dc1, dc2, eccentricity, section.Shape);

        /// <summary>
        /// Beam’s flexural yielding strength when beam is coped
        /// If dc <= 0.1d(ie, only one flange is coped)
        /// or dc <= 0.05d(ie, both flanges are coped)
        /// 
        /// Section13.3.2	Tension yielding of axially loaded members
        /// </summary>
        public double BeamFlexuralYielding(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, double fy, double dc1, double dc2, double eccentricity, SectionShapes shape)
        {
            // b - resistance factor from CSAS16.1, Table 6
            const double b = 0.75;
            // calculate section modulus
            double Sxx = MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop, bfBot, tw, shape, dc1, dc2);
            return EqBeamFlexuralYielding.Calc(b, fy, Sxx, eccentricity);
        }
        /// <summary>
        /// Beam’s flexural rupture strength when beam is coped 
        /// If dc ≤ 0.1d(ie, only one flange is coped)
        /// or dc ≤ 0.05d(ie, both flanges are coped)
        /// 
        /// Section13.3.3	Tension rupture of axially loaded members with holes
        /// </summary>
        /// <param name="section">Section is SectionIInfo structure</param>
        public double ShearFlexuralRuptureAtBeamI(SectionIInfo section, double dc1, double dc2, double Fu, double eccentricity, double ConnectorNumber)
            => ShearFlexuralRuptureAtBeamI(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw, dc1, dc2, Fu, eccentricity, ConnectorNumber, section.Shape);

        /// <summary>
        /// Beam’s flexural rupture strength when beam is coped 
        /// If dc ≤ 0.1d(ie, only one flange is coped)
        /// or dc ≤ 0.05d(ie, both flanges are coped)
        /// 
        /// Section13.3.3 Tension rupture of axially loaded members with holes
        /// </summary>
        /// <param name="d">section depth</param>
        /// <param name="tfTop">top flange thickness</param>
        /// <param name="tfBot">bottom flange thickness</param>
        /// <param name="bfTop">top flange width</param>
        /// <param name="bfBot">bottom flange width</param>
        /// <param name="tw">web thickness</param>
        /// <param name="dc1">top flange cope depth</param>
        /// <param name="dc2">bottom flange cope depth</param>
        /// <param name="Fu">ultimate tensile strength joint part</param>
        /// <param name="eccentricity">eccentricity</param>
        /// <param name="ConnectorNumber">number of connector rows</param>
        /// <param name="shape">section shape</param>
        public double ShearFlexuralRuptureAtBeamI(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, double dc1, double dc2, double Fu, double eccentricity, double ConnectorNumber, SectionShapes shape)
        {               
            // s - resistance factor from CSAS16.1, Table 6
            const double s = 0.75;
            // calculate section modulus
            double Sxx = MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop, bfBot, tw, shape, dc1, dc2);

            return EqBeamFlexuralRupture.Calc(ConnectorNumber, s, Fu, Sxx, eccentricity);
        }
        #endregion

        #region SectionI_OpenSection_Local_Buckling
        /// <summary>
        /// Section I-shapes open bending about the major principal axis - flexural local buckling
        /// Local buckling estimated for section I and open cope
        /// </summary>
        /// <remarks>
        /// For W-shapes connected with top or bottom flange coped. The local buckling at the 
        /// connection region (at the end of the beam) considered.
        /// </remarks>
        /// <param name="section">Section I-Shapes</param>
        /// <param name="dc1">Cope depth 1, which is measured at the outer end of the top cope in mm</param>
        /// <param name="dc2">Cope depth 2, which is measured at the outer end of the bottom cope in mm</param>
        /// <param name="ct">Length the top flange has been removed</param>
        /// <param name="cb">Length the bottom flange has been removed</param>
        /// <param name="Fy">Minimum specified yield stress</param>
        /// <param name="E">elastic modulus</param>
        /// <returns>Maximum cope length that cross the failure limit</returns>
        public double SectionIFlexuralLocalBuckling(SectionIInfo section, double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity)
        {
            return SectionIFlexuralLocalBuckling(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw, dc1, dc2, ct, cb, Fy, E, eccentricity, section.Shape);
        }
        /// <summary>
        /// Section I-shapes open bending about the major principal axis - flexural local buckling
        /// Local buckling estimated for section I and open cope
        /// </summary>
        /// <remarks>
        /// For W-shapes connected with top or bottom flange coped. The local buckling at the 
        /// connection region (at the end of the beam) considered.
        /// </remarks>
        /// <param name="d">Section depth</param>
        /// <param name="tfTop">Top Flange thickness</param>
        /// <param name="tfBot">Bottom Flange thickness</param>
        /// <param name="bfTop">Top Flange width</param>
        /// <param name="bfBot">Bottom Flange width</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="dc1">Cope depth 1, which is measured at the outer end of the top cope in mm</param>
        /// <param name="dc2">Cope depth 2, which is measured at the outer end of the bottom cope in mm</param>
        /// <param name="ct">Length the top flange has been removed</param>
        /// <param name="cb">Length the bottom flange has been removed</param>
        /// <param name="Fy">Minimum specified yield stress</param>
        /// <param name="E">elastic modulus</param>
        /// <returns>Maximum cope length that cross the failure limit</returns>
        public double SectionIFlexuralLocalBuckling(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity, SectionShapes shape)
        {
            // calculate the bucking stress
            double Fcr = BeamDesignBucklingStressFcr(d, tw, dc1, dc2, ct, cb, E, Fy);
        
            // calculate section modulus
            double Sxx = MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop, bfBot, tw, shape, dc1, dc2);

            return EqBeamFlexuralLocalBuckling.Calc(this.Phi, Fy, Fcr, Sxx, eccentricity);
        }
        /// <summary>
        /// Calculate the design strength due to buckling at the cope region
        /// for symmetrical wide-flange shape with any deep coped sections
        /// </summary>
        /// <param name="copedDc1">Cope depth 1, which is measured at the outer end of the top cope in mm</param>
        /// <param name="copedDc2">Cope depth 2, which is measured at the outer end of the bottom cope in mm</param>
        /// <param name="copedCt">Length the top flange has been removed</param>
        /// <param name="copedCb">Length the bottom flange has been removed</param>
        public double BeamDesignBucklingStressFcr(double d, double tw, double copedDc1, double copedDc2, double copedCt, double copedCb, double materialE, double Fy)
        {
            // Case 2 needs both copes no longer than 2d and no deeper than 0.2d; e.g. d=400 allows
            // cope lengths up to 800 and depths up to 80.
            bool partialFlGGeom = copedCt <= 2 * d && copedDc1 <= 0.2 * d &&
                                  copedCb <= 2 * d && copedDc2 <= 0.2 * d;
            // Case 1 allows the top cope to be as deep as d/2, which is deeper than the 0.2d
            // allowed in case 2.
            bool partialFlExtentLim = copedCt <= 2 * d && copedDc1 <= d / 2;

            double rectAdjustChk, rectBuckchck, controlZone;
            // The reduced depth uses the sum of both cope depths, and all three cases below depend
            // on it.
            double adjustFactorK = EqReducedBeamDepth.Calc(d, copedDc1 + copedDc2);
            // Check 'rectangular hole exist
            // case 1 : Determine cope dimension lower limits
            if (copedDc1 > DesignTolerances.Length && copedDc2 < DesignTolerances.Length && partialFlExtentLim)
            {
                // check rectangular hole formed
                if (EqPlateBucklingModelAdjustingFactor.Condition(copedCt, d))
                    rectAdjustChk = EqPlateBucklingModelAdjustingFactor.CalcTrue(copedCt, d);
                else
                    rectAdjustChk = EqPlateBucklingModelAdjustingFactor.CalcFalse(copedCt, d);

                if (EqPlatebucklingCoefficient.Condition(copedCt, adjustFactorK))
                    rectBuckchck = EqPlatebucklingCoefficient.CalcTrue(adjustFactorK, copedCt);
                else
                    rectBuckchck = EqPlatebucklingCoefficient.CalcFalse(adjustFactorK, copedCt);

                // Poisson's ratio is fixed at 0.3 for steel in the plate buckling stress.
                return EqTopFlangeCopedBucklingStrength.Calc(materialE, 0.3, tw, adjustFactorK, rectAdjustChk, rectBuckchck);
            }

            // Case 2 : Top and bottom flange connected, the CSAS16-09 1995 SS, 
            if (partialFlGGeom)
            {
                // When both flanges are coped, the deeper cope and the longer cope control, which
                // is the conservative choice.
                controlZone = EqBothFlangCopeAdjustFactor.Calc(Math.Max(copedDc1, copedDc2), d);
                return EqBothFlangCopeBucklingStrength.Calc(materialE, tw, Math.Max(copedCt, copedCb), adjustFactorK, controlZone);
            }

            // Case 3 : Any other case except above two cases. it is assumed simply supported
            // case 3.1 : Determine the plate buckling slenderness (Lambda) based on CSAS16-14, SS 14.3, pp 195
            double c = Math.Max(copedCt, copedCb);
            double Lambda = GetPlateBucklingSlenderness(adjustFactorK, Fy, tw, c);

            // case 3.2 : return the conservative strength
            return GetConservativeBucklingStress(Lambda, Fy);
        }
        /// <summary>
        /// Determine the plate buckling slenderness (Lambda) based on 14.3 in CSAS16-14, pp 195
        /// <remarks>Used for Models 13.2, 13.3 and 13.4</remarks>
        /// </summary>
        /// <param name="ho">beam depth adjusted with respect to cope depth</param>
        /// <param name="Fy">Minimum specified yield stress</param>
        /// <param name="tw">Thickness of the beam's web</param>
        /// <param name="c">web buckle length for component flange (i.e., top or bottom)</param>
        public double GetPlateBucklingSlenderness(double ho, double Fy, double tw, double c)
        {
            return EqLambdaFactor.Calc(ho, Fy, tw, c);
        }
        /// <summary>
        /// Calculate the conservative design strength due to buckling  at the cope region
        /// </summary>
        /// <param name="Lambda">Determined slenderness lambda</param>
        /// <param name="Fy">Minimum specified yield stress</param>
        public double GetConservativeBucklingStress(double Lambda, double Fy)
        {
            double Qfactor;
            // The lambda limits are tested in order, so each later branch applies only when the
            // earlier limits failed. Q stays at 1.0 when no limit is met.
            if (EqLambdaLimit1.Calc(Lambda))
                Qfactor = EqQfactor1.Calc();
            else if (EqLambdaLimit2.Calc(Lambda))
                Qfactor = EqQfactor2.Calc(Lambda);
            else if (EqLambdaLimit3.Calc(Lambda))
                Qfactor = EqQfactor3.Calc(Lambda);
            else
                Qfactor = 1.0;

            return EqConservativeBucklingStrength.Calc(Fy, Qfactor);
        }
        #endregion

        #region W/HSS/PL Profile Members Shear
        /// <summary>
        /// Member’s tensile rupture strength for Fillet/Angle weld connectors
        /// </summary>
        /// <param name="grossArea">Gross area in mm²</param>
        /// <param name="centroid">Centroid measured from the bottom of member, where connection is made on fillet weld in mm</param>
        /// <param name="holeLength">Hole length (ie, lw of connector without weld-all around neglected weld length) in mm</param>
        /// <param name="spaV">Vertical pitch/spacing between bolt center to center in mm</param>
        /// <param name="sectionTw">Web thickness/flange thickness in mm</param>
        /// <param name="Fu">Ultimate tensile strength joint part</param>
        /// <param name="nrow">How many rows</param>
        /// <param name="ncol">How many columns</param>
        public double MemberIWebTensileRupture(
            double grossArea, double centroid, double holeLength, double spaV,
            double sectionTw, double Fu, int nrow, int ncol)
        {
            // Calculate hole area
            double holeArea = sectionTw * nrow * holeLength;
            // calculate magnitude of the net area, subtracting holes area from gross area
            double netArea = grossArea - holeArea;

            // CSA S16-14 Clause 27.1.3 shear lag factor U when the load is transmitted to the tension member by 
            // W- and M-shape members connected by some but not all elements of the section 
            double U0 = EqCase2ShearLagFactor.Calc(centroid, ncol * spaV);

            // calculate An net area considering shear lag effect
            double effectiveArea = EqBoltedSectionEffectiveNetArea.Calc(U0, netArea);

            //s - resistance factor
            double pt = 0.75;

            // A factor of 1.0 means a single connector.
            return EqTensileRupture.Calc(1.0, pt, Fu, effectiveArea);
        }
        #endregion

        /// <summary>
        /// Calculate the changing of centroid for the section when it cope on both edges
        /// </summary>
        /// <param name="tftop">Top Flange Thickness in mm</param>
        /// <param name="tfbot">Bottom Flange Thickness in mm</param>
        /// <param name="bftop">Top Flange Width in mm</param>
        /// <param name="bfbot">Bottom Flange Width in mm</param>
        /// <param name="tw">Thickness of Web in mm</param>
        /// <param name="d">Section Depth in mm</param>
        public double SectionCentroidX(double tftop, double tfbot,
             double bftop, double bfbot, double tw, double d)
        {
            // distance about x from the centroid
            double Atopcope = tftop * (bftop / 2.0 - tw / 2.0);
            // Each flange term is only the outstand beyond half the web, so the web strip is not
            // counted twice where it meets the flange.
            double Abotcope = tfbot * (bfbot / 2.0 - tw / 2.0);
            double dx1 = (bftop / 2.0 - tw / 2.0) / 2.0 + tw / 2.0;
            double dx2 = (bfbot / 2.0 - tw / 2.0) / 2.0 + tw / 2.0;
            // Only half the web thickness is counted because the centroid is taken for one side of
            // the web centreline; its lever arm is therefore tw/4.
            double Aweb = (tw / 2.0) * d;
            double dx3 = tw / 4.0;
            double centroidPosition;
            // Centroid of one half of the coped section (one flange outstand plus half the web),
            // measured from the web centreline; e.g. bf=200, tw=10, tf=15, d=300 gives A=1425 at
            // 52.5 per flange and A=1500 at 2.5 for the half web, so x is about 28.1.
            centroidPosition = (Atopcope * dx1 + Abotcope * dx2 + Aweb * dx3)
                             / (Atopcope + Abotcope + Aweb);
            // return the centroid position from Web's center
            return centroidPosition;
        }

        /// <summary>
        /// Obtain the rigidity weight factor (used for optimal bolt group) according to contact configuration
        /// </summary>
        /// <param name="isWelded">true if contact interface is welded</param>
        /// <param name="nrow">Number of bolt rows</param>
        /// <param name="ncol">Number of bolt columns</param>
        public int RigidityWeight(bool isWelded, int nrow, int ncol)
        {
            // A welded contact returns a fixed weight of 500 that is greater than any bolted
            // weight with small counts. A bolted contact gives columns ten times the weight of
            // rows, so for example 3 rows and 2 columns give 23.
            if (isWelded)
                return 500;
            return nrow + 10 * ncol;
        }
        /// <summary>
        /// Calculate beam flexural capacity of bolted beam
        /// </summary>
        /// <param name="bf">Flange width</param>
        /// <param name="tf">Flange thickness</param>
        /// <param name="Fy">Yield Stress</param>
        /// <param name="Fu">Ultimate Stress</param>
        /// <param name="ncol">Number of columns</param>
        /// <param name="Sxx">Sxx</param>
        /// <param name="Zxx">Zxx</param>
        public double BoltedBeamFlexuralCapacity(
                        double diameter, HoleTypes holeType, SlotDirection VertSlot, double bf, double tf, double Fy, double Fu, double Sxx, double Zxx, int ncol)
        {
            double eqFlexFact;
            double Mr;                
            double pt = 0.9;
            double Afg = bf * tf;
            // Holes are deducted for every column across the full flange width; the hole size is
            // taken with vertical stress set to true.
            double Anetflange = (bf - ncol * BoltHoleDimension(diameter, holeType, true, VertSlot)) * tf;

            if (EqBeamFlexuralFactor.Condition(Fy, Fu))
                eqFlexFact = EqBeamFlexuralFactor.CalcTrue();
            else
                eqFlexFact = EqBeamFlexuralFactor.CalcFalse();

            // The net flange rupture check decides between the rupture moment based on Sxx and the
            // full plastic moment Fy·Zxx.
            if (EqBeamFlexuralStrength.Condition(Fu, Anetflange, eqFlexFact, Fy, Afg))
                Mr = EqBeamFlexuralStrength.CalcTrue(pt, Fu, Anetflange, Sxx, Afg);
            else
                Mr = EqBeamFlexuralStrength.CalcFalse(pt, Fy, Zxx);

            return Mr;
        }

        /// <summary>
        /// Minimum edge distance for a bolt at a sheared edge.
        /// </summary>
        private double MinimumEdgeDistanceShearedEdges(double boltDiameter)
        {
            // Each step compares the diameter plus a small tolerance against a strict limit, so a
            // diameter that sits exactly on a boundary, such as 16 mm, moves to the next, larger
            // row.
            if (boltDiameter + MathEx.ZERO < 16 * Length.mm) { return 28 * Length.mm; }
            // Metric and inch sizes are interleaved in ascending order; 5/8 in is about 15.9 mm,
            // which sits just below 16 mm, and because the 16 mm check comes first this row only
            // catches values that fall between the two limits.
            if (boltDiameter + MathEx.ZERO < 5 / 8.0 * Length.In) { return 32 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 20 * Length.mm) { return 34 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 3 / 4.0 * Length.In) { return 38 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 24 * Length.mm) { return 42 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 7 / 8.0 * Length.In) { return 44 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 27 * Length.mm) { return 48 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 1.0 * Length.In) { return 51 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 30 * Length.mm) { return 52 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < (1 + 1 / 8.0) * Length.In) { return 57 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 36 * Length.mm) { return 64 * Length.mm; }
            // At 36 mm and above, a sheared edge uses 1.75 times the diameter; e.g. 36 mm gives 63
            // mm.
            return 1.75 * boltDiameter;
        }

        private double MinimumEdgeDistanceRolledEdges(double boltDiameter)
        {
            if (boltDiameter + MathEx.ZERO < 16 * Length.mm) { return 22 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 5 / 8.0 * Length.In) { return 25 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 20 * Length.mm) { return 26 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 3 / 4.0 * Length.In) { return 28 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 24 * Length.mm) { return 30 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 7 / 8.0 * Length.In) { return 32 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 27 * Length.mm) { return 34 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 1.0 * Length.In) { return 38 * Length.mm; }
            // This row gives the same 38 mm as the row before it.
            if (boltDiameter + MathEx.ZERO < 30 * Length.mm) { return 38 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < (1 + 1 / 8.0) * Length.In) { return 41 * Length.mm; }
            if (boltDiameter + MathEx.ZERO < 36 * Length.mm) { return 46 * Length.mm; }
            // At 36 mm and above, a rolled edge uses 1.25 times the diameter; e.g. 36 mm gives 45
            // mm.
            return 1.25 * boltDiameter;
        }

        public double MinimumBoltSpacing(double boltDiameter)
        {
            return EqMinimumBoltSpacing.Calc(boltDiameter);
        }

        public double MinimumPracticalGauge(double memberK1, double boltDiameter)
        {
            return EqMinimumPracticalBoltGauge.Calc(memberK1, boltDiameter);
        }

        /// <summary>
        /// Based on CSA-S16-2001, cl. 19.3.9.3
        /// </summary>
        public double MaximumEdgeDistance(double thinnerPlateThickness)
        {
            return EqMaximumBoltEdgeDistance.Calc(thinnerPlateThickness);
        }

        /// <summary>
        /// Based on CSA-S16-2001, Table 3 on pg 43 and Table 3-4 on pg 486 of LRFD Design Examples vol 2
        /// The manual references CSAS16-09 but this information seems to be based on specification 
        /// around the imperial measuring system. Figures were converted to metric here
        /// </summary>
        public double MinimumEdgeDistance(double boltDiameter)
        {
            if (m_designParameters.ShearedEdges)
                return MinimumEdgeDistanceShearedEdges(boltDiameter);

            return MinimumEdgeDistanceRolledEdges(boltDiameter);
        }

        /// <summary>
        /// Minimum distance measured to the edge of a part, in the direction the applied forces
        /// Based on CSA-S16, section 21.2.3
        /// </summary>
        public double MinimumEndDistanceParallelToForce(double boltDiameter, int boltsInRow)
        {
            // Only a value above 2 switches to the general minimum edge distance; a value of 0, 1
            // or 2 uses the end-distance equation.
            if (boltsInRow > 2) // if there are more than 2 rows, use the edge distance
            {
                return MinimumEdgeDistance(boltDiameter);
            }

            return EqMinimumBoltEndDistanceParallelToForce.Calc(boltDiameter);
        }

        /// <summary>
        /// Minimum edge distance for a single (which is assumed as outer) plate
        /// </summary>
        public double SinglePlateMinEdgeDistance(double boltDiameter)
        {
            //SteelDesign.LRFD_vol_2.Page#: 24 (5-1)
            return EqMinSinglePlateEdgeDistance.Calc(boltDiameter);
        }

        /// <returns>
        /// Based on figure 19.7.11 of CSA-S16-2001 and Figure 3-5 of LRFD Design Examples vol. 2
        /// pg 240 and 486. The Bolt diameter and flange width parameters are in mm
        /// </returns>
        public double RecommendedGaugeForRolledSectionFlanges(double boltDiameter, double flangeWidth, double k1)
        {
            double minGauge = MinimumEdgeDistance(boltDiameter);
            // MathEx.ZERO is scaled by mm here, which is not done in the edge-distance tables
            // above. minGauge and k1 are never used in this method.
            if (boltDiameter + MathEx.ZERO * Length.mm < 20 * Length.mm)
            {
                if (flangeWidth < 100 * Length.mm) { return 50 * Length.mm; }
                if (flangeWidth < 150 * Length.mm) { return 70 * Length.mm; }
                return 90 * Length.mm;
            }
            if (boltDiameter + MathEx.ZERO * Length.mm < 24 * Length.mm)
            {
                if (flangeWidth < 100 * Length.mm) { return 60 * Length.mm; }
                if (flangeWidth < 150 * Length.mm) { return 70 * Length.mm; }
                if (flangeWidth < 200 * Length.mm) { return 90 * Length.mm; }
                return 140 * Length.mm;
            }

            // Bolts of 24 mm and larger depend only on the flange width.
            if (flangeWidth < 200 * Length.mm) { return 90 * Length.mm; }
            return 140 * Length.mm;
        }

        /// <returns>
        /// Based on figure 19.7.11 of CSA-S16-2001 and Figure 3-5 of LRFD Design Examples vol. 2
        /// pg 240 and 486. The Bolt diameter and flange width parameters are in mm
        /// </returns>
        public double RecommendedGaugeForWeldedSectionFlanges(double boltDiameter, double flangeWidth)
        {
            // In welded sections any bolt of 24 mm or more gets 140 mm, whatever the flange width.
            if (boltDiameter + MathEx.ZERO * Length.mm < 24 * Length.mm)
            {
                if (flangeWidth < 200 * Length.mm) { return 70 * Length.mm; }
                if (flangeWidth < 300 * Length.mm) { return 90 * Length.mm; }
                return 140 * Length.mm;
            }

            return 140 * Length.mm;
        }

        /// <returns>
        /// Based on figure 19.7.11 of CSA-S16-2001 and Figure 3-5 of LRFD Design Examples vol. 2
        /// pg 240 and 486. The Bolt diameter and flange width parameters are in mm
        /// </returns>
        public double RecommendedGaugeForSectionFlanges(double boltDiameter, double flangeWidth, double k1, bool isWeldedSection)
        {
            if (isWeldedSection)
                return RecommendedGaugeForWeldedSectionFlanges(boltDiameter, flangeWidth);

            return RecommendedGaugeForRolledSectionFlanges(boltDiameter, flangeWidth, k1);
        }

        /// <returns>
        /// Re-calcs the recommended bolt gauge as in the CSA-S16-2001 for a welded splice plate
        /// </returns>
        public double AdjustedBoltGaugeForWeldedFlangeSplicPlate(double flangeWidth, int boltColumns, double spa_, double leh)
        {
            double ret;
            if (boltColumns > 2)
            {
                // For more than two columns the width left after 20 mm, the two edge distances and
                // the inner pitches sets the gauge; boltColumns / 2 is integer division, so 3 and
                // 2 columns both give a factor of 0 and 4 or 5 columns give 1.
                ret = flangeWidth - 20 * Length.mm - 2 * (boltColumns / 2 - 1) * spa_ - 2 * leh;
            }
            else
            {
                // With two columns the clear width is split over one gap; boltColumns of 1 divides
                // by zero and gives an infinite or NaN gauge before rounding.
                ret = (flangeWidth - 20 * Length.mm - 2 * leh) / (boltColumns - 1);
            }
            // The gauge is rounded with the Minimum rounding type on a 10 mm step; e.g. 93 mm
            // becomes 90 mm.
            return MathEx.Round(ERoundingType.Floor, ret, 10 * Length.mm);
        }

        public double CalculatedEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            switch (holeType)
            {
                case HoleTypes.Standard:
                    // A standard hole keeps the given centre-to-edge distance; other hole types
                    // are reduced by the hole size.
                    return centerEdgeDistance;
                case HoleTypes.Oversize:
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    return BaseMinEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance);
                default:
                    // An unrecognised hole type throws an exception rather than returning a
                    // distance.
                    throw new ArgumentException();
            }
        }

        public double BaseMinEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            // The clear distance is the centre distance minus the hole dimension plus half the
            // bolt diameter; e.g. 40 − 26 + 10 = 24 for a 20 mm bolt.
            return centerEdgeDistance - BoltHoleDimension(diameter, holeType, hasVerticalStress, slotDirection) + diameter / 2;
        }
        /// <summary>
        /// Check if it is high strength bolt in the terms of the CSAS16-14 specification
        /// </summary>
        public bool IsHighStrengthBolt(BoltGrade boltGrade)
        {
            // Only these four grades count as high strength here; A490M, A354 BD, A193 B7 and
            // Grade 12 return false.
            return boltGrade == BoltGrade.A325 || boltGrade == BoltGrade.A490 ||
                   boltGrade == BoltGrade.F1852 || boltGrade == BoltGrade.F2280;
        }
        /// <summary>
        /// Find bolt minimum tensile strength 
        /// based on CSAS16.1-09, Ces:5, Section 3, Page 3
        /// </summary>
        public double BoltMinimumTensileStrength(BoltGrade Grade, double boltDiameter)
        {
            double result;

            switch (Grade)
            {
                case BoltGrade.A307: { result = 410 * Stress.MPa; break; }
                case BoltGrade.A325:
                case BoltGrade.F1852:
                    {
                        // A325 drops to 725 MPa only when the diameter is strictly greater than 1
                        // in; a 1 in bolt keeps 825 MPa.
                        if (boltDiameter > 1 * Length.In)
                            result = 725 * Stress.MPa;
                        else
                            result = 825 * Stress.MPa;
                        break;
                    }
                case BoltGrade.A325M:
                {
                    result = (830 * Stress.MPa);
                    break;
                }
                case BoltGrade.A490:
                case BoltGrade.F2280: { result = (1035 * Stress.MPa); break; }
                case BoltGrade.A490M: { result = (1040 * Stress.MPa); break; }
                // This grade is given in ksi, and the unit system converts the value.
                case BoltGrade.F3043: { result = (200 * Stress.ksi); break; }
                default:
                    // Any grade that is not listed falls back to 830 MPa.
                    result = 830 * Stress.MPa;
                    break;
            }

            return result;
        }


        /// <summary>
        /// Calculate the bolt shear capacity
        /// </summary>
        /// <remarks>
        /// Shear Yielding of Connections
        /// </remarks>
        /// <param name="boltsInRow">nrow</param>
        /// <param name="planes">Number of shear planes</param>
        /// <param name="boltsArea">area of bolt, Ab</param>
        /// <returns>Fc</returns>
        public double BoltGroupShearCapacity(int boltsInRow, int planes, double boltsArea, double boltMimimumTensileStrength)
        {
            // A seismic design uses the seismic resistance factor in place of the normal bolt
            // factor.
            double pt = IsSeismic() ? PhinSeismic : Phib;

            // Threads in the shear plane select the lower shear equation, because the threaded
            // shank has less area.
            if (m_designParameters.ThreadsIncludedInShearPlane)
                return EqBoltShearThreadsIncluded.Calc(pt, boltsInRow, planes, boltsArea, boltMimimumTensileStrength);
            return EqBoltShearThreadsExcluded.Calc(pt, boltsInRow, planes, boltsArea, boltMimimumTensileStrength);
        }

        /// <summary>
        /// Reduction in shear capacity for bolts in long joints
        /// </summary>
        public double BoltsLongJointsReductionFactor(double lapLength, double boltDiameter)
        {
            // The condition picks the unreduced factor for short joints; longer laps use a factor
            // that depends on the length-to-diameter ratio.
            if (EqLongJointReductionFactorForShear.Condition(lapLength, boltDiameter))                
                return EqLongJointReductionFactorForShear.CalcTrue();                
            return EqLongJointReductionFactorForShear.CalcFalse(lapLength, boltDiameter);
        }
        /// <summary>
        /// reduce shear for the bolt group, when 5 < L/d < 10
        /// </summary>
        public double BoltGroupShearReducedCapacity(int totalBolts, int planes, double boltsArea,
            double fu, double lapLength, double boltDiameter)
        {
            double reduceFactor = BoltsLongJointsReductionFactor( lapLength, boltDiameter);

            // The full group capacity is computed first and then scaled by the long-joint factor;
            // fu is passed in as the bolt minimum tensile strength.
            return EqBoltShearWithReductionLongJoints.Calc(
                    BoltGroupShearCapacity(totalBolts, planes, boltsArea, fu), reduceFactor);
        }

        /// <summary>
        /// Calculates & returns the connection elements bearing strength
        /// </summary>
        /// <param name="totalBolts">the bolts in the joint</param>
        /// <param name="plateThickness">the thickness of the part being checked</param>
        /// <param name="boltDiameter">the nominal diameter of the bolt</param>
        /// <param name="plateFu">the ultimate strength of the part being checked</param>
        /// <returns>CSAS16.1-09: eq(13.10.1), p114. The bearing strength</returns>
        public double BoltBearing(int totalBolts, double plateThickness, double boltDiameter, double plateFu, HoleTypes holeType, SlotDirection slotDirection)
        {
            return BoltBearing(totalBolts, plateThickness, boltDiameter, plateFu, holeType, slotDirection, 1);
        }

        /// <summary>
        /// Calculates & returns the connection elements bearing strength
        /// According 13.12.1.2 CA S16.1-09 Page # 118 (Bearing capacity for long slotted holes where long axis normal to the load) 
        /// and Page # 119 for (Long slotted hole parallel to the load)
        /// </summary>
        /// <param name="totalBolts">the bolts in the joint</param>
        /// <param name="plateThickness">the thickness of the part being checked</param>
        /// <param name="boltDiameter">the nominal diameter of the bolt</param>
        /// <param name="plateFu">the ultimate strength of the part being checked</param>
        /// <returns>CSAS16.1-09: eq(13.10.1), p114. The bearing strength</returns>
        public double BoltBearing(int totalBolts, double plateThickness, double boltDiameter, double plateFu, HoleTypes holeType, SlotDirection slotDirection, int connectorNumber)
        {
            // The reduced bearing only applies when the hole type is LongSlottedNormal and the
            // slot direction is Normal; every other combination uses the standard bearing
            // equation.
            if (holeType == HoleTypes.LongSlot && slotDirection == SlotDirection.TransverseToForce)
                return EqBearingResistanceLongSlottedPerpendicular.Calc(connectorNumber, Phibr, totalBolts, plateThickness, boltDiameter, plateFu);                
            return EqBearingResistance.Calc(connectorNumber, Phibr, totalBolts, plateThickness, boltDiameter, plateFu);        
        }


        /// <summary>
        /// Evaluate the design block shear capacity (CSAS16.1-09, cl.13.11. Page#: 115)
        /// </summary>
        /// <param name="ut">Coefficient: 0.5 for two or more vertical rows of bolts and 1 for single vertical row of bolts</param>
        /// <param name="ant">net tension area(mm^2)</param>
        /// <param name="plateFu">plate ultimate strength(N/mm2)</param>
        /// <param name="agv">gross shear area(mm^2)</param>
        /// <param name="plateFy">plate´s yield stress</param>
        public double BlockShear(double ut, double ant, double plateFu, double agv, double plateFy)
        {
            return BlockShear(ut, ant, plateFu, agv, plateFy, 1);
        }

        /// <summary>
        /// Evaluate the design block shear capacity (CSAS16.1-09, cl.13.11. Page# 115)
        /// </summary>
        /// <param name="ut">Coefficient: 0.5 for two or more vertical rows of bolts and 1 for single vertical row of bolts</param>
        /// <param name="ant">net tension area(mm^2)</param>
        /// <param name="plateFu">plate ultimate strength(N/mm2)</param>
        /// <param name="agv">gross shear area(mm^2)</param>
        /// <param name="plateFy">plate´s yield stress</param>
        public double BlockShear(double ut, double ant, double plateFu, double agv, double plateFy, int connectorNumber)
        {
            // Plates with Fy above 485 MPa use the high-yield block shear equation; exactly 485
            // MPa uses the standard one.
            if (plateFy > 485 * Stress.MPa)
                return EqBlockShearHighFy.Calc(connectorNumber, Phiu, ut, ant, plateFu, agv, plateFy);       
            return EqBlockShear.Calc(connectorNumber, Phiu, ut, ant, plateFu, agv, plateFy);
        }

        /// <summary>
        /// Calculate the C Factor from Eccentric Bolt connection, Based on CSA Handbook of steel Construction, 10th Edition.
        /// </summary>
        public double GetBoltGroupCFactor(
            // number of bolts in vertical direction
            int nrow,
// number of bolts in horizontal direction
            int ncol,
// bolt's spacing in horizontal direction
            double spaH,
// bolt's spacing in vertical direction
            double spaV,
// vertical load at bolts, in radians
            double ForceAngle,
            // eccentricity distance from C.G. of the bolt group to the load center
            double BoltsEccentricity)
        {
            // create the TBoltGroupCalculator, carries out the C.G. analysis
            var boltGroupCalculator = new TBoltGroupCalculator(nrow, ncol, spaH, spaV)
            {
                ForceAngle = ForceAngle,
                DistXCgP = BoltsEccentricity
            };

            // The C factor comes from the TBoltGroupCalculator using the force angle and
            // eccentricity set above.
            return boltGroupCalculator.BoltGroupCFactor();
        }

        /// <summary>
        /// Compute the eccentric bolt group capacity.
        /// </summary>
        /// <returns>P = Rn*C</returns>
        public double BoltGroupShearCapacityConsideringEccentriccity(double Rn, double C, int connectorNumber)
        {
            return EqBoltGroupShear.Calc(connectorNumber, Rn, C);
        }

        #endregion

        #region Util Methods

        /// <summary>
        /// Slip coefficient (ks) for the contact surface class
        /// </summary>
        private double BoltKs()
        {
            // ks from page 3-40 of 'Steel Structures Design and Behavior, Emphasizing Load & Resistance Factor Design', vol 2, 
            // by Charles G Salmon, John E Johnson, Faris Malhas, 5th edition.
            switch (m_designParameters.ContactSurfaceClass)
            {
                case SurfaceClass.ClassA: return 0.33;
                case SurfaceClass.ClassB: return 0.50;
                case SurfaceClass.ClassC: return 0.40;
                // An unknown surface class falls back to the Class A value.
                default: return 0.33;
            }
        }
        #endregion
    }
}
