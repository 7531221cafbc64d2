/*
 * Wraps the equation classes from the Equations namespace as connection checks for bolt groups,
 * cleats, notched beams and supporting members. Each method gathers its inputs, works out
 * intermediate values through other helpers of this class such as GetDesignStrength,
 * GetHoleDimension and BoltsShearCapacity, then hands them to one or more equation classes. Where
 * an equation has two forms, its Condition is tested first and the method calls CalcTrue or
 * CalcFalse. Many checks come in pairs: one overload reads a plate or bolt record and the other
 * takes plain numbers. The methods keep nothing between calls; the bolt-group engine is created
 * fresh inside each call.
 */
using JalsaLia.BS5950_00.Equations;

namespace JalsaLia.BS5950_00.DesignCode
{
    public partial class TDesignCodeBS
    {
        #region T27b - BeamTobeam

        /// <summary>
        /// Forwards the bolt count n and pitch p unchanged, with no range check here, so zero or
        /// negative counts reach the equation as given.
        /// </summary>
        public double GetBoltGroupElasticSectionModulus(int n, double p)
        {
            return EqBoltGroupElasticSectionModulus.Calc(n, p);
        }

        /// <summary>
        /// The vertical component pairs the moment with the x distance, and the horizontal one
        /// below pairs it with y; both use the same group inertia Ibg, which can come from
        /// GetBoltGroupInertia for the same bolt layout.
        /// </summary>
        public double GetBoltOutermostVerticalForceDueToMoment(double M, double x, double Ibg)
        {
            return EqBoltOutermostVerticalForceDueToMoment.Calc(M, x, Ibg);
        }

        public double GetBoltOutermostHorizontalForceDueToMoment(double M, double y, double Ibg)
        {
            return EqBoltOutermostHorizontalForceDueToMoment.Calc(M, y, Ibg);
        }

        /// <summary>
        /// Builds the group moment from the shear Fv and the two distances a and x, in that order.
        /// </summary>
        public double GetBoltGroupMoment(double Fv, double a, double x)
        {
            return EqBoltGroupMoment.Calc(Fv, a, x);
        }

        /// <summary>
        /// Each centre getter recomputes the whole centre and keeps one coordinate, so reading both
        /// X and Y computes the centre twice.
        /// </summary>
        public double GetBoltGroupCentreX(int Nrow, int Ncol, double SpaV, double SpaH)
        {
            return GetBoltGroupCentre(Nrow, Ncol, SpaV, SpaH).x;
        }
        public double GetBoltGroupCentreY(int Nrow, int Ncol, double SpaV, double SpaH)
        {
            return GetBoltGroupCentre(Nrow, Ncol, SpaV, SpaH).y;
        }
        /// <summary>
        /// The plate overloads take the bolt layout from the plate itself through
        /// GetBoltGroupCentre(BoltedPlate).
        /// </summary>
        public double GetBoltGroupCentreX(SteelFrameConnectionElements.Plates.TGenericPlate BoltedPlate)
        {
            return GetBoltGroupCentre(BoltedPlate).x;
        }

        public double GetBoltGroupCentreY(SteelFrameConnectionElements.Plates.TGenericPlate BoltedPlate)
        {
            return GetBoltGroupCentre(BoltedPlate).y;
        }

        /// <summary>
        /// A new engine is filled from the plate's nrow, ncol, SpaV and SpaH through the same steps
        /// as the scalar overload, so both give the same inertia for the same four values.
        /// </summary>
        public double GetBoltGroupInertia(SteelFrameConnectionElements.Plates.TGenericPlate BoltedPlate)
        {
            SteelFrameConnectionElements.Calculators.TBoltGroupEngine BoltGroup = new SteelFrameConnectionElements.Calculators.TBoltGroupEngine();
            //// add bolt
            AssignBoltsToEngine(BoltedPlate.nrow, BoltedPlate.ncol, BoltedPlate.SpaV, BoltedPlate.SpaH, BoltGroup);
            // The bolts must be assigned before GetInertia is read, because the engine starts with
            // no bolts.
            return BoltGroup.GetInertia();
        }

