/*
 * Provides the individual connection capacity checks of the partial TDesignCodeBS class as thin
 * wrappers around the Equations classes. Most checks come in two layers. A numeric overload asks
 * an equation's Condition which branch applies and returns CalcTrue or CalcFalse. A convenience
 * overload reads a TGenericPlate or raw geometry, derives design strength, Ke, hole size or areas
 * through shared helpers, and forwards to the numeric form. Some checks chain helpers: notch shear
 * area feeds notch shear capacity, which feeds the shear and bending interaction. The methods in
 * this part read no fields, so each result depends only on its arguments and the helpers it calls.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using Equations = JalsaLia.BS5950_00.Equations;
using JalsaLia.BS5950_00.DesignCode;


namespace JalsaLia.BS5950_00.DesignCode
{
    /// <summary>
    /// Implemntation of British Standard 5950
    /// </summary>
    public partial class TDesignCodeBS
    {
        #region Connection Capacity Individual Checks

        /// <summary>
        /// The equation's Condition compares the applied shear Fv with Pvmin to pick a branch. Only
        /// CalcTrue also receives Fv and Pvmin, so a CalcFalse result depends on Py and the bolt
        /// geometry alone and does not change with the load.
        /// </summary>
        public double BeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch(double Fv, double Pvmin, double Py, double tw, double et, double p, double eb, int n)
        {
            if (Equations.EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch.Condition(Fv, Pvmin))
            {
                return Equations.EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch.CalcTrue(Py, tw, et, n, p, eb, Fv, Pvmin);                
            }
            else
            {
                return Equations.EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch.CalcFalse(Py, tw, et, n, p, eb);
            }
        }
        /// <summary>
        /// Reads tw from the beam section, the vertical end distance LeV as et, the vertical pitch
        /// SpaV as p and nrow as n, so only eb and the two shear values come from the caller. Py
        /// comes from GetDesignStrength applied to the whole plate, unlike other overloads here
        /// that pass a thickness explicitly.
        /// </summary>
        public double BeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch(TGenericPlate BeamPlate, double Fv, double Pvmin, double eb)
        {
            double Py = GetDesignStrength(BeamPlate);
            return BeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch(Fv, Pvmin, Py, BeamPlate.Section.tw, BeamPlate.LeV, BeamPlate.SpaV, eb, BeamPlate.nrow);
        }

        /// <summary>
        /// The branches take different inputs: CalcTrue receives only Py and the notched modulus
        /// Zn, while CalcFalse also receives Fv and PvN. The load therefore enters the result only
        /// when Condition returns false.
        /// </summary>
        public double BeamShearAndBendingInteractionAtTheNotchSingleNotch(double Fv, double PvN, double Py, double Zn)
        {
            if (Equations.EqBeamShearAndBendingInteractionAtTheNotchSingleNotch.Condition(Fv, PvN))
            {
                return Equations.EqBeamShearAndBendingInteractionAtTheNotchSingleNotch.CalcTrue(Py, Zn);
            }
            else
            {
                return Equations.EqBeamShearAndBendingInteractionAtTheNotchSingleNotch.CalcFalse(Py, Zn, Fv, PvN);
            }
        }
        /// <summary>
        /// Builds the primitive's inputs in order: Zn from the coped section geometry and both cope
        /// depths, then AvN from the bolt pattern, then PvN from AvN. Only Zn depends on flange and
        /// cope arguments. The HasDoubleNotch flag passed by the caller still chooses which area
        /// formula BeamShearAreaAtNotchFP uses.
        /// </summary>
        public double BeamShearAndBendingInteractionAtTheNotchSingleNotch(double Lev, double spaV, int nrow, double py, double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw, SectionShapes shape, double Fv, double eb, bool HasDoubleNotch, double topCopeDepth, double bottomCopeDepth)
        {
            double Zn = MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop, bfBot, tw, shape, topCopeDepth, bottomCopeDepth);
            double AvN = BeamShearAreaAtNotchFP(Lev, spaV, eb, tw, nrow, HasDoubleNotch);
            double PvN = BeamShearCapacityAtNotch(py, AvN);

            return BeamShearAndBendingInteractionAtTheNotchSingleNotch(Fv, PvN, py, Zn);
        }

        /// <summary>
        /// Follows the same branching scheme as the second-line-of-bolts check, but against the
        /// notch shear capacity PvN. Geometry reaches both branches in the order Py, tw, et, n, p,
        /// eb, which differs from this method's own parameter order.
        /// </summary>
        public double BeamShearAndBendingInteractionAtTheNotchDoubleNotch(double Fv, double PvN, double Py, double tw, double et, double p, double eb, int n)
        {
            if (Equations.EqBeamShearAndBendingInteractionAtTheNotchDoubleNotch.Condition(Fv, PvN))
            {
                return Equations.EqBeamShearAndBendingInteractionAtTheNotchDoubleNotch.CalcTrue(Py, tw, et, n, p, eb, Fv, PvN);
            }
            else
            {
                return Equations.EqBeamShearAndBendingInteractionAtTheNotchDoubleNotch.CalcFalse(Py, tw, et, n, p, eb);
            }
        }
        /// <summary>
        /// Lev serves as et both for the notch area and for the interaction, and spaV serves as p
        /// in both. Changing one plate dimension therefore moves AvN, PvN and the final interaction
        /// value together.
        /// </summary>
        public double BeamShearAndBendingInteractionAtTheNotchDoubleNotch(double Lev, double spaV, double tw, int nrow, double py, double Fv, double eb, bool HasDoubleNotch)
        {
            double AvN = BeamShearAreaAtNotchFP(Lev, spaV, eb, tw, nrow, HasDoubleNotch);
            double PvN = BeamShearCapacityAtNotch(py, AvN);
            return BeamShearAndBendingInteractionAtTheNotchDoubleNotch(Fv, PvN, py, tw, Lev, spaV, eb, nrow);
        }

        /// <summary>
        /// The branch is chosen solely by HasDoubleNotch. Both branches take the same five values
        /// in the order et, n, p, eb, tw.
        /// </summary>
        public double BeamShearAreaAtNotchFP(double et, double p, double eb, double tw, int n, bool HasDoubleNotch)
        {
            if (Equations.EqBeamShearAreaAtNotchFP.Condition(HasDoubleNotch))
            {
                return Equations.EqBeamShearAreaAtNotchFP.CalcTrue(et, n, p, eb, tw);
            }
            else
            {
                return Equations.EqBeamShearAreaAtNotchFP.CalcFalse(et, n, p, eb, tw);
            }
        }
        

        /// <summary>
        /// Uses a single formula with no branch. The notch overloads above feed it the area
        /// returned by BeamShearAreaAtNotchFP.
        /// </summary>
        public double BeamShearCapacityAtNotch(double Py, double AvN)
        {
            return Equations.EqBeamShearCapacityAtNotch.Calc(Py, AvN);
        }

        /// <summary>
        /// The equation receives n before p, the reverse of this method's parameter list. When
        /// editing either side, match the argument positions explicitly rather than assuming they
        /// line up.
        /// </summary>
        public double BeamWebShearAndBendingInteraction(double Mcbc, double Pvab, double p, int n)
        {
            return Equations.EqBeamWebShearAndBendingInteraction.Calc(Mcbc, Pvab, n, p);
        }

        /// <summary>
        /// Condition compares Fv with Pvbc, yet CalcTrue receives Fvbc rather than Fv alongside
        /// Pvbc, and CalcFalse ignores both forces. Callers must therefore supply both the total
        /// shear Fv and Fvbc.
        /// </summary>
        public double BeamWebShearAndBendingInteractionMoment(double Py, double tw, double p, double Fvbc, double Pvbc, double Fv, int n)
        {
            if (Equations.EqBeamWebShearAndBendingInteractionMoment.Condition(Fv, Pvbc))
            {
                return Equations.EqBeamWebShearAndBendingInteractionMoment.CalcTrue(Py, tw, n, p, Fvbc, Pvbc);
            }
            else
            {
                return Equations.EqBeamWebShearAndBendingInteractionMoment.CalcFalse(Py, tw, n, p);
            }
        }

        /// <summary>
        /// IsSingleLineOfBolts selects the branch. The gauge g reaches only CalcFalse, so for a
        /// single line of bolts its value has no effect.
        /// </summary>
        public double BeamWebShearCapacityAtAB(double Py, double e3, double tw, double Ke, double Dh, double g, bool IsSingleLineOfBolts)
        {
            if (Equations.EqBeamWebShearCapacityAB.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqBeamWebShearCapacityAB.CalcTrue(Py, e3, tw, Ke, Dh);
            }
            else
            {
                return Equations.EqBeamWebShearCapacityAB.CalcFalse(Py, e3, g, tw, Ke, Dh);
            }
        }
        /// <summary>
        /// Py and Ke are both taken at the given Thickness rather than Plate.tp, so the same plate
        /// data can be checked against another thickness. LeH is passed as e3 and SpaH as the gauge
        /// g. The hole size comes from the plate's bolt, hole type and slot direction, with the
        /// third argument set to true.
        /// </summary>
        public double BeamWebShearCapacityAtAB(TGenericPlate Plate, double Thickness, bool IsSingleLineOfBolts)
        {
            double Py = GetDesignStrength(Plate.Material.Fy, Thickness);
            double Ke = GetKeCoefficient(Plate.Material, Thickness);
            double Dh = GetHoleDimension(Plate.Bolt, Plate.HoleType, true, Plate.VertSlot);

            // LeH is passed as e3 and SpaH as the gauge g.
            return BeamWebShearCapacityAtAB(Py, Plate.LeH, Thickness, Ke, Dh, Plate.SpaH, IsSingleLineOfBolts);
        }

        public double BeamWebShearCapacityAtBC(double Py, double p, double tw, double Ke, double Dh, int n)
        {
            return Equations.EqBeamWebShearCapacityBC.Calc(Py, n, p, tw, Ke, Dh);
        }
        /// <summary>
        /// Derives strength, Ke and hole size in the same way as the AB plate overload. It then
        /// uses SpaV as the pitch and nrow as the bolt count.
        /// </summary>
        public double BeamWebShearCapacityAtBC(TGenericPlate Plate, double Thickness)
        {
            double Py = GetDesignStrength(Plate.Material.Fy, Thickness);
            double Ke = GetKeCoefficient(Plate.Material, Thickness);
            double Dh = GetHoleDimension(Plate.Bolt, Plate.HoleType, true, Plate.VertSlot);

            return BeamWebShearCapacityAtBC(Py, Plate.SpaV, Thickness, Ke, Dh, Plate.nrow);
        }

        /// <summary>
        /// This one-sided form takes a single length l. The both-sides form below takes two
        /// lengths, l1 and l2.
        /// </summary>
        public double SupportWebLocalShearCapacity(double Py, double l, double tw)
        {
            return Equations.EqSupportWebLocalShearCapacityOneSide.Calc(Py, l, tw);
        }

        public double SupportWebLocalShearCapacityBothSides(double Py, double l1, double l2, double tw)
        {
            return Equations.EqSupportWebLocalShearCapacityBothSides.Calc(Py, l1, l2, tw);
        }

        /// <summary>
        /// Parameters arrive as Pyf then Zx, but the equation takes Zx first and tw before tf. New
        /// callers must follow this method's order, not the equation's.
        /// </summary>
        public double SupportWebPunchingShearCapacity(double Pyf, double Zx, double tf, double tw, double Usc, double a)
        {
            return Equations.EqSupportWebPunchingShearCapacity.Calc(Zx, Pyf, tw, tf, Usc, a);
        }

        /// <summary>
        /// The equation takes tf, fb, Usc, the reverse of this method's parameter order.
        /// </summary>
        public double SupportThicknessToPreventPunchingShear(double Usc, double fb, double tf)
        {
            return Equations.EqSupportThicknessToPreventPunchingShear.Calc(tf, fb, Usc);
        }

        public double MaximumBendingStressInTheFinPlate(double Fv, double a, double Zgross, double pyf)
        {
            return Equations.EqMaximumBendingStressInTheFinPlate.Calc(Fv, a, Zgross, pyf);
        }

        /// <summary>
        /// Ke and Anet are passed straight through. PlateTensionGrossArea and PlateTensionNetArea
        /// below produce values of the A and Anet kind.
        /// </summary>
        public double PlateTensionCapacity(double Py, double A, double Ke, double Anet)
        {            
            return Equations.EqPlateTensionCapacity.Calc(Py, A, Ke, Anet);
        }

        /// <summary>
        /// The single-line flag picks the branch. Both branches take the same five values, with pbs
        /// placed before e2.
        /// </summary>
        public double PlateBearingCapacity(int n, double d, double tf, double e2, double pbs, bool IsSingleLineOfBolts)
        {
            if (Equations.EqPlateBearingCapacity.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqPlateBearingCapacity.CalcTrue(n, d, tf, pbs, e2);
            }
            else
            {
                return Equations.EqPlateBearingCapacity.CalcFalse(n, d, tf, pbs, e2);   
            }
        }

        /// <summary>
        /// Works the same way as PlateBearingCapacity, but with the web thickness tw and end
        /// distance e in place of tf and e2.
        /// </summary>
        public double BeamWebBearingCapacity(int n, double d, double tw, double e, double pbs, bool IsSingleLineOfBolts)
        {
            if (Equations.EqBeamWebBearingCapacity.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqBeamWebBearingCapacity.CalcTrue(n, d, tw, pbs, e);
            }
            else
            {
                return Equations.EqBeamWebBearingCapacity.CalcFalse(n, d, tw, pbs, e);   
            }
        }

        /// <summary>
        /// Us is converted by GetColumnDesignTensileStrength before the equation sees it. Callers
        /// pass Us itself, not an already converted strength.
        /// </summary>
        public double ColumnMomentCapacityPerUnitLength(double Us, double tw)
        {
            return Equations.EqColumnMomentCapacityPerUnitLength.Calc(GetColumnDesignTensileStrength(Us), tw);
        }

        /// <summary>
        /// Shares its argument list with RectangularColumnWallTyingCapacity but calls a different
        /// equation, so the two are not interchangeable.
        /// </summary>
        public double RolledColumnWebTyingCapacity(double Mu, double Beta1, double Eta1)
        {
            return Equations.EqColumnWebTyingCapacityFP.Calc(Mu, Beta1, Eta1);
        }

        public double RectangularColumnWallTyingCapacity(double Mu, double Beta1, double Eta1)
        {
            return Equations.EqColumnWallTyingCapacityFP.Calc(Mu, Beta1, Eta1);
        }

        /// <summary>
        /// Unlike the rectangular wall form, this takes Us and converts it internally, and it uses
        /// a single factor Eta instead of Beta1 and Eta1.
        /// </summary>
        public double CircularColumnWallTyingCapacity(double Us, double tw, double Eta)
        {
            return Equations.EqColumnWallCHSTyingCapacity.Calc(GetColumnDesignTensileStrength(Us), tw, Eta);
        }

        /// <summary>
        /// The three LTB resistance wrappers differ only in the modulus paired with pb. The
        /// classification switch in SingleNotchedBeamLateralTorsionalBucklingResistance chooses
        /// among them.
        /// </summary>
        public double BeamLTBResistancePlasticAndCompact(double pb, double Sx)
        {
            return Equations.EqLTBResistancePlasticAndCompact.Calc(pb, Sx);
        }
        public double BeamLTBResistanceSemiCompact(double pb, double Sxeff)
        {
            return Equations.EqLTBResistanceSemiCompact.Calc(pb, Sxeff);
        }
        public double BeamLTBResistanceSlender(double pb, double Zxeff)
        {
            return Equations.EqLTBResistanceSlender.Calc(pb, Zxeff);
        }
        /// <summary>
        /// Copies the plate's section properties into a LateralTorsionalSectionInfo so the core
        /// overload can work without a TGenericPlate. Fy and E come from BeamPlate.Material.
        /// </summary>
        public double SingleNotchedBeamLateralTorsionalBucklingResistance(TGenericPlate BeamPlate, double Lb, double CopeLength, double mLT, double Fc)
        {
            LateralTorsionalSectionInfo Section = new LateralTorsionalSectionInfo(
                BeamPlate.Section.Name, BeamPlate.Section.Shape, BeamPlate.Section.bf, BeamPlate.Section.tf, 
                BeamPlate.Section.d, BeamPlate.Section.tw, BeamPlate.Section.ThickestElement, 
                BeamPlate.Section.T, BeamPlate.Section.Area, BeamPlate.Section.Ixx,  
                BeamPlate.Section.Iyy, BeamPlate.Section.Sxx, BeamPlate.Section.Zxx);

                return SingleNotchedBeamLateralTorsionalBucklingResistance(Section, BeamPlate.Material.Fy, BeamPlate.Material.E, Lb, CopeLength, mLT, Fc);
        }
        /// <summary>
        /// The steps run in a fixed order because each feeds the next: strengths, then
        /// classification, then Sxeff, then LambdaLT, then pb, then a resistance chosen by class.
        /// That resistance is finally combined with the factor returned by GetMLTFactor(mLT).
        /// </summary>
        public double SingleNotchedBeamLateralTorsionalBucklingResistance(LateralTorsionalSectionInfo Section, double Fy, double E, double Lb, double CopeLength, double mLT, double Fc)
        {
            double BeamLTBResistance;
            int FLSectionCase;

            // pyf comes from GetParameterE on the thickest element. Py is the smaller of the
            // design strengths at the thickest element and at the web thickness. For example, 265
            // for the thickest element and 275 for tw give Py = 265.
            double pyf = GetParameterE(Fy, Section.ThickestElement);
            double Py = Math.Min(GetDesignStrength(Fy, Section.ThickestElement), GetDesignStrength(Fy, Section.tw));

            RBeamClassificationParameters ClassificationParameters = new RBeamClassificationParameters(
                Section.bf, Section.tf, Section.T, Section.tw, Section.Area, Fc, pyf, Py);

            // The classification decides both how Sxeff is formed and which resistance formula the
            // switch below applies.
            SectionClassification Classification = BeamSectionCriticalClassification(Section.Shape, ClassificationParameters, out FLSectionCase);

            // The final flag is true only for a semi-compact section, and that is the only class
            // whose resistance uses Sxeff. Sxeff still enters the slenderness calculation for
            // every class.
            double Sxeff = GetModifiedPlasticSectionModulus(Section.Sxx, Section.Zxx, ClassificationParameters, Classification == SectionClassification.SemiCompact);

            // For the slender case the modulus used is Section.Sxx as given.
            double Zxeff = Section.Sxx;
            
            double LambdaLT = GetEquivalentSlendernessRatioLTB(Section, Lb, CopeLength, Sxeff, Zxeff, Classification);
            
            // pb depends on the flange thickness tf as well as on LambdaLT and the material values
            // Fy and E.
            double pb = GetBendingStrengthRolledSections(Fy, E, LambdaLT, Section.tf);

            switch (Classification)
            {
                // Plastic and compact sections share one branch, which pairs pb with Zxx.
                case SectionClassification.Plastic:
                case SectionClassification.Compact:
                    BeamLTBResistance = BeamLTBResistancePlasticAndCompact(pb, Section.Zxx);
                    break;
                case SectionClassification.SemiCompact:
                    BeamLTBResistance = BeamLTBResistanceSemiCompact(pb, Sxeff);
                    break;
                case SectionClassification.Slender:
                    BeamLTBResistance = BeamLTBResistanceSlender(pb, Zxeff);
                    break;
                // A classification outside the four handled values sets the resistance to zero
                // before the final moment equation is applied.
                default:
                    BeamLTBResistance = 0;
                    break;
            }

            return Equations.EqMomentCapacityLTB.Calc(BeamLTBResistance, GetMLTFactor(mLT));
        }

        /// <summary>
        /// Tests IsSingleLineOfBolts directly instead of through an equation Condition. A single
        /// line combines Fsv with Fsm. Otherwise Fsv is combined with the components Fsmv and Fsmh,
        /// and the inputs belonging to the other case are ignored.
        /// </summary>
        public double ResultantForceOnOutermostBoltDueToDirectShearAndMoment(double Fsv, double Fsm, double Fsmv, double Fsmh, bool IsSingleLineOfBolts)
        {
            if (IsSingleLineOfBolts)
            {
                return Equations.EqResultantForceOnOutermostBoltDueToDirectShearAndMoment.CalcTrue(Fsv, Fsm);   
            }
            else
            {
                return Equations.EqResultantForceOnOutermostBoltDueToDirectShearAndMoment.CalcFalse(Fsv, Fsmv, Fsmh);   
            }
        }

        /// <summary>
        /// Both branches take Fv and n; the flag only chooses which formula is used.
        /// </summary>
        public double VerticalForceOnBoltDueToDirectShear(double Fv, int n, bool IsSingleLineOfBolts)
        {
            if (Equations.EqVerticalForceOnBoltDueToDirectShear.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqVerticalForceOnBoltDueToDirectShear.CalcTrue(Fv, n); 
            }
            else
            {
                return Equations.EqVerticalForceOnBoltDueToDirectShear.CalcFalse(Fv, n);   
            }
        }

        /// <summary>
        /// Takes the bolt group modulus Zbg as a ready value, such as one returned by
        /// ElasticSectionModulusOfBoltGroup from n and p.
        /// </summary>
        public double OutermostBoltForceDueToMoment(double Fv, double a, double Zbg)
        {
            return Equations.EqBoltOutermostForceDueToMoment.Calc(Fv, a, Zbg);            
        }

        public double ElasticSectionModulusOfBoltGroup(int n, double p)
        {            
            return Equations.EqElasticSectionModulusOfBoltGroup.Calc(n, p);   
        }

        /// <summary>
        /// The moment returned here matches the M input of the two outermost-bolt component methods
        /// below, which differ only in taking x or y.
        /// </summary>
        public double AppliedMomentAtBoltGroupCentre(double Fv, double a, double x)
        {
            return Equations.EqAppliedMomentAtBoltGroupCentre.Calc(Fv, a, x);   
        }

        public double OutermostBoltVerticalForceDueToMoment(double M, double x, double Ibg)
        {
            return Equations.EqBoltOutermostVerticalForceDueToMoment.Calc(M, x, Ibg);   
        }
        public double OutermostBoltHorizontalForceDueToMoment(double M, double y, double Ibg)
        {
            return Equations.EqBoltOutermostHorizontalForceDueToMoment.Calc(M, y, Ibg);   
        }

        public double BeamWebShearForceAtBC(double Fv, double Pv, double Pvbc)
        {
            return Equations.EqBeamWebShearForceBC.Calc(Fv, Pv, Pvbc);   
        }

        /// <summary>
        /// With an opposite connection, EqProratedShearForceOneSide is called with Fv1, L2, L1, and
        /// its result is combined with Fv2. Without one, the total is computed from Fv1 alone, and
        /// L1, L2 and Fv2 are ignored.
        /// </summary>
        public double SupportingMemberTotalShearForce(double L1, double L2, double Fv1, double Fv2, bool HasOppositeConnection)
        {            
            if (Equations.EqSupportingMemberTotalShearForce.Condition(HasOppositeConnection))
            {
                return Equations.EqSupportingMemberTotalShearForce.CalcTrue(Equations.EqProratedShearForceOneSide.Calc(Fv1, L2, L1), Fv2);
            }
            else
            {
                return Equations.EqSupportingMemberTotalShearForce.CalcFalse(Fv1); 
            }
        }

        public double GetBendingMomentAtFirstBoltColumn(double Fv, double a)
        {
            return Equations.EqMomentAtFirstBoltColumn.Calc(Fv, a);
        }

        /// <summary>
        /// Only the multi-line branch uses e3 and gb. The extended-plate variant below adds Bbs and
        /// tws to both branches.
        /// </summary>
        public double GetBendingMomentAtNotch(double Fv, double t1, double c, double e3, double gb, bool IsSingleLineOfBolts)
        {
            if (Equations.EqMomentAtNotch.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqMomentAtNotch.CalcTrue(Fv, t1, c); 
            }
            else
            {
                return Equations.EqMomentAtNotch.CalcFalse(Fv, t1, c, e3, gb); 
            }            
        }

        public double GetBendingMomentAtNotchExtendedPlate(double Fv, double t1, double c, double e3, double gb, double Bbs, double tws, bool IsSingleLineOfBolts)
        {            
            if (Equations.EqMomentAtNotchExtendedPlate.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqMomentAtNotchExtendedPlate.CalcTrue(Fv, t1, c, Bbs, tws); 
            }
            else
            {
                return Equations.EqMomentAtNotchExtendedPlate.CalcFalse(Fv, t1, c, Bbs, tws, e3, gb);
            }
        }

        public double BeamWebNetTensionCapacity(double Le, double tw, double Py)
        {
            return Equations.EqBeamWebNetTensionCapacity.Calc(Le, tw, Py);
        }

        /// <summary>
        /// Derives the effective net length in three steps. First the hole size Dh is computed.
        /// Next come the edge distance ee and spacing pe, both depending on Dh and the single-line
        /// flag. Last, Le is formed from ee, pe, Dh and nrow. For ee, Leh is passed as e3, Lev as
        /// et and spaH as gb. For pe, spaV is the pitch p, Leh is e3 and spaH is gb.
        /// </summary>
        public double BeamWebNetTensionCapacity(double diameter, bool isPreStressed, double py, double tw, double spaV, double spaH, double Lev, double Leh, int nrow, HoleTypes holeType, SlotDirection vertSlot, bool IsSingleLineOfBolts)
        {
                        
            double Dh = GetHoleDimension(diameter, isPreStressed, holeType, true, vertSlot);
            double ee = BeamWebHorizontalEdgeDistanceForTension(Leh, Lev, spaH, Dh, IsSingleLineOfBolts);
            double pe = BeamWebHorizontalBoltSpacingForTension(spaV, Leh, spaH, Dh, IsSingleLineOfBolts);
            double Le = BeamWebEffectiveNetLengthForTension(ee, pe, Dh, nrow);

            return BeamWebNetTensionCapacity(Le, tw, py);
        }

        public double PlainShearCapacity(double Py, double Av, double Ke, double Avnet)
        {
            return Equations.EqPlainShear.Calc(Py, Av, Ke, Avnet);   
        }
        /// <summary>
        /// For a plate whose section shape is BPlate, Py and Ke use the section's thickest element,
        /// while Avnet still uses Plate.tp. With flow-drill bolts, Dh is the bolt diameter itself
        /// rather than the value from GetHoleDimension.
        /// </summary>
        public double PlainShearCapacity(TGenericPlate Plate, double Av, bool IsBoltFlowDrill)
        {
            double Dh;
            double t = Plate.tp;
            // If the plate is a section flange
            if (Plate.Section != null && Plate.Section.Shape == SectionShapes.BPlate) t = Plate.Section.ThickestElement;
            double Py = GetDesignStrength(Plate.Material.Fy, t);
            double Ke = GetKeCoefficient(Plate.Material, t);

            if (IsBoltFlowDrill)
            {
                Dh = Plate.Bolt.Diameter;   
            }
            else
            {
                Dh = GetHoleDimension(Plate.Bolt, Plate.HoleType, true, Plate.VertSlot);   
            }

            double Avnet = NetShearArea(Av, Dh, Plate.tp, Plate.nrow);            

            return PlainShearCapacity(Py, Av, Ke, Avnet);   
        }

        public double BlockShearCapacity(double Py, double t, double Lv, double Ke, double Lt, double k, double Dh)
        {
            return Equations.EqBlockShear.Calc(Py, t, Lv, Ke, Lt, k, Dh);   
        }

        /// <summary>
        /// Ke and Dh are derived here at the given thickness, but Py is taken as given, so the
        /// caller decides which thickness Py reflects. k comes from GetKCoefficient and depends
        /// only on the single-line flag.
        /// </summary>
        public double BlockShearCapacity(Material Material, Bolt Bolt, double thickness, double Lv, double Lt, double Py, HoleTypes HoleType, SlotDirection VertSlot, bool IsSingleLineOfBolts)
        {                        
            double Ke = GetKeCoefficient(Material, thickness);
            double Dh = GetHoleDimension(Bolt, HoleType, true, VertSlot);
            
            double k = GetKCoefficient(IsSingleLineOfBolts);

            return BlockShearCapacity(Py, thickness, Lv, Ke, Lt, k, Dh);
        }
        /// <summary>
        /// Lt starts at LeH and gains one gauge SpaH unless the bolts form a single line. For
        /// example, LeH 40 and SpaH 60 give Lt 40 for one line and 100 otherwise. Lv comes from
        /// LeV, SpaV and nrow via BlockShearLength. Py follows the same BPlate thickness rule as
        /// PlainShearCapacity, while Ke and Dh use Thickness.
        /// </summary>
        public double BlockShearCapacity(TGenericPlate Plate, double Thickness, bool IsSingleLineOfBolts)
        {
            double Lt = Plate.LeH;
            double Lv = BlockShearLength(Plate.LeV, Plate.SpaV, Plate.nrow);

            if (!IsSingleLineOfBolts)
            {
                Lt += Plate.SpaH;
            }
            double Py;
            // If the plate is a section flange
            if (Plate.Section != null && Plate.Section.Shape == SectionShapes.BPlate) 
                Py = GetDesignStrength(Plate.Material.Fy, Plate.Section.ThickestElement);
            else
                Py = GetDesignStrength(Plate.Material.Fy, Plate.tp);

            return BlockShearCapacity(Plate.Material, Plate.Bolt, Thickness, Lv, Lt, Py, Plate.HoleType, Plate.VertSlot, IsSingleLineOfBolts);   
        }

        public double ConnectorShearArea(double e1, double p, double t, int n)
        {
            return Equations.EqConnectorShearArea.Calc(e1, n, p, t);   
        }

        /// <summary>
        /// PlainShearCapacity calls this with the derived hole size, Plate.tp and nrow. The
        /// equation takes n before Dh.
        /// </summary>
        public double NetShearArea(double Av, double Dh, double t, int n)
        {
            return Equations.EqNetShearArea.Calc(Av, n, Dh, t);   
        }
        
        public double PlateElasticSectionModulus(double tf, double l)
        {
            return Equations.EqPlateMajorElasticModulus.Calc(tf, l);
        }

        /// <summary>
        /// The plate overload of BlockShearCapacity supplies LeV, SpaV and nrow here. The equation
        /// receives n before p.
        /// </summary>
        public double BlockShearLength(double e1, double p, int n)
        {
            return Equations.EqBlockShearLength.Calc(e1, n, p);   
        }

        /// <summary>
        /// A single line uses only e3. Otherwise the gauge gb also enters.
        /// </summary>
        public double BlockShearLengthTransversal(bool IsSingleLineOfBolts, double e3, double gb)
        {
            if (Equations.EqBlockShearLengthTransversal.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqBlockShearLengthTransversal.CalcTrue(e3); 
            }
            else
            {
                return Equations.EqBlockShearLengthTransversal.CalcFalse(e3, gb); 
            }
        }

        /// <summary>
        /// The single- and double-notch shear areas take identical arguments but call different
        /// equations. BeamShearAreaAtNotchFP instead switches between its two formulas on a flag.
        /// </summary>
        public double SingleNotchBeamShearArea(double et, double eb, double p, double tw, int n)
        {
            return Equations.EqSingleNotchBeamShearArea.Calc(et, n, p, eb, tw);   
        }

        public double DoubleNotchBeamShearArea(double et, double eb, double p, double tw, int n)
        {
            return Equations.EqDoubleNotchedBeamShearArea.Calc(et, n, p, eb, tw);   
        }

        public double PlateTensionGrossArea(double length, double tp)
        {            
            return Equations.EqTensionPlateGrossArea.Calc(length, tp);
        }

        /// <summary>
        /// Dh is computed from the diameter and the pre-stress flag rather than from a Bolt object,
        /// with the third argument set to true as elsewhere. It is then applied over nrow rows at
        /// thickness tp.
        /// </summary>
        public double PlateTensionNetArea(double diameter, double tp, bool isPreStressed, HoleTypes holeType, SlotDirection slotDirection, double Ag, int nrow)
        {
            double Dh = GetHoleDimension(diameter, isPreStressed, holeType, true, slotDirection);
            return Equations.EqTensionPlateNetArea.Calc(Ag, nrow, Dh, tp);
        }

        public double BeamWebEffectiveNetLengthForTension(double ee, double pe, double Dh, int n)
        {
            return Equations.EqBeamWebEffectiveNetLengthForTension.Calc(ee, n, pe, Dh);   
        }

        /// <summary>
        /// A single line uses e3 and et only. Otherwise gb and Dh also enter, so Dh must already be
        /// computed when this is called.
        /// </summary>
        public double BeamWebHorizontalEdgeDistanceForTension(double e3, double et, double gb, double Dh, bool IsSingleLineOfBolts)
        {
            if (Equations.EqBeamWebHorizontalEdgeDistanceForTension.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqBeamWebHorizontalEdgeDistanceForTension.CalcTrue(e3, et);
            }
            else
            {
                return Equations.EqBeamWebHorizontalEdgeDistanceForTension.CalcFalse(e3, gb, Dh, et);
            }
        }

        /// <summary>
        /// A single line uses p and e3 only. Otherwise the gauge gb and the hole size Dh are added.
        /// </summary>
        public double BeamWebHorizontalBoltSpacingForTension(double p, double e3, double gb, double Dh, bool IsSingleLineOfBolts)
        {
            if (Equations.EqBeamWebHorizontalBoltSpacingForTension.Condition(IsSingleLineOfBolts))
            {
                return Equations.EqBeamWebHorizontalBoltSpacingForTension.CalcTrue(p, e3);
            }
            else
            {
                return Equations.EqBeamWebHorizontalBoltSpacingForTension.CalcFalse(p, e3, gb, Dh);
            }
        }

        /// <summary>
        /// The Beta1 and Eta1 factors take the column depth Dc. The wall factors Beta and Eta take
        /// the width B and thickness tw, and the circular form takes the diameter D only.
        /// </summary>
        public double FinPlateFactorBeta1(double tf, double s, double Dc)
        {            
            return Equations.EqFactorBeta1Web.Calc(tf, s, Dc);
        }

        public double FinPlateFactorEta1(double l, double Dc)
        {
            return Equations.EqFactorEta1Web.Calc(l, Dc);
        }

        public double FinPlateFactorBeta(double tf, double s, double B, double tw)
        {
            return Equations.EqFactorBetaWall.Calc(tf, s, B, tw);
        }

        public double FinPlateFactorEta(double l, double B, double tw)
        {
            return Equations.EqFactorEtaWall.Calc(l, B, tw);   
        }

        public double FinPlateFactorEtaCircular(double l, double D)
        {
            return Equations.EqFactorEtaWallCHS.Calc(l, D);   
        }

        public double GetLeffBoltRowAloneCaseI(double e, double m)
        {
            return Equations.EqLeffForBoltRowNotInfluencedByStiffenerOrEnd.Calc(GetLeffPatternII(m, e), GetLeffPatternI(m));   
        }

        public double GetLeffBoltRowAloneCaseII(double e, double m, double alpha)
        {
            return Equations.EqLeffForBoltRowNextToStiffenerOrBelowBeamFlange.Calc(GetLeffPatternII(m, e), GetLeffPatternIII(alpha, m), GetLeffPatternI(m));   
        }

        public double GetLeffBoltRowAloneCaseIII(double e, double m, double alpha)
        {
            return Equations.EqLeffForBoltRowBelowBeamFlangeOfFlushEndPlate.Calc(GetLeffPatternII(m, e), GetLeffPatternIII(alpha, m), GetLeffPatternI(m));   
        }

        public double GetLeffBoltRowAloneCaseIV(double e, double m, double alpha)
        {
            return Equations.EqLeffForBoltRowNextToAColumnCapPlate.Calc(GetLeffPatternII(m, e), GetLeffPatternIII(alpha, m), GetLeffPatternI(m));   
        }

        /// <summary>
        /// Case V evaluates pattern III twice, once with alpha and once with alpha1, alongside
        /// pattern IV, which takes both.
        /// </summary>
        public double GetLeffBoltRowAloneCaseV(double e, double m, double alpha, double alpha1)
        {
            return Equations.EqLeffForBoltRowBetweenStiffeners.Calc(GetLeffPatternIV(alpha, alpha1, m, e), GetLeffPatternIII(alpha, m), GetLeffPatternIII(alpha1, m), GetLeffPatternII(m, e), GetLeffPatternI(m));   
        }

        public double GetLeffBoltRowAloneCaseVI(double e, double ex, double m)
        {
            return Equations.EqLeffForBoltRowNextToFreeEnd.Calc(GetLeffPatternV(m, e, ex), GetLeffPatternII(m, e), GetLeffPatternI(m));   
        }

        public double GetLeffBoltRowAloneCaseVII(double e, double ex, double m, double m1, double alpha)
        {
            return Equations.EqLeffForBoltRowBetweenFreeEndAndStiffeners.Calc(GetLeffPatternV(m, e, ex), GetLeffPatternVI(alpha, m1, e, ex), GetLeffPatternII(m, e), GetLeffPatternIII(alpha, m1), GetLeffPatternI(m));   
        }

        /// <summary>
        /// The plate-extension case uses patterns VII to XI, driven by bp, g and mx. The row's e
        /// enters only through pattern IX, and ex only through patterns VIII to X.
        /// </summary>
        public double GetLeffBoltRowAloneCaseVIII(double bp, double e, double ex, double g, double mx)
        {            
            return Equations.EqLeffForBoltRowInAPlateExtension.Calc(GetLeffPatternVII(bp), GetLeffPatternVIII(mx, ex, g), GetLeffPatternIX(mx, ex, e), GetLeffPatternX(mx, ex), GetLeffPatternXI(mx));   
        }

        public double GetLeffBoltRowsCombinationCaseI(double e, double m, double AccumulatedRowsDistance)
        {
            return Equations.EqLeffTopOrBottomRowOfAGroupAlongClearLength.Calc(GetLeffPatternII(m, e), AccumulatedRowsDistance);   
        }

        public double GetLeffBoltRowsCombinationCaseII(double e, double m, double alpha, double p, int Rowf, int Rowi)
        {
            return Equations.EqLeffBoltRowOfAGroupBelowBeamFlangeOfAFlushEndPlate.Calc(GetLeffPatternII(m, e), GetLeffPatternIII(alpha, m), Rowf - Rowi, p);   
        }
        #endregion
    }
}
