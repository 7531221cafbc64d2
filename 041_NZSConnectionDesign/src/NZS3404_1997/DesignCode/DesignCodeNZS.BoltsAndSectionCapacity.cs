/*
 * Supplies NZS 3404 design values for connection checks: bolt strengths and areas by grade and
 * size, bolt shear, tension, bearing and friction capacities, hole sizes, hollow-section
 * classification and effective properties, and member shear, moment, axial and tying capacities.
 * Most public methods are thin wrappers that pass their inputs, together with the class's capacity
 * factors such as PhiShear, PhiBoltShear and PhiMHSS(fy), to static Calc methods in the Equations
 * namespace. Bolt requests flow from the BoltShearCapacity and SingleBoltTensionCapacity overloads
 * down to the private grade-strength and area helpers, which choose core or gross area by a
 * threads flag. The only shared state read is m_designParameters (thread flag and friction
 * coefficient), and no method in this part writes to a field.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        #region Get<Design Properties>

        public double GetHoleSizeForRupture(double dh)
        {
            // Adds 0.0625 in (1/16 in, about 1.59 mm) to the hole diameter dh, so a 22 mm hole
            // becomes about 23.59 mm for rupture checks.
            return dh + 0.0625 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Returns a fixed 0.5 mm in the active length unit; it takes no bolt data, so every bolt
        /// gets the same tolerance.
        /// </summary>
        private double GetBoltDiameterTol()
        {
            // Table Design Values for Bolts, m
            return 0.5 * GlobalUnitSystem.Length.mm;
        }

        private double BoltMinimumTensileStrength(BoltGrade grade)
        {
            // Each case returns fuf already scaled by GlobalUnitSystem.Stress.MPa, so results are
            // in the active unit system; grades sharing a value fall through to one return, and
            // any grade not listed gets 830 MPa.
            switch (grade)
            {
                case BoltGrade.GRADE4_6:
                case BoltGrade.GRADE_250:
                case BoltGrade.GRADE4_8:
                    return 400 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_A307:                  
                    return 500 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE8_8_3:
                    return 500 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_HIGH_STRENGTH:
                case BoltGrade.GRADE8_8:
                case BoltGrade.GRADE_F3125_g60:                    
                    return 830 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_F3125_g70:
                case BoltGrade.G10_9:                    
                    return 1000 * GlobalUnitSystem.Stress.MPa;
                default:
                    return 830 * GlobalUnitSystem.Stress.MPa;
            }
        }

        // Table Design Values for Bolts, MPa
        private double BoltMinimumYieldingStrength(BoltGrade grade)
        {
            // Maps grades to a yield stress in the active stress unit; grades absent from the
            // cases, GRADE_F3125_g60 among them, take the default 830 MPa.
            switch (grade)
            {
                case BoltGrade.GRADE4_6:
                case BoltGrade.GRADE_250:
                    return 240 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE4_8:
                case BoltGrade.GRADE_A307:
                    return 240 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE8_8_3:                    
                    return 240 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_HIGH_STRENGTH:
                case BoltGrade.GRADE8_8:                
                        return 660 * GlobalUnitSystem.Stress.MPa;
                case BoltGrade.GRADE_F3125_g70:
                case BoltGrade.G10_9:
                    return 660 * GlobalUnitSystem.Stress.MPa;
                default:
                    return 830 * GlobalUnitSystem.Stress.MPa;
            }
        }

        // Clause 9.3.2.2
        private double BoltGrossArea(double diameter)
        {
            // Full shank area pi d²/4; for d = 20 mm this is about 314.2 mm², used as Ao when
            // threads are excluded from the shear plane.
            return Math.PI * Math.Pow(diameter, 2) / 4;
        }

        // Clause 9.3.3.2
        public double BoltTensileStressArea(double diameter, double pitch)
        {
            // Stress area from the diameter less 0.9382 pitches; an M20 with 2.5 mm pitch gives 20
            // - 2.3455 = 17.6545 mm and about 244.8 mm², which feeds tension capacity and minimum
            // pretension.
            return Math.PI * Math.Pow(diameter - 0.938200 * pitch, 2) / 4;
        }

        // Clause 9.3.2.2 - Core Diameter
        private double BoltCoreArea(double diameter, double pitch)
        {
            // Core area from the diameter less 1.23 pitches; an M20 with 2.5 mm pitch gives 16.925
            // mm and about 225.0 mm², smaller than the stress area, used when threads lie in the
            // shear plane.
            return Math.PI * Math.Pow(diameter - 1.23 * pitch, 2) / 4;
        }

        private double BoltShearResistance(BoltGrade boltGrade, double boltDiameter, double pitch, double kr, int connectorNumber)
        {
            // Reads ThreadsIncludedInShearPlane from m_designParameters, so the result depends on
            // the current design parameters rather than on any argument; otherwise it matches the
            // explicit-flag overload.
            return BoltShearResistance(boltGrade, boltDiameter, pitch, kr, connectorNumber, m_designParameters.ThreadsIncludedInShearPlane);
        }

        //Table 9.3.2.1
        private double BoltShearResistance(BoltGrade boltGrade, double boltDiameter, double pitch, double kr, int connectorNumber, bool threadsIncluded)
        {
            var Ao = 0.0;
            var Nvf = 0.0;

            // fuf comes from the grade table; nn and nx are fixed at 1 here, and the bolt count
            // travels as connectorNumber.
            var fuf = BoltMinimumTensileStrength(boltGrade);
            const double nn = 1;
            const double nx = 1;

            // Threads in the plane pair the core area with the threads-included equation;
            // otherwise the gross area goes with the threads-excluded equation.
            if (threadsIncluded)
            {
                Ao = BoltCoreArea(boltDiameter, pitch);
                Nvf = SingleBoltShearCapacityThreadsIncluded(fuf, kr, nn, Ao, connectorNumber);
            }
            else
            {
                Ao = BoltGrossArea(boltDiameter);
                Nvf = SingleBoltShearCapacityThreadsExcluded(fuf, kr, nx, Ao, connectorNumber);
            }

            return Nvf;
        }

        /// <summary>
        /// Unlike the overload above, n_bb is passed in the nn/nx position of the capacity
        /// equations and the connector-number position receives the constant nn = 1.
        /// </summary>
        private double BoltShearResistance(int n_bb, BoltGrade boltGrade, double boltArea, double boltDiameter,
            double pitch, double kr, bool threadsIncluded)
        {
            var Ao = 0.0;
            var Nvf = 0.0;

            var fuf = BoltMinimumTensileStrength(boltGrade);
            const int nn = 1;
            
            if (threadsIncluded)
            {
                Ao = BoltCoreArea(boltDiameter, pitch);
                Nvf = SingleBoltShearCapacityThreadsIncluded(fuf, kr, n_bb, Ao, nn);
            }
            else
            {
                Ao = BoltGrossArea(boltDiameter);
                Nvf = SingleBoltShearCapacityThreadsExcluded(fuf, kr, n_bb, Ao, nn);
            }

            return Nvf;
        }       

        #endregion

        #region section Fm,So
        public double FlangeHoledMemberCapacity_Mrs(double msx, double axial, double ns)
        {
           // Passes msx, the axial force and ns, in that order, straight to
           // EqSpliceMemberCapacityphiMrs.
           return NZSConnectionDesign.NZS3404_1997.Equations.EqSpliceMemberCapacityphiMrs.Calc(msx, axial, ns);
        }

        #endregion

        #region Shear and Tying

        public double DesignShearCapacity(double Vv)
        {
            // Applies the class's PhiShear factor to the nominal capacity Vv through
            // EqFactoredShearCapacity.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqFactoredShearCapacity.Calc(PhiShear, Vv);
        }

        public double NominalShearCapacity(double dp, double tw, double fy, double Aw)
        {
            // vw is the shear-yield value from fy and Aw; the Condition on dp, tw and fy then
            // decides whether vw goes through CalcTrue or is passed with dp, tw and fy to
            // CalcFalse.
            var vw = NZSConnectionDesign.NZS3404_1997.Equations.EqNominalShearYielding.Calc(fy, Aw);
            if (NZSConnectionDesign.NZS3404_1997.Equations.EqNominalShearCapacity.Condition(dp, tw, fy))
                return NZSConnectionDesign.NZS3404_1997.Equations.EqNominalShearCapacity.CalcTrue(vw);

            return NZSConnectionDesign.NZS3404_1997.Equations.EqNominalShearCapacity.CalcFalse(dp, tw, fy, vw);
        }

        public double DesignShearCapacitySimple(double fy, double Aw)
        {
            // Takes the yield value straight to the factored capacity, skipping the dp/tw
            // Condition that NominalShearCapacity applies.
            var vw = NZSConnectionDesign.NZS3404_1997.Equations.EqNominalShearYielding.Calc(fy, Aw);
            return DesignShearCapacity(vw);
        }

        public double NominalShearCapacityNonUniformStress(double dp, double tw, double fy, double Aw)
        {
            // Passes the full NominalShearCapacity result, Condition check included, with the
            // constant 1.5 to the non-uniform-stress equation.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqNominalShearCapacityNonUniform.Calc(
                NominalShearCapacity(dp, tw, fy, Aw), 1.5);
        }

        public double ColumnWebTyingResistanceWeldedPlate(double fu2, double t2, double hp, double tp, double s, double dc)
        {
            // The moment term from fu2 and t2 and the ratios beta1 and eta1 are computed
            // separately and then combined with gammaMu = 1.1; both ratios use the column
            // dimension dc.
            var mpl = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnTyingMpl.Calc(fu2, t2);
            var beta1 = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnWebTyingBeta1.Calc(tp, s, dc);
            var eta1 = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnWebTyingEta1.Calc(hp, dc);
            const double gammaMu = 1.1;
            return NZSConnectionDesign.NZS3404_1997.Equations.EqGussetColumnWebTyingResistance.Calc(mpl, gammaMu, beta1, eta1);
        }

        public double ColumnWallTyingResistanceWebSidePlate(double fu2, double t2, double hp, double tp, double s, double b)
        {
            var mpl = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnTyingMpl.Calc(fu2, t2);
            // b0 is derived first from b and t2 because beta and eta both take it in place of b;
            // gammaMu is again 1.1.
            var b0 = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnWallTyingB0.Calc(b, t2);
            var beta = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnWallTyingBeta.Calc(tp, s, b0);
            var eta = NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnWallTyingEta.Calc(hp, b0);
            const double gammaMu = 1.1;
            return NZSConnectionDesign.NZS3404_1997.Equations.EqDesignFinPColumnWallTyingResistance.Calc(mpl, gammaMu, beta, eta);
        }

        public double SupportingColumnTyingResistance(double Mplrdu, double eta1, double beta1, double gamma1)
        {
            // The callee receives beta1 before eta1, the reverse of this method's parameter order.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqDesignEPColumnTyingResistance.Calc(Mplrdu, beta1, eta1, gamma1);
        }

        public double SupportingColumnTyingMpl(double tw, double fu)
        {
            const double gammaMu = 1.1;
            // Fixed gammaMu = 1.1; the equation takes fu first and tw second, the reverse of the
            // parameters here.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqDesignEPColumnTyingMpl.Calc(fu, tw, gammaMu);
        }

        public double SupportingColumnWebTyingEta1(int n1, double p1, double d2, double d0)
        {
            // Argument order changes here: d0 is passed before d2.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqDesignEPColumnWebTyingEta1.Calc(n1, p1, d0, d2);
        }

        public double SupportingColumnWebTyingBeta1(double p3, double d2)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqDesignEPColumnWebTyingBeta1.Calc(p3, d2);
        }

        public double SupportingColumnWebTyingGamma1(double d0, double d2)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqDesignEPColumnWebTyingGamma1.Calc(d0, d2);
        }

        #endregion

        // Clause 8.2-Table 8.1
        #region Design Checks


        //Clause 12.5.8
        public double SectionEffectiveAreaForRHS(double d, double b, double t, double Ag, double fy)
        {
            //Clause 3.2
            var depth = b - (2 * t);
            // depth is the flat from b and lenght the flat from d, each the outer size less two
            // wall thicknesses.
            var lenght = d - (2 * t);

            // Both flats use the same limit of 45. With t = 5 mm and fy = 250 MPa, a 200 mm flat
            // gives lambda 40, under 45, so nothing is lost; a 300 mm flat gives lambda 60,
            // effective width 300*45/60 = 225 mm, and 75 mm non-effective.
            var lambdaey = 45.0;
            var lambdaDepth = GetLambdae(depth, t, fy);
            var lambdaey1 = 45.0;
            var lambdaLength = GetLambdae(lenght, t, fy);
            var bep1 = GetNonEffectiveWidth(depth, lambdaey, lambdaDepth);
            var bep2 = GetNonEffectiveWidth(lenght, lambdaey1, lambdaLength);
            // Each non-effective width is removed from both walls of its pair, hence 2 times t;
            // the 75 mm case above removes 2*75*5 = 750 mm² from Ag.
            return Ag - 2 * bep1 * t - 2 * bep2 * t;
        }

        private double GetLambdae(double b, double t, double fy)
        {
            // Slenderness scaled by the square root of fy/250 MPa: a 100 mm flat with a 5 mm wall
            // gives 20 at 250 MPa and about 23.7 at 350 MPa. fy must be in the same unit system as
            // GlobalUnitSystem.Stress.MPa.
            return (b / t) * Math.Sqrt(fy / (250 * GlobalUnitSystem.Stress.MPa));
        }


        // Clause 9.12.8
        public double SectionEffectiveAreaForCHS(double d, double t, double fy)
        {
            const double lambdaey = 82;
            // Example: d = 600 mm, t = 5 mm, fy = 250 MPa gives lambdae = 120; de1 =
            // 600*sqrt(82/120) ≈ 496.0 mm and de2 = 600*(246/120)² ≈ 2521.5 mm, so de ≈ 496.0 mm
            // and the area is about 7713 mm².
            var lambdae = GetLambdaeForCHS(d, t, fy);

            var de1 = d * Math.Sqrt(lambdaey / lambdae);
            var de2 = d * Math.Pow(3 * lambdaey / lambdae, 2);
            // The smaller of the two diameter reductions governs. The area is then that of an
            // annulus with outer diameter de and inner diameter de - 2t.
            var de = Math.Min(de1, de2);

            return (Math.PI * Math.Pow(de, 2) / 4) - (Math.PI * Math.Pow(de - 2 * t, 2) / 4);
        }

        private double GetLambdaeForCHS(double d, double t, double fy)
        {
            // Scales d/t linearly by fy/250 MPa: d = 600 mm, t = 5 mm gives 120 at 250 MPa and 168
            // at 350 MPa.
            return d/t * (fy/(250 * GlobalUnitSystem.Stress.MPa));
        }

        private double GetNonEffectiveWidth(double b, double lambdaey, double lambdae)
        {
            // be is capped at b, so a plate with lambdae at or below lambdaey loses no width and
            // the result is never negative for positive slenderness.
            var be = Math.Min(b*lambdaey/lambdae, b);
            return b - be;
        }


        public double EffectiveSectionModulusRHS(double d, double b, double t, double fy, double ElasticSectionModulus,
            double PlasticSectionModulus)
        {
            double lambdas, lambdasp, lambdasy, lambdase;
            // Besides the class, the out parameters return the governing segment's slenderness and
            // limits, which the NonCompact and Slender formulas need.
            var sectionClass = GetSectionClass(d, b, t, fy, out lambdas, out lambdasp, out lambdasy, out lambdase);
            // zex is the compact modulus: the plastic modulus, capped at 1.5 times the elastic
            // modulus.
            var zex = Math.Min(PlasticSectionModulus, 1.5*ElasticSectionModulus);
            switch (sectionClass)
            {
                case SectionClass.Compact:
                    return zex;
                case SectionClass.NonCompact:
                    // Linear between zex at lambdas = lambdasp and the elastic modulus at
                    // lambdasy; with web limits 30 and 45, lambdas = 37.5 lands halfway, giving Z
                    // + 0.5(zex - Z).
                    return ElasticSectionModulus + (lambdasy - lambdas)/(lambdasy - lambdasp)*(zex - ElasticSectionModulus);
                case SectionClass.Slender:
                    // Elastic modulus reduced by the square of lambdasy/lambdas; lambdas = 90
                    // against lambdasy = 45 gives a quarter of it.
                    return ElasticSectionModulus*Math.Pow(lambdasy/lambdas, 2);
                default:
                    // Reached only for a SectionClass value other than the three handled.
                    throw (new ArgumentException());
            }            
        }

        /// <summary>
        /// 3.4.4
        /// </summary>
        public double EffectiveSectionModulusCHS(double d, double t, double fy, double S, double Z)
        {
            double lambdas, lambdasp, lambdasy, lambdase;
            // This overload fixes the limits at 50, 120 and 120 and uses d/t scaled linearly by
            // fy/250 MPa.
            var sectionClass = GetSectionClass(d, t, fy, out lambdas, out lambdasp, out lambdasy, out lambdase);
            // For circular sections zex is min(S, 1.5Z). NonCompact interpolates between zex at
            // lambdasp and Z at lambdasy, and Slender takes the smaller of two reductions.
            var zex = Math.Min(S, 1.5*Z);
            switch (sectionClass)
            {
                case SectionClass.Compact:
                    return zex;
                case SectionClass.NonCompact:
                    return Z + (lambdasy - lambdas)/(lambdasy - lambdasp)*(zex - Z);
                case SectionClass.Slender:                    
                    // At lambdas = 240 with lambdase = 120 the two terms are about 0.707Z and
                    // 1.0Z, so 0.707Z is returned.
                    return Math.Min(Z * Math.Sqrt(lambdase / lambdas), Z * Math.Pow(2 * lambdase / lambdas, 2));
                default:
                    throw (new ArgumentException());
            }
        }

        /// <summary>
        /// From 3.4.4.4
        /// </summary>
        private SectionClass GetSectionClass(double d, double b, double t, double fy, out double lambdas,
            out double lambdasp, out double lambdasy, out double lambdase)
        {
            // Step 1 from NZS 3404-part 2
            const double lambdaspW = 30;
            // Two segments are classified with separate limits: the W set (30, 45, 90) applies to
            // the flat from b and the F set (82, 115, 115) to the flat from d.
            const double lambdasyW = 45;
            const double lambdaseW = 90;
            const double lambdaspF = 82;
            const double lambdasyF = 115;
            const double lambdaseF = 115;
            var depth1 = b - (2 * t);
            var lenght1 = d - (2 * t);
            var lambdasW = GetLambdae(depth1, t, fy);
            var lambdasF = GetLambdae(lenght1, t, fy);
            var classW = GetSegmentClass(lambdasW, fy, lambdaspW, lambdasyW, lambdaseW);
            var classF = GetSegmentClass(lambdasF, fy, lambdaspF, lambdasyF, lambdaseF);
            // The segment whose SectionClass has the larger integer value governs and supplies its
            // slenderness and limits; on a tie the F segment is used.
            if ((int)classW > (int)classF)
            {
                lambdas = lambdasW;
                lambdasp = lambdaspW;
                lambdasy = lambdasyW;
                lambdase = lambdaseW;
                return classW;
            }
            else
            {
                lambdas = lambdasF;
                lambdasp = lambdaspF;
                lambdasy = lambdasyF;
                lambdase = lambdaseF;
                return classF;
            }
        }

        private SectionClass GetSectionClass(double d, double t, double fy, out double lambdas, out double lambdasp,
            out double lambdasy, out double lambdase)
        {
            //Step 1
            lambdasp = 50;
            lambdasy = 120;
            lambdase = 120;
            lambdas = GetLambdaeForCHS(d, t, fy);
            return GetSegmentClass(lambdas, fy, lambdasp, lambdasy, lambdase);
        }

        private SectionClass GetSegmentClass(double lambda, double fy, double lambdaep, double lambdaey,
            double lambdaed)
        {
            // MathEx.ZERO widens each upper bound by a tolerance, so a slenderness equal to a
            // limit falls in the lower class; with limits 30 and 45, lambda 30 is Compact, 40
            // NonCompact and 46 Slender.
            if (lambda < lambdaep + MathExtensions.MathEx.ZERO)
                return SectionClass.Compact;

            if (lambda > lambdaep && lambda < lambdaey + MathExtensions.MathEx.ZERO)
                return SectionClass.NonCompact;

            return SectionClass.Slender;
        }

        // Table 8.5.2(3)
        // Clause 8.5.2(3).3
        public double MemberDesignShearCapacity(bool hasStiffener, double phiVv)
        {
            // Stiffened and unstiffened webs use different equations on the same phiVv.
            if (hasStiffener)
                return NZSConnectionDesign.NZS3404_1997.Equations.EqShearMemberDesignCapacitySti.Calc(phiVv);

            return NZSConnectionDesign.NZS3404_1997.Equations.EqShearMemberDesignCapacityUns.Calc(phiVv);
        }

        // Clause 8.5.2(3).4
        public double MemberShearCapacityRHS(double Vu, double fvmfva)
        {
            // PhiShear is applied inside the equation together with Vu and the stress ratio
            // fvmfva.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqShearMemberCapacityRHS.Calc(PhiShear, Vu, fvmfva);
        }

        // Clause 8.5.2(3).5
        public double MemberShearCapacityCHS(double fy, double Ag)
        {
            // A second factor from PhiMHSS(fy) is passed along with PhiShear, so fy enters both
            // the factor and the capacity.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqShearMemberCapacityCHS.Calc(PhiShear, PhiMHSS(fy), fy, Ag);
        }
                                                
        // Table 8.5.2(3)
        // Clause 8.5.2(3).3
        public double ShearStressRatio(double b, double d)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqWebShearStressRatio.Calc(b, d);
        }

        public double ShearWebCapacity(double d, double t, double fy)
        {
            // Aw is the web gross area from t and d; PhiMHSS(fy) is then applied with fy to give
            // the web capacity.
            var Aw = NZSConnectionDesign.NZS3404_1997
                .Equations.EqWebGrossArea.Calc(t, d);
            var vw = NZSConnectionDesign.NZS3404_1997
                .Equations.EqShearWebCapacity.Calc(PhiMHSS(fy), fy, Aw);

            return vw;
        }

        // Figure 5.2.13(1)
        public double Alpha_90(double h, double b, double t)
        {
            // arrayHang holds the b/t column values (step 5) and arrayChi the h/b row values, as
            // used in the index lookups below.
            var arrayHang = new[] {5, 10, 15, 20, 25, 30, 35, 40, 45}; // hang values
            var arrayChi = new[] {1 / 2.0, 1 / 1.5, 1.0, 3 / 2.0, 2.0}; // chi values

            var alpha90Matrix = new double[5, 9]
            {
                {1, .9, .72, .615, .55, .505, .47, .445, .425},
                {1, .87, .7, .615, .555, .515, .485, .465, .445},
                {1, .85, .715, .633, .587, .552, .528, .508, .49},
                {1, .857, .74, .677, .637, .61, .59, .573, .562},
                {1, .868, .773, .717, .683, .659, .641, .628, .616}
            };

            // arrayResolution equals the column spacing of arrayHang, so slopes divided by it are
            // per unit of b/t.
            var arrayResolution = 5; // Divisions of hang
            var ratioChi = b / t;
            var ratioHang = h / b;
            // The column index comes from rounding 0.2 times b/t (b/t = 15 gives round(3) - 1 = 2),
            // the last interval being used near 45 and above; the row is the last one not above
            // h/b, kept within the table. For example, b/t = 15 and h/b = 1.0 give indices 2 and 2.
            var chiBottomIndex = Math.Min((int)Math.Round((0.2 * ratioChi)) - 1, arrayHang.Length - 2);
            var chiUpperIndex = chiBottomIndex + 1;
            // h/b outside 0.5 to 2.0 uses the first or last pair of rows and extrapolates
            // linearly, since the index is clamped between 0 and 3.
            var hangBottomIndex = Math.Min(Math.Max(0, Array.FindLastIndex(arrayChi, v => v <= ratioHang + MathEx.ZERO)), arrayChi.Length - 2);
            var hangUpperIndex = hangBottomIndex + 1;
            var chiResolution = arrayChi[hangUpperIndex] - arrayChi[hangBottomIndex]; // Row step of the chi values
            // Offsets can be negative when rounding picks the next column: b/t = 17.5 rounds 3.5
            // to 4 (Math.Round rounds halves to even), selects column 20, and interpolates back
            // along the same line with offset -2.5.
            var ratioChiDistOverDivision = ratioChi - arrayHang[chiBottomIndex];
            var ratioHangDistOverDivision = ratioHang - arrayChi[hangBottomIndex];

            var slopeBottom = (alpha90Matrix[hangBottomIndex, chiUpperIndex] - alpha90Matrix[hangBottomIndex, chiBottomIndex]) /
                              arrayResolution;
            var slopeUpper = (alpha90Matrix[hangUpperIndex, chiUpperIndex] - alpha90Matrix[hangUpperIndex, chiBottomIndex]) /
                             arrayResolution;
            var alpha90BottomChiBottom = alpha90Matrix[hangBottomIndex, chiBottomIndex] + slopeBottom * ratioChiDistOverDivision;
            var alpha90UpperChiBottom = alpha90Matrix[hangUpperIndex, chiBottomIndex] + slopeUpper * ratioChiDistOverDivision;
            // alpha1 interpolates along b/t first and then across rows, using the row step
            // (chiResolution).
            var alpha1 = alpha90BottomChiBottom + (alpha90UpperChiBottom - alpha90BottomChiBottom) / chiResolution *
                         ratioHangDistOverDivision;

            var slopeLeft = (alpha90Matrix[hangUpperIndex, chiBottomIndex] - alpha90Matrix[hangBottomIndex, chiBottomIndex]) /
                            chiResolution;
            var slopeRight = (alpha90Matrix[hangUpperIndex, chiUpperIndex] - alpha90Matrix[hangBottomIndex, chiUpperIndex]) / chiResolution;
            var alpha90BottomsectionLeft = alpha90Matrix[hangBottomIndex, chiBottomIndex] + slopeLeft * ratioHangDistOverDivision;
            var alpha90BottomsectionRight = alpha90Matrix[hangBottomIndex, chiUpperIndex] + slopeRight * ratioHangDistOverDivision;
            var alpha2 = alpha90BottomsectionLeft + (alpha90BottomsectionRight - alpha90BottomsectionLeft) / arrayResolution *
                         ratioChiDistOverDivision;

            // alpha1 and alpha2 reach the same bilinear value in two orders, and their mean is
            // returned. For b/t = 12 and h/b = 1.25, columns 10 and 15 and rows 1.0 and 1.5 are
            // used, and both give about 0.803.
            return .5 * (alpha1 + alpha2);
        }

        // 3.1.3
        public double HSSMitredKneeBeamMinimumWidth(double b)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqBeamMinWidth.Calc(b);
        }

        // 3.1.3
        public double HSSMitredKneeBeamMaximumWidth(double b)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqBeamMaxWidth.Calc(b);
        }

        // 3.1.2
        public double HSSKneeYieldStressMax()
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqYieldStressMax.Calc();
        }

        // 3.2.1.1
        // 3.4.2.1
        public double HSSMitredKneeMaxWidth(bool hasStiffenedPlate)
        {
            // A stiffened plate selects a different fixed limit; neither branch uses member
            // dimensions.
            if (hasStiffenedPlate)
                return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberWidthMaxStif.Calc();

            return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberWidthMaxUns.Calc();
        }

        // 3.2.1.2 (a)
        // 3.4.2.1
        public double HSSMitredKneeMaxDepth(bool hasStiffenedPlate)
        {
            if (hasStiffenedPlate)
                return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberDepthMaxStif.Calc();

            return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberDepthMaxUns.Calc();
        }

        // 3.2.1.3
        // 3.4.2.1.1
        public double HSSMitredKneeWidthToDepthRatio(double b, double d)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqWidthToDepthRatio.Calc(b, d);
        }

        // 3.2.1.3
        // 3.4.2.1.1
        public double HSSMitredKneeWidthToDepthMinRatio()
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqWidthDepthRatioMin.Calc();
        }

        // 3.2.1.3
        public double HSSMitredKneeWidthToDepthMaxRatio()
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqWidthDepthRatioMax.Calc();
        }

        // 3.2.1.4
        public double HSSMitredKneeWidthToThicknessRatio(SectionShapes shape, double b, double t)
        {
            // Only HSS_CIRC uses the circular ratio; every other shape falls to the rectangular
            // one.
            if (shape == SectionShapes.HSS_CIRC)
                return NZSConnectionDesign.NZS3404_1997.Equations.EqWidthToThicknessRatioCHS.Calc(b, t);

            return NZSConnectionDesign.NZS3404_1997.Equations.EqWidthToThicknessRatio.Calc(b, t);
        }

        // 3.2.1.4
        public double HSSMitredKneeWidthToThicknessMaxRatio(double fy)
        {
            // At or above 355 MPa less the stress tolerance the 355 limit applies; any lower yield
            // stress, such as 300 MPa, uses the 235 limit.
            return (fy > 355 * GlobalUnitSystem.UnitSystem.Stress.MPa - ToleranceForStresses())
                ? NZSConnectionDesign.NZS3404_1997.Equations.EqSlendernessMax355.Calc()
                : NZSConnectionDesign.NZS3404_1997.Equations.EqSlendernessMax235.Calc();
        }

        public double HSSMitredKneePlateThicknessMin(double t)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqPlateThicknesMin.Calc(t);
        }


        public double GetSectionEuroCodeClass(SectionShapes shape, double slenderness, double fy)
        {
            double euroCode1, euroCode2, euroCode3;
            // Only HSS_CIRC selects the circular class limits; every other shape uses the
            // rectangular limits.
            if (shape == SectionShapes.HSS_CIRC)
            {
                euroCode1 = NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass1LimitCHS.Calc(fy);
                euroCode2 = NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass2LimitCHS.Calc(fy);
                euroCode3 = NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass3LimitCHS.Calc(fy);
            }
            else
            {
                euroCode1 = NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass1LimitRHS.Calc(fy);
                euroCode2 = NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass2LimitRHS.Calc(fy);
                euroCode3 = NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass3LimitRHS.Calc(fy);
            }

            double classNum;
            // Limits are checked in rising order with a MathEx.ZERO tolerance, so a slenderness
            // equal to the class 1 limit is class 1 and anything beyond the class 3 limit is class
            // 4.
            if (slenderness < euroCode1 + MathExtensions.MathEx.ZERO)
                classNum = 1;
            else if (slenderness < euroCode2 + MathExtensions.MathEx.ZERO)
                classNum = 2;
            else if (slenderness < euroCode3 + MathExtensions.MathEx.ZERO)
                classNum = 3;
            else
                classNum = 4;

            // The numeric class 1 to 4 is passed through EqEuroCodeClass.Calc, and that equation's
            // result is returned.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqEuroCodeClass.Calc(classNum);
        }

        #endregion

        #region Solution Variables

        public double StifCombinedMomentAxialMaxRatioCHS()
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqStressReductionFactorStiffened.Calc();
        }

        public double UnsCombinedMomentAxialMaxRatioCHS(double d, double t, double fy)
        {
            // The unstiffened CHS factor depends on d, t, fy and PhiMHSS(fy), while the stiffened
            // variant takes no inputs.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqStressReductionFactorCHSUns.Calc(d, t, PhiMHSS(fy),
                fy);
        }

        public double UnsCombinedMomentAxialMaxRatioRHS(Bentley.GeometryNET.Angle theta, double alpha90)
        {
            // The equation takes theta in radians, read here from the Angle.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqStressReductionFactorRHSUns.Calc(theta.Radians, alpha90);
        }

        public double MemberCombinedMomentAxialRatio(double N, double PhiNs, double M, double phiMs)
        {
            // All four terms are passed as absolute values, so tension or compression and positive
            // or negative moments give the same ratio.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqCombinedMomentAndAxial.Calc(Math.Abs(N), Math.Abs(PhiNs), Math.Abs(M), Math.Abs(phiMs));
        }

        public double MemberMomentCapacity(double fy, double Ze)
        {
            // Each member capacity combines a member phi (bending, compression or tension) with
            // PhiMHSS(fy).
            return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberMomentCapacity.Calc(PhiMemberBending, PhiMHSS(fy), fy, Ze);
        }

        public double MemberCompressionCapacity(double kf, double An, double fy)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberCompressionCapacity.Calc(PhiMemberCompression, kf, An,
                PhiMHSS(fy), fy);
        }

        public double MemberTensionCapacity(double Ag, double An, double kt, double fy, double fu)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqMemberTensionCapacity.Calc(PhiTension, Ag, PhiMHSS(fy), fy, kt, An,
                fu);
        }
        #endregion

        #region Bolts and Rivets

        //By NZS..    
        public double BoltHoleDimension(double boltDiameter, HoleTypes holeType, bool VerticalStress, SteelFrameConnectionElements.SlotDirection VerticalSlot)
        {
            var boltHoleType = holeType;

            // When the stress direction and the slot orientation disagree, any hole other than
            // Oversize is sized as Standard; a long slot across the stress becomes a d + 2 mm hole
            // for d up to 24 mm.
            if (VerticalStress != VerticalSlot.IsVertical() &&
                holeType != HoleTypes.Oversize
                )
                boltHoleType = HoleTypes.Standard;

            var holeDimension = boltDiameter + 2 * GlobalUnitSystem.Length.mm;
            switch (boltHoleType)
            {
                case HoleTypes.Standard:
                    // Standard holes are d + 2 mm up to 24 mm (with length tolerance) and d + 3 mm
                    // above, so M20 gives 22 mm and M30 gives 33 mm.
                    return boltDiameter.IsLessOrEqualThan(24 * GlobalUnitSystem.Length.mm + ToleranceForLengths())
                        ? holeDimension
                        : boltDiameter + 3 * GlobalUnitSystem.Length.mm;
                case HoleTypes.Oversize:
                    // Oversize takes the larger of d + 8 mm and 1.25d: 28 mm for M20, 45 mm for
                    // M36. Short slots take the larger of 1.33d and d + 10 mm (30 mm for M20);
                    // long slots are 2.5d (50 mm for M20).
                    return Math.Max(boltDiameter + 8 * GlobalUnitSystem.Length.mm, 1.25*boltDiameter);
                case HoleTypes.ShortSlot:
                    return Math.Max(1.33*boltDiameter, (boltDiameter + 10 * GlobalUnitSystem.Length.mm));
                case HoleTypes.LongSlot:
                    return 2.5*boltDiameter;
                default:
                    return holeDimension;
            }
        }

        public double BoltEccentricityForExtendedConfiguration(int nc, double sg1, double sg2)
        {
            // sg1 plus half of (nc - 1) further gauges; nc = 3, sg1 = 60 mm and sg2 = 80 mm give
            // 60 + 80 = 140 mm.
            return sg1 + (nc - 1) * sg2 / 2;
        }


        // 9.3.2.2
        public double SingleBoltShearCapacityThreadsIncluded(double fuf, double kr, double nn, double Ac, int connectorNumber)
        {
            // A single connector uses the equation overload without a count; any other count, zero
            // included, goes to the counted overload.
            if (connectorNumber == 1)
                return
                    NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltShearCapacityThreadsIncluded.Calc(
                        PhiBoltShear, fuf, kr, nn, Ac);
            return
                NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltShearCapacityThreadsIncluded.Calc(
                    connectorNumber, PhiBoltShear, fuf, kr, nn, Ac);
        }

        // 9.3.2.3
        public double SingleBoltShearCapacityThreadsExcluded(double fuf, double kr, double nx, double Ao,
            int connectorNumber)
        {
            // The threads-excluded equation always receives connectorNumber, even when it is 1.
            return (NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltShearCapacityThreadsExcluded.Calc(connectorNumber, PhiBoltShear, fuf, kr, nx, Ao));
        }

        // 9.3.3
        public double SingleBoltTensionCapacity(double As, double fuf)
        {
            // Applies PhiBoltTension to As and fuf; the other two overloads reach this one after
            // deriving both values.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltTensionCapacity.Calc(PhiBoltTension, As, fuf);
        }

        public double SingleBoltTensionCapacity(Bolt bolt)
        {
            // fuf comes from the bolt's grade and As from its diameter and thread pitch, so this
            // agrees with the diameter-and-grade overload for the same bolt.
            var fuf = BoltMinimumTensileStrength(bolt.Grade);
            var As = BoltTensileStressArea(bolt.Diameter, bolt.PitchOfThread);

            return SingleBoltTensionCapacity(As, fuf);
        }

        public double SingleBoltTensionCapacity(double diameter, double pitchOfThread, BoltGrade boltGrade)
        {
            var As = BoltTensileStressArea(diameter, pitchOfThread);
            var fuf = BoltMinimumTensileStrength(boltGrade);

            return SingleBoltTensionCapacity(As, fuf);
        }

        // 9.3.4
        public double SingleBoltShearTensionCombinedInteraction(double Vf, double phiVf, double Ntf, double phiNtf)
        {
            // Passes shear and tension demands with their capacities to the interaction equation;
            // the slip version below pairs slip shear with tension the same way.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltShearTensionCombinedInteraction.Calc(Vf,phiVf,Ntf,phiNtf);
        }

        public double SingleBoltSlipShearTensionCombinedInteraction(double Vsf, double phiVsf, double Ntf, double phiNtf)
        {
            return NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltSlipShearTensionCombinedInteraction.Calc(Vsf, phiVsf, Ntf, phiNtf);
        }

        // 9.3.5.1
        public double SingleBoltBearingCapacity(double df, double tp, double fup, double ae)
        {
            // PhiPlyBearing is passed with df, tp, fup and ae to the bearing equation.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltBearingCapacity.Calc(PhiPlyBearing, df, tp, fup, ae);
        }

        // Table 9.3.2.1
        public double SingleBoltKrFactorNonSplice()
        {
            // The non-splice kr is a constant from its equation and feeds every BoltShearCapacity
            // overload except the last.
            return NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltKrFactorNonSplice.Calc();
        }

        // Table 9.5.2.1
        public double SingleBoltKrFactorLapSplice(double Lj)
        {
            // Lj below 300 mm gives 1.0, and the segment 1.075 - Lj/4000 mm is 1.0 at 300 mm,
            // 0.875 at 800 mm and 0.75 at 1300 mm, so the factor is continuous at both ends.
            if (Lj < 300 * GlobalUnitSystem.Length.mm)
                return 1.00;
            else if (Lj <= 1300 * GlobalUnitSystem.Length.mm)
                return 1.075 - Lj / (4000 * GlobalUnitSystem.Length.mm);
            else
                return 0.75;
        }


        // Table 9.3.7.1
        public double BoltMinimumPretension(double Nti, double diameter, double pitch, BoltGrade grade)
        {
            // A supplied Nti above the force tolerance is used as given; zero or negative falls
            // back to 0.72 As fuf, about 146 kN for an M20 of 2.5 mm pitch at 830 MPa.
            if (Nti > ToleranceForForces())
                return Nti;
            return (0.72 * BoltTensileStressArea(diameter, pitch) * BoltMinimumTensileStrength(grade));
        }

        // 9.3.7.4
        public double SingleBoltFrictionShearCapacity(double nei, double Nti, double kh, double diameter, double pitch, BoltGrade grade)
        {
            // The pretension is resolved first, then combined with PhiBoltFriction, the friction
            // coefficient held in m_designParameters, nei and kh.
            var NtiFactored = BoltMinimumPretension(Nti, diameter, pitch, grade);
            return NZSConnectionDesign.NZS3404_1997.Equations.EqSingleBoltFrictionShearCapacity.Calc(                
                 PhiBoltFriction,
                m_designParameters.FrictionCoefficient,
                nei,
                NtiFactored,
                kh);
        }

        // Table 9.3.7.2
        public double ShearSlipFrictionKh(HoleTypes holeType, bool slotParallelToForce)
        {
            // Slots parallel to the force reduce kh (0.85 short, 0.7 long) while slots across it
            // keep 1.0; Oversize is 0.85 whatever the flag, and any other hole type throws.
            switch (holeType)
            {
                case HoleTypes.ShortSlot:
                    return slotParallelToForce ? 0.85 : 1.0;
                case HoleTypes.Oversize:
                    return 0.85;
                case HoleTypes.LongSlot:
                    return slotParallelToForce ? 0.7 : 1.0;
                case HoleTypes.Standard:
                    return 1.0;
                default:
                    throw (
                        new ArgumentException("Invalid hole type for friction grip capacity"));
            }
        }

        public double BoltShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch)
        {
            // This overload fixes connectorNumber at 1 and takes the thread flag from
            // m_designParameters.
            return BoltShearResistance(boltGrade, boltDiameter, pitch, SingleBoltKrFactorNonSplice(), 1);
        }

        public double BoltShearCapacity(BoltGrade boltGrade, double boltDiameter, double pitch, int connectorNumber)
        {
            // Same as above but with a caller-supplied connector count; the thread flag still
            // comes from m_designParameters.
            return BoltShearResistance(boltGrade, boltDiameter, pitch, SingleBoltKrFactorNonSplice(), connectorNumber);
        }

        public double BoltShearCapacity(Bolt bolt, int connectorNumber, bool includeThreads)
        {
            // Both connector count and thread flag are explicit, so m_designParameters is not
            // read.
            return BoltShearResistance(bolt.Grade, bolt.Diameter, bolt.PitchOfThread, SingleBoltKrFactorNonSplice(),
                connectorNumber, includeThreads);
        }

        public double BoltShearCapacity(int n_bb, Bolt bolt, bool includeThreads)
        {
            // Routes to the n_bb overload, which passes n_bb to the capacity equations in the
            // plane-factor position.
            return BoltShearResistance(n_bb, bolt.Grade, bolt.Area, bolt.Diameter, bolt.PitchOfThread,
                SingleBoltKrFactorNonSplice(), includeThreads);
        }

        public double BoltShearCapacity(Bolt bolt, double kr, int connectorNumber, bool threadsIncluded)
        {
            // The only overload with a caller-supplied kr, such as a value from
            // SingleBoltKrFactorLapSplice for long lap joints.
            return BoltShearResistance(bolt.Grade, bolt.Diameter, bolt.PitchOfThread, kr, connectorNumber,
                threadsIncluded);
        }
        #endregion
    }
}