        public double GetBoltGroupInertia(int Nrow, int Ncol, double SpaV, double SpaH)
        {
            SteelFrameConnectionElements.Calculators.TBoltGroupEngine BoltGroup = new SteelFrameConnectionElements.Calculators.TBoltGroupEngine();
            //// add bolt
            AssignBoltsToEngine(Nrow, Ncol, SpaV, SpaH, BoltGroup);
            return BoltGroup.GetInertia();
        }
        /// <summary>
        /// With an opposite connection, Fv1 is first combined with the bolt counts through
        /// EqSupportingMemberShearForce1A, which receives n2 before n1, and that result is then
        /// paired with Fv2. Without one, Fv2, n1 and n2 are ignored and only Fv1 is used.
        /// </summary>
        public double GetSupportingMemberShearForce(bool HasOppositeConnection, double Fv1, double Fv2, int n1, int n2)
        {
            if (EqSupportingMemberShearForce.Condition(HasOppositeConnection))
            {
                return EqSupportingMemberShearForce.CalcTrue(EqSupportingMemberShearForce1A.Calc(Fv1, n2, n1), Fv2);
            }
            else
            {
                return EqSupportingMemberShearForce.CalcFalse(Fv1);
            }
        }
        /// <summary>
        /// Unlike the shear force above, the two-sided bearing case passes each force with its own
        /// bolt count straight to CalcTrue. The one-sided case keeps only Fv1 and n1.
        /// </summary>
        public double GetSupportingMemberBearingForce(bool HasOppositeConnection, double Fv1, double Fv2, int n1, int n2)
        {
            if (EqSupportingMemberBearingForce.Condition(HasOppositeConnection))
            {
                return EqSupportingMemberBearingForce.CalcTrue(Fv1, n1, Fv2, n2);
            }
            else
            {
                return EqSupportingMemberBearingForce.CalcFalse(Fv1, n1);
            }
        }

        public double GetBoltHalfResultantForceDueToDirectShearAndMoment(double Fs)
        {
            return EqBoltHalfResultantForceDueToDirectShearAndMoment.Calc(Fs);
        }

        /// <summary>
        /// The moment at the second bolt line uses Fv with t1, e3 and the gauge gb. The notch
        /// moment below uses Fv, t1 and c instead.
        /// </summary>
        public double GetBendingMomentAtBeamSecondLineOfBolts(double Fv, double t1, double e3, double gb)
        {
            return EqBendingMomentAtSecondLineOfBolts.Calc(Fv, t1, e3, gb);
        }

        public double GetBendingMomentAtBeamNotch(double Fv, double t1, double c)
        {
            return EqBendingMomentAtNotch.Calc(Fv, t1, c);
        }

        #endregion

        #region T27c - SuppBeam
        /// <summary>
        /// Unpacks grade, diameter and thread pitch from the bolt record, so both overloads return
        /// the same figure for the same bolt.
        /// </summary>
        public double BoltDoubleShearCapacity(ConnectionDesignFramework.Database.Bolt Bolt)
        {
            return BoltDoubleShearCapacity(Bolt.Grade, Bolt.Diameter, Bolt.PitchOfThread);
        }

        public double BoltDoubleShearCapacity(ConnectionDesignFramework.Database.BoltGrade Grade, double Diameter, double pitch)
        {
            // The double-shear value is built on the single-shear capacity from
            // BoltsShearCapacity, so any change there also moves this result.
            return EqBoltDoubleShearCapacity.Calc(BoltsShearCapacity(Grade, Diameter, pitch));
        }

        /// <summary>
        /// Design strength is found from Fy with the web thickness tw as the governing thickness,
        /// the same pair the scalar overload uses.
        /// </summary>
        public double SupportedBeamWebTensionCapacity(SteelFrameConnectionElements.Plates.TGenericPlate Plate, double Le)
        {
            return EqSupportedBeamWebNetTensionCapacity.Calc(Le, Plate.Section.tw, GetDesignStrength(Plate.Material.Fy, Plate.Section.tw));
        }

        public double SupportedBeamWebTensionCapacity(double tw, double Le, double Fy)
        {
            return EqSupportedBeamWebNetTensionCapacity.Calc(Le, tw, GetDesignStrength(Fy, tw));
        }

        public double SupportedBeamWebBearingCapacity(bool IsSingleLineOfBolts, SteelFrameConnectionElements.Plates.TGenericPlate Plate, int n, double EndDistance)
        {
            return SupportedBeamWebBearingCapacity(IsSingleLineOfBolts, n, Plate.Bolt.Diameter, Plate.Section.tw, EndDistance, Plate.Material.Fy, Plate.Material.Fu);
        }

        /// <summary>
        /// Both branches receive identical arguments, and only the single-line-of-bolts test picks
        /// the formula. The bearing strength of the connected part comes from
        /// GetConnectedPartBearingStrength(Fy, Fu).
        /// </summary>
        public double SupportedBeamWebBearingCapacity(bool IsSingleLineOfBolts, int n, double BoltDiameter, double tw, double EndDistance, double Fy, double Fu)
        {
            if (EqSupportedBeamWebBearingCapacity.Condition(IsSingleLineOfBolts))
            {
                return EqSupportedBeamWebBearingCapacity.CalcTrue(n, BoltDiameter, tw, GetConnectedPartBearingStrength(Fy, Fu), EndDistance);
            }
            else
            {
                return EqSupportedBeamWebBearingCapacity.CalcFalse(n, BoltDiameter, tw, GetConnectedPartBearingStrength(Fy, Fu), EndDistance);
            }
        }

        /// <summary>
        /// The effective net length is built from a modified end distance e3star and a modified
        /// spacing pstar. For a single bolt line, e3star uses e3 and et, and pstar uses p and e3.
        /// Otherwise the gauge gb and hole size Dh also enter both. Both values are chosen under
        /// the end-distance Condition, so they always come from the same branch.
        /// </summary>
        public double GetSupportedBeamWebNetTensionCapacityEffectiveNetLength(bool IsSingleLineOfBolts, int n, double e3, double et, double p, double gb, double Dh)
        {
            double e3star;
            double pstar;
            if (EqSupportedBeamWebBearingCapacityEndDistance.Condition(IsSingleLineOfBolts))
            {
                e3star = EqSupportedBeamWebBearingCapacityEndDistance.CalcTrue(e3, et);
                pstar = EqSupportedBeamWebBearingCapacityBoltSpacing.CalcTrue(p, e3);
            }
            else
            {
                e3star = EqSupportedBeamWebBearingCapacityEndDistance.CalcFalse(e3, gb, Dh, et);
                pstar = EqSupportedBeamWebBearingCapacityBoltSpacing.CalcFalse(p, e3, gb, Dh);
            }
            // n and Dh enter only here, after e3star and pstar have been set.
            return EqSupportedBeamWebNetTensionCapacityEffectiveNetLength.Calc(e3star, n, pstar, Dh);
        }
        #endregion

        #region T27d - Ext Plate

        /// <summary>
        /// The local sigm holds the tensile stress area that BoltTensileStressArea derives from
        /// diameter and thread pitch. It goes to the equation between the bolt count n and ptr.
        /// </summary>
        public double BoltTensionCapacityForExtremPrying(int n, double diameter, double pitch, double ptr)
        {
            double sigm;
            sigm = BoltTensileStressArea(diameter, pitch);
            return EqBoltTensionCapacityForExtremePrying.Calc(n, sigm, ptr);
        }
        #endregion

        #region T27f - Col Tying
        /// <summary>
        /// Unpacks section, plate, hole and bolt data from the supporting plate. g is the only
        /// value supplied separately.
        /// </summary>
        public double SupportingColumnWebTyingCapacity(SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, double g)
        {
            return SupportingColumnWebTyingCapacity(SupportPlate.Section.Shape, SupportPlate.tp,
                SupportPlate.Section.d, SupportPlate.Section.k,
                SupportPlate.Section.b, SupportPlate.Section.T,
                SupportPlate.HoleType, SupportPlate.VertSlot,
                SupportPlate.Bolt.Diameter, SupportPlate.Bolt.IsPreStressed, SupportPlate.nrow, SupportPlate.SpaV, g, SupportPlate.Material.Fu);
        }
        /// <summary>
        /// Works in stages. First comes a moment capacity per unit length M, from the column design
        /// tensile strength for Fu and the support thickness. Then a width b, then three factors
        /// eta, beta and gamma. Each factor has a rolled form using the depth between fillets from
        /// SectionDepth and Sectionk, and a non-rolled form using Sectionb and SectionT. All four
        /// values meet in the final equation.
        /// </summary>
        public double SupportingColumnWebTyingCapacity(ConnectionDesignFramework.Database.SectionShapes Shape, double SupportThickness,
            double SectionDepth, double Sectionk, double Sectionb, double SectionT,
            SteelFrameConnectionElements.HoleTypes HoleType, SteelFrameConnectionElements.SlotDirection VertSlot,
            double BoltDiameter, bool IsPreStressed, int NRow, double SpaV, double g, double Fu)
        {
            double M;
            M = EqColumnWebMomentCapacityPerUnitLength.Calc(GetColumnDesignTensileStrength(Fu), SupportThickness);

            double eta;
            double beta;
            double gamma;
            // p and Nrow are local copies of SpaV and NRow under the names the factor equations
            // take.
            double p = SpaV;
            int Nrow = NRow;

            // Every factor Condition tests SectionIsRolled. The width choice below tests Shape
            // directly, which gives the same answer.
            bool SectionIsRolled = Shape == ConnectionDesignFramework.Database.SectionShapes.Rolled;
            double b;
            // For rolled sections b is the hole dimension for this bolt, preload, hole type and
            // slot direction. For any other shape b is the bolt diameter itself.
            if (Shape == ConnectionDesignFramework.Database.SectionShapes.Rolled)
            {
                b = GetHoleDimension(BoltDiameter, IsPreStressed, HoleType, false, VertSlot);
            }
            else
            {
                b = BoltDiameter;
            }
            //8.8.6  (1)
            if (EqColumnWebFactorEta.Condition(SectionIsRolled))
            {
                // The depth between fillets is recomputed in each rolled branch from SectionDepth
                // and Sectionk.
                eta = EqColumnWebFactorEta.CalcTrue(Nrow, p, b, GetDepthBetweenFillets(SectionDepth, Sectionk));
            }
            else
            {
                eta = EqColumnWebFactorEta.CalcFalse(Nrow, p, b, Sectionb, SectionT);
            }
            if (EqColumnWebFactorBeta.Condition(SectionIsRolled))
            {
                beta = EqColumnWebFactorBeta.CalcTrue(g, GetDepthBetweenFillets(SectionDepth, Sectionk));
            }
            else
            {
                beta = EqColumnWebFactorBeta.CalcFalse(g, Sectionb, SectionT);
            }
            if (EqColumnWebFactorGamma.Condition(SectionIsRolled))
            {
                gamma = EqColumnWebFactorGamma.CalcTrue(b, GetDepthBetweenFillets(SectionDepth, Sectionk));
            }
            else
            {
                gamma = EqColumnWebFactorGamma.CalcFalse(b, Sectionb, SectionT);
            }
            // M, eta, beta and gamma must all exist before this call, which is why the three
            // factor blocks run first.
            return EqColumnWebTyingCapacityForDoubleAngleCleats.Calc(M, eta, beta, gamma);
        }
        #endregion

        #region T27g

        /// <summary>
        /// Only the web thickness Section.tw is read from the plate. Every other value is forwarded
        /// unchanged.
        /// </summary>
        public double GetSupportedBeamShearArea(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, int n, double p, double et, double eb, bool hasDoubleCoped)
        {
            return GetSupportedBeamShearArea(BeamPlate.Section.tw, n, p, et, eb, hasDoubleCoped);
        }

        /// <summary>
        /// Both notch forms take their arguments in the order et, n, p, eb, tw, which differs from
        /// this method's own order. hasDoubleCoped false means the single-notch form.
        /// </summary>
        public double GetSupportedBeamShearArea(double tw, int n, double p, double et, double eb, bool hasDoubleCoped)
        {
            if (hasDoubleCoped)
            {
                return EqDoubleNotchedBeamShearAreaDoubleAngleCleats.Calc(et, n, p, eb, tw);
            }
            ///* single notch
            else
            {
                return EqSingleNotchBeamShearAreaDoubleAngleCleats.Calc(et, n, p, eb, tw);
            }
        }

        /// <summary>
        /// Works out the notch shear capacity pvg from the design strength and the shear area Avs.
        /// It also works out the coped modulus Zz from the section, CopedDc1 and the plate's
        /// CopedDc2. Each notch type's Condition compares Fv with pvg to pick a formula. The
        /// double-notch forms work from web geometry, and the single-notch forms from Zz. This
        /// overload does not forward to the scalar one below: it takes strength from
        /// GetDesignStrength(BeamPlate) and thickness from BeamPlate.Section.tw, so changes must be
        /// made in both.
        /// </summary>
        public double SupportedBeamShearBendingInteractionAtNotch(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate,
            SteelFrameConnectionElements.Design.SectionIInfo section, int n, double Fv, double p, double et, double eb, bool hasDoubleCoped, double CopedDc1)
        {
            double Avs = GetSupportedBeamShearArea(BeamPlate, n, p, et, eb, hasDoubleCoped);
            double pvg = EqShearCapacityAtTheNotchDoubleAngleCleats.Calc(GetDesignStrength(BeamPlate), Avs);
            double Zz = SteelFrameConnectionElements.Design.MechanicalProperties.CopedSectionModulus(section, CopedDc1, BeamPlate.CopedDc2);
            if (hasDoubleCoped)
            {
                if (EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats.Condition(Fv, pvg))
                {
                    return EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats.CalcTrue(GetDesignStrength(BeamPlate), BeamPlate.Section.tw, et, n, p, eb, Fv, pvg);
                }
                else
                {
                    return EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats.CalcFalse(GetDesignStrength(BeamPlate), BeamPlate.Section.tw, et, n, p, eb);
                }
            }
            else
            {
                if (EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats.Condition(Fv, pvg))
                {
                    return EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats.CalcTrue(GetDesignStrength(BeamPlate), Zz);
                }
                else
                {
                    return EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats.CalcFalse(GetDesignStrength(BeamPlate), Zz, Fv, pvg);
                }
            }
        }

        /// <summary>
        /// In this scalar twin, py comes from Fy with the section's ThickestElement as the
        /// governing thickness, and the web thickness comes from section.tw. Both cope depths are
        /// explicit, and py is computed once and reused for pvg and every branch.
        /// </summary>
        public double SupportedBeamShearBendingInteractionAtNotch(double Fy, SteelFrameConnectionElements.Design.SectionIInfo section, 
            int n, double Fv, double p, double et, double eb, bool hasDoubleCoped, double CopedDc1, double CopedDc2)
        {
            double Avs = GetSupportedBeamShearArea(section.tw, n, p, et, eb, hasDoubleCoped);
            double py = GetDesignStrength(Fy, section.ThickestElement);
            double pvg = EqShearCapacityAtTheNotchDoubleAngleCleats.Calc(py, Avs);
            double Zz = SteelFrameConnectionElements.Design.MechanicalProperties.CopedSectionModulus(section, CopedDc1, CopedDc2);
            if (hasDoubleCoped)
            {
                // In the double-notch case only CalcTrue receives Fv and pvg. CalcFalse depends on
                // geometry and py alone.
                if (EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats.Condition(Fv, pvg))
                {
                    return EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats.CalcTrue(py, section.tw, et, n, p, eb, Fv, pvg);
                }
                else
                {
                    return EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats.CalcFalse(py, section.tw, et, n, p, eb);
                }
            }
            else
            {
                // In the single-notch case it is the other way round: CalcTrue(py, Zz) ignores the
                // force, and only CalcFalse also takes Fv and pvg. Keep this in mind when swapping
                // branches.
                if (EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats.Condition(Fv, pvg))
                {
                    return EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats.CalcTrue(py, Zz);
                }
                else
                {
                    return EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats.CalcFalse(py, Zz, Fv, pvg);
                }
            }
        }

        /// <summary>
        /// Reads Fy and Section.ThickestElement from the plate. The cope depths and Pvmin still
        /// come from the caller.
        /// </summary>
        public double SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForSingleNochetBeam(SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, 
            SteelFrameConnectionElements.Design.SectionIInfo section, double Fv, double Pvmin, double CopedDc1, double CopedDc2)
        {
            return SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForSingleNochetBeam(BeamPlate.Material.Fy, BeamPlate.Section.ThickestElement, 
                section, Fv, Pvmin, CopedDc1, CopedDc2);
        }
        /// <summary>
        /// Design strength uses ThickerPlate as the governing thickness, and the coped modulus is
        /// recomputed inside each branch. Only CalcTrue takes Fv and Pvmin as well.
        /// </summary>
        public double SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForSingleNochetBeam(double Fy, double ThickerPlate,
            SteelFrameConnectionElements.Design.SectionIInfo section, double Fv, double Pvmin, double CopedDc1, double CopedDc2)
        {
            if (EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotchDoubleAngleCleats.Condition(Fv, Pvmin))
            {
                return EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotchDoubleAngleCleats.CalcTrue(GetDesignStrength(Fy, ThickerPlate),
                    SteelFrameConnectionElements.Design.MechanicalProperties.CopedSectionModulus(section, CopedDc1, CopedDc2),
                    Fv, Pvmin);
            }
            else
            {
                return EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotchDoubleAngleCleats.CalcFalse(GetDesignStrength(Fy, ThickerPlate),
                    SteelFrameConnectionElements.Design.MechanicalProperties.CopedSectionModulus(section, CopedDc1, CopedDc2));
            }
        }

        /// <summary>
        /// Reads Fy, ThickestElement and tw from the plate and forwards everything else in the
        /// scalar overload's order.
        /// </summary>
        public double SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForDoubleNochetBeam(
            SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, double Fv, double Pvmin, double p, double et, double eb, int n)
        {
            return SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForDoubleNochetBeam(BeamPlate.Material.Fy, BeamPlate.Section.ThickestElement,
                BeamPlate.Section.tw, Fv, Pvmin, p, et, eb, n);
        }
        /// <summary>
        /// Unlike the single-notch check, this one uses no section modulus. It works from the web
        /// thickness tw and the bolt-line geometry et, n, p and eb, and only CalcTrue also receives
        /// Fv and Pvmin.
        /// </summary>
        public double SupportedBeamShearBendingInteractionAttheSecondLineOfBoltsForDoubleNochetBeam(double Fy, double ThickestPlate, double tw, double Fv, double Pvmin, double p, double et, double eb, int n)
        {
            if (EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotchDoubleAngleCleats.Condition(Fv, Pvmin))
            {
                return EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotchDoubleAngleCleats.CalcTrue(GetDesignStrength(Fy, ThickestPlate), tw, et, n, p, eb, Fv, Pvmin);
            }
            else
            {
                return EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotchDoubleAngleCleats.CalcFalse(GetDesignStrength(Fy, ThickestPlate), tw, et, n, p, eb);
            }
        }
        /// <summary>
        /// The equation receives et, n, p, eb, tw, which is a different order from this method's
        /// parameters.
        /// </summary>
        public double GetSupportingMemberWebShearArea(int n, double tw, double p, double et, double eb)
        {
            return EqSupportWebShearArea.Calc(et, n, p, eb, tw);
        }

        /// <summary>
        /// The two values are handed over as et1 then d, reversed from this method's parameters.
        /// </summary>
        public double GetSupportingMemberTopEndDistance(double d, double et1)
        {
            return EqSupportWebTopEndDistanceFEP.Calc(et1, d);
        }

        /// <summary>
        /// When the supporting member is a beam, the bottom distance also uses eb1. For any other
        /// support eb1 is ignored and only g and d are used.
        /// </summary>
        public double GetSupportingMemberBottomEndDistance(bool IsSupportMemberBeam, double d, double eb1, double g)
        {
            if (EqSupportWebBottomEndDistance.Condition(IsSupportMemberBeam))
            {
                return EqSupportWebBottomEndDistance.CalcTrue(eb1, g, d);
            }
            else
            {
                return EqSupportWebBottomEndDistance.CalcFalse(g, d);
            }
        }
        #endregion

        #region T27h
        /// <summary>
        /// The tension strength starts from GetBoltPt for the bolt's grade and diameter and is then
        /// reduced by PryingRatio. The overload below does the same from plain grade and diameter.
        /// </summary>
        public double BoltReducedTensionStrengthDueToPrying(ConnectionDesignFramework.Database.Bolt Bolt, double PryingRatio)
        {
            return EqBoltReducedTensionStrengthDueToPrying.Calc(GetBoltPt(Bolt.Grade, Bolt.Diameter), PryingRatio);
        }
        public double BoltReducedTensionStrengthDueToPrying(ConnectionDesignFramework.Database.BoltGrade Grade, double BoltDiameter, double PryingRatio)
        {
            return EqBoltReducedTensionStrengthDueToPrying.Calc(GetBoltPt(Grade, BoltDiameter), PryingRatio);
        }

        /// <summary>
        /// Runs a fixed chain in which each step feeds the next, so the order cannot change. The
        /// hole dimension and bolt diameter give a distance ratio. The gauge g, the web thickness
        /// tw, the plate thickness tp and the section root radius give the distance r. r with the
        /// ratio gives ev, ev with r gives the lever arm a, and a with tp gives the prying ratio.
        /// </summary>
        public double BoltPryingRatioDoubleAngleCleats(SteelFrameConnectionElements.Plates.TGenericPlate Plate, double g, double tw)
        {
            double DimensionOfTheHole;
            double DistanceRatio;
            double r;
            double ev;
            double PryingRatio;

            DimensionOfTheHole = GetHoleDimension(Plate.Bolt, Plate.HoleType, false, Plate.VertSlot);

            r = EqDistanceBetweenPlasticHinges.Calc(g, tw, Plate.tp, Plate.Section.r);

            DistanceRatio = EqMaximumPryingDistanceRatio.Calc(Plate.Bolt.Diameter, DimensionOfTheHole);

            ev = EqDistanceFromTopPlasticHingeToContraflexurePoint.Calc(r, DistanceRatio);

            double a = EqLeverArm.Calc(ev, r);
            PryingRatio = EqPryingRatio.Calc(a, Plate.tp);
            return PryingRatio;
        }

        /// <summary>
        /// Scalar twin of the chain above, with the angle thickness and root radius passed
        /// directly. The two chains must be kept in step.
        /// </summary>
        public double BoltPryingRatioDoubleAngleCleats(double BoltDiameter, bool IsPreStressed, SteelFrameConnectionElements.HoleTypes HoleType, SteelFrameConnectionElements.SlotDirection VertSlot,
            double g, double tw, double AngleThickness, double Angler)
        {
            double DimensionOfTheHole;
            double DistanceRatio;
            double r;
            double ev;
            double PryingRatio;

            DimensionOfTheHole = GetHoleDimension(BoltDiameter, IsPreStressed, HoleType, false, VertSlot);

            r = EqDistanceBetweenPlasticHinges.Calc(g, tw, AngleThickness, Angler);
            
            DistanceRatio = EqMaximumPryingDistanceRatio.Calc(BoltDiameter, DimensionOfTheHole);

            ev = EqDistanceFromTopPlasticHingeToContraflexurePoint.Calc(r, DistanceRatio);
            
            double a = EqLeverArm.Calc(ev, r);
            PryingRatio = EqPryingRatio.Calc(a, AngleThickness);
            return PryingRatio;
        }

        /// <summary>
        /// LeH enters both the end distance e3star, with LeV, and the spacing Spastar, with SpaV.
        /// Nrow and the hole dimension enter only the final effective length.
        /// </summary>
        public double GetCleatTensionEffectiveNetLength(double BoltDiameter, bool IsPreStressed, SteelFrameConnectionElements.HoleTypes HoleType, SteelFrameConnectionElements.SlotDirection VertSlot,
            double SpaV, double LeV, double LeH, int Nrow)
        {
            double DimensionOfTheHole;
            double Spastar;
            double e3star;

            DimensionOfTheHole = GetHoleDimension(BoltDiameter, IsPreStressed, HoleType, false, VertSlot);
            e3star = EqCleatTensionCapacityEndDistance.Calc(LeV, LeH);
            Spastar = EqCleatTensionCapacityBoltSpacing.Calc(SpaV, LeH);
            return EqCleatTensionCapacityEffectiveNetLength.Calc(e3star, Nrow, Spastar, DimensionOfTheHole);
        }

        /// <summary>
        /// PY comes from the column design tensile strength for Us, and PS from the shear V over Le
        /// and t. The combined value a from PY and PS feeds both the tension capacity PMT and the
        /// moment capacity PMC, so shear lowers both. The final check pairs Ft with PMT and M with
        /// PMC.
        /// </summary>
        public double CleatTensionCapacityInteraction(double V, double Ft, double M, double Le, double t, double Us)
        {
            double PY;
            double PS;
            double PMT;
            double PMC;
            PY = GetColumnDesignTensileStrength(Us);
            PS = EqCleatTensionCapacityAverageShear.Calc(V, Le, t);
            double a = EqCleatTensionCapacityVonMises.Calc(PY, PS);
            PMT = EqCleatTensionCapacityTensileCapacity.Calc(Le, t, a);
            PMC = EqCleatTensionCapacityMomentCapacity.Calc(Le, t, a);

            return EqCleatTensionCapacityInteraction.Calc(Ft, PMT, M, PMC);
        }
        #endregion

        #region T27i FlowDrillingScrew

        public double FlowDrillBoltTensionCapacityForExtremePrying(int n, double Psi)
        {
            return EqFlowDrillBoltTensionCapacityForExtremePrying.Calc(n, Psi);
        }
        #endregion

        #region T27j
        /// <summary>
        /// The end row is counted once, through ConnectedPartBearingCapacity with LeV and a count
        /// of 1. The remaining rows go through BoltGroupBearingCapacity. With nrow 4 that is one
        /// end row plus 3 other rows. With nrow 1, or with 0 or fewer, PbsClearInt stays 0 and only
        /// the end-row term is added, which is still computed for one bolt.
        /// </summary>
        public double SupportingMemberBoltGroupBearingCapacity(SteelFrameConnectionElements.Plates.TGenericPlate AngleSupportPlate)
        {
            double PbsClearEnd;
            double PbsClearInt = 0;
            PbsClearEnd = ConnectedPartBearingCapacity(AngleSupportPlate, AngleSupportPlate.LeV, 1);
            if (AngleSupportPlate.nrow > 1)
            {
                PbsClearInt = BoltGroupBearingCapacity(AngleSupportPlate, AngleSupportPlate.nrow - 1);
            }
            return EqTotalSupportingMemberBoltGroupBearingCapacity.Calc(PbsClearEnd, PbsClearInt);
        }
        /// <summary>
        /// Scalar twin using the same split: one end row at LeV, then Nrow - 1 further rows only
        /// when Nrow exceeds 1.
        /// </summary>
        public double SupportingMemberBoltGroupBearingCapacity(SteelFrameConnectionElements.HoleTypes HoleType,
            double Diameter, double Thickness, double Fy, double Fu, double LeV, int Nrow)
        {
            double PbsClearEnd;
            double PbsClearInt = 0;
            PbsClearEnd = ConnectedPartBearingCapacity(HoleType, Diameter, Thickness, Fy, Fu, LeV, 1);
            if (Nrow > 1)
            {
                PbsClearInt = BoltGroupBearingCapacity(HoleType, Diameter, Thickness, Fy, Fu, Nrow - 1);
            }
            return EqTotalSupportingMemberBoltGroupBearingCapacity.Calc(PbsClearEnd, PbsClearInt);
        }

        #endregion
        /// <summary>
        /// The cleat tension components all start from T: the moment uses the distance y, and the
        /// tension and shear parts use the angle teta.
        /// </summary>
        public double GetCleatTensionCapacityMoment(double T, double y)
        {
            return EqCleatTensionCapacityMoment.Calc(T, y);
        }

        public double GetCleatTensionCapacityTension(double T, double teta)
        {
            return EqCleatTensionCapacityTension.Calc(T, teta);
        }

        public double GetCleatTensionCapacityShear(double T, double teta)
        {
            return EqCleatTensionCapacityShear.Calc(T, teta);
        }

        public double GetCleatTensionTotalCapacity(double T) 
        {
            return EqCleatTensionTotalCapacity.Calc(T);
        }

        /// <summary>
        /// Each value depends on the one before: TETA1 from DELTA and L1, BETA from L1 and TETA1,
        /// GAMMA from L2 and BETA, and TETA from DELTA, GAMMA and L1. TETA2 comes from TETA and
        /// TETA1, and the eccentricity from L1, TETA2, r and t. Both outputs are set to zero first
        /// and overwritten at the end of the chain.
        /// </summary>
        public void GetCleatTensionGeometryParameters(double DELTA, double L1, double L2, double r, double t, out double TETA, out double Eccentricity)
        {
            TETA = 0;
            Eccentricity = 0;
            double TETA1 = EqCleatTensionCapacityTeta1.Calc(DELTA, L1);
            double BETA = EqCleatTensionCapacityBeta.Calc(L1, TETA1);
            double GAMMA = EqCleatTensionCapacityGamma.Calc(L2, BETA);
            TETA = EqCleatTensionCapacityTeta.Calc(DELTA, GAMMA, L1);
            double TETA2 = EqCleatTensionCapacityTeta2.Calc(TETA, TETA1);
            Eccentricity = EqCleatTensionCapacityEccentricity.Calc(L1, TETA2, r, t);
        }

        /// <summary>
        /// The equation receives d, tf, pbsf, tw, pbsb, so each thickness sits next to its own
        /// bearing strength, unlike this method's order.
        /// </summary>
        public double BearingCapacityPerBolt(double d, double tf, double tw, double pbsf, double pbsb)
        {
            return EqBearingCapacityPerBolt.Calc(d, tf, pbsf, tw, pbsb);
        }
        #region 5.4.3 Cl 4.6.2 Beam shear and Bending interaction

        /// <summary>
        /// Condition(Fv, Pvmin) picks the form. Only CalcTrue also receives Fv and Pvmin, and n
        /// moves from first place here to after e1 in both calls.
        /// </summary>
        public double ShearAndBendingInteractionMoment(int n, double py, double tf, double e1, double p, double Fv, double Pvmin)
        {
            if (EqShearAndBendingInteractionMoment.Condition(Fv, Pvmin))
            {
                return EqShearAndBendingInteractionMoment.CalcTrue(py, tf, e1, n, p, Fv, Pvmin);
            }
            else
            {
                return EqShearAndBendingInteractionMoment.CalcFalse(py, tf, e1, n, p);
            }
        }

        /// <summary>
        /// Combines the shear capacity Pv with Pr in a single equation, with no branching.
        /// </summary>
        public double ShearAndBendingShearCapacity(double Pv, double Pr)
        {
            return EqShearAndBendingShearCapacity.Calc(Pv, Pr);
        }

        /// <summary>
        /// Combines the bending strength pb, the modulus Zx, the factor mLT and the design strength
        /// Py in a single equation.
        /// </summary>
        public double PlateLateralTorsionalBucklingResistance(double pb, double Zx, double mLT, double Py)
        {
            return EqPlateLateralTorsionBucklingResistance.Calc(pb, Zx, mLT, Py);
        }

        /// <summary>
        /// Derives every input of the four-argument overload from the plate. lambdaLT comes from a,
        /// length and thickness, and pb from Fy, E and lambdaLT using the welded-section strength
        /// with the thickness. Py comes from Fy and thickness, and Zx from thickness and length.
        /// </summary>
        public double PlateLateralTorsionalBucklingResistance(double PlateTp, double PlateLength, double MaterialFy, double MaterialE, double mLT, double a)
        {
            double lambdaLT = PlateLambdaLT(a, PlateLength, PlateTp);
            double pb = GetBendingStrengthWeldedSections(MaterialFy, MaterialE, lambdaLT, PlateTp);
            double Py = GetDesignStrength(MaterialFy, PlateTp);
            double zx = PlateElasticSectionModulus(PlateTp, PlateLength);
            return PlateLateralTorsionalBucklingResistance(pb, zx, mLT, Py);
        }


        /// <summary>
        /// Callers such as the overload above pass the plate thickness as tf.
        /// </summary>
        public double PlateLambdaLT(double a, double l, double tf)
        {
            return EqPlateLambdaLT.Calc(a, l, tf);
        }

        /// <summary>
        /// Condition compares Fv with Pvmin. Only CalcTrue uses them; CalcFalse depends on Py and Z
        /// alone.
        /// </summary>
        public double BeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch(double Fv, double Pvmin, double Py, double Z)
        {
            if (EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch.Condition(Fv, Pvmin))
            {
                return EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch.CalcTrue(Py, Z, Fv, Pvmin);
            }
            else
            {
                return EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch.CalcFalse(Py, Z);
            }
        }
        /// <summary>
        /// Py uses the web thickness tw as the governing thickness. Z is the coped modulus built
        /// from raw depth, flange and web sizes, shape and both cope depths, rather than from a
        /// SectionIInfo. The result then comes from the four-argument overload.
        /// </summary>
        public double BeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch(double MaterialFy, double d, 
            double tfTop, double tfBot, double bfTop, double bfBot, double tw, ConnectionDesignFramework.Database.SectionShapes shape,
            double Fv, double Pvmin,
            double topCopeDepth, double bottomCopeDepth)
        {
            double Py = GetDesignStrength(MaterialFy, tw);
            double Z = SteelFrameConnectionElements.Design.MechanicalProperties.CopedSectionModulus( d, 
             tfTop,  tfBot,  bfTop,  bfBot,  tw,  shape, topCopeDepth, bottomCopeDepth);

            return BeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch(Fv, Pvmin, Py, Z);
        }

        #endregion
    }
}
