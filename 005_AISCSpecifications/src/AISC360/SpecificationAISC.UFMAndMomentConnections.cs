/*
 * Wraps AISC 360, AISC 341 and uniform force method connection equations as methods of the partial
 * SpecificationAISC class. Most methods forward their arguments, often in a different order, to
 * static Eq* equation classes and add resistance factors held by the class, such as
 * PhiShearYielding or PhiPanelZoneShearYielding, so callers get design strengths rather than raw
 * formulas. Where a check has alternative forms, the method picks one through the equation's
 * Condition with CalcTrue and CalcFalse, or through an explicit test on a geometry value. Some
 * checks are routed through the shared m_specificationChanges member instead of an Eq class.
 * EdgeForces carries the most logic: it sets the uniform force method's alpha and beta according
 * to where the moment is applied, then derives the interface forces and moments with consistent
 * signs.
 */
using AISCSpecifications.AISC360._2005.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC360
{
    public partial class SpecificationAISC : SpecificationBase
    {
        #region published UFM Shear tab tension plate

        /// <summary>
        /// Forwards Lmax, bf and Lw in the same order; no unit conversion happens here, so all
        /// three must share one length unit.
        /// </summary>
        public double FlangePlateWeldedWhitmoreWidth(double Lmax, double bf, double Lw)
        {
            return EqFlangePlateWeldedWhitmoreWidth.Calc(Lmax, bf, Lw);         
        }

        /// <summary>
        /// The parameter AvialableWidth is passed through unchanged after the gage g.
        /// </summary>
        public double FlangePlateAvailableWidth(double g, double AvialableWidth)
        {
            return EqFlangePlateAvailableWidth.Calc(g, AvialableWidth);           
        }

        #endregion

        #region published UFM Shear Tab

        #region Column Web

        public double GetGussetAreaForBuckling(double Lw, double tp) //only has reason to use Lw to account for weld sliver 
        {
            return EqGussetAreaForBuckling.Calc(Lw, tp);
        }

        #region Block Shear- Supported Beam

        /// <summary>
        /// The equation takes nc first and n after Lev, unlike this signature, so any change to
        /// either signature must keep this reordering in step.
        /// </summary>
        public double GetPlateBlockShearNetTensionAreaOutside(double t, double Lev, double g, double Lh, int n, int nc)
        {
            return EqBlockShearNetTensionAreaOutside.Calc(nc, t, Lev, n, g, Lh);

            //commentary for AISC 15th table 9-3 ant 360-16 J4-5
            // 1/8 is for the single hole diameter, Lh is the bolt hole diameter plus 1/16in                        
        }

        /// <summary>
        /// Delegates to the six-argument overload with nc fixed at 1, so both overloads give the
        /// same area for a single line of holes.
        /// </summary>
        public double GetPlateBlockShearNetTensionAreaOutside(double t, double Lev, double g, double Lh, int n)
        {
            return GetPlateBlockShearNetTensionAreaOutside(t, Lev, g, Lh, n, 1);
            //commentary for AISC 15th table 9-3 ant 360-16 J4-5 
            //AISC 15th UFM Commentary Page 9-33 and AISC 360-16 J2-4
            //where n = number of bolts in a row
            //   ns = number of column's of bolt holes parallel to direction of applied load (assuming default as 1 above) 
            //  s = bolt spacing parallel to the direction of applied load (this I left out, should not be needed)                    
        }

        /// <summary>
        /// Arguments reach the equation as t, n, g, Lh; n moves ahead of the gage here.
        /// </summary>
        public double GetPlateBlockShearNetTensionAreaInside(double t, double g, double Lh, int n)
        {
            return EqBlockShearNetTensionAreaInside.Calc(t, n, g, Lh);

            //commentary for AISC 15th table 9-3 ant 360-16 J4-5 AISC 360-16 J2.3(a)
            //  where n = number of bolts in a row
            //   ns = number of column's of bolt holes parallel to direction of applied load              
            //  s = bolt spacing parallel to the direction of applied load
        }

        /// <summary>
        /// The equation order is t, Leh, nc, s, while this signature lists s before nc; swapping
        /// them would silently mix a spacing with a count.
        /// </summary>
        public double GetPlateBlockShearGrossShearAreaOutside(double t, double Leh, double s, int nc)
        {
            return EqBlockShearGrossShearAreaOutside.Calc(t, Leh, nc, s);
            //commentary for AISC 15th table 9-3 ant 360-16 J4-5
            //UFWD Per 360-16 J2-1         
        }

        /// <summary>
        /// Same reordering as the outside gross shear area: nc is passed before the spacing s.
        /// </summary>
        public double GetPlateBlockShearGrossShearAreaInside(double t, double Leh, double s, int nc)
        {
            return EqBlockShearGrossShearAreaInside.Calc(t, Leh, nc, s);
            //commentary for AISC 15th table 9-3 ant 360-16 J4-5
        }

        /// <summary>
        /// Net shear area adds the hole size Lh as the last argument, after the same t, Leh, nc, s
        /// reordering as the gross area.
        /// </summary>
        public double GetPlateBlockShearNetShearAreaOutside(double t, double Leh, double s, double Lh, int nc)
        {
            return EqBlockShearNetShearAreaOutside.Calc(t, Leh, nc, s, Lh);
            //commentary for AISC 15th table 9-3 ant 360-16 J4-5
            //UFM commentary (commentary 15th page 9-34) and 360-16 J2-4
        }
        /// <summary>
        /// Same argument order as the outside net shear area; only the equation class differs.
        /// </summary>
        public double GetPlateBlockShearNetShearAreaInside(double t, double Leh, double s, double Lh, int nc)
        {
            return EqBlockShearNetShearAreaInside.Calc(t, Leh, nc, s, Lh);
            //commentary for AISC 15th table 9-3 ant 360-16 J4-5
        }
        /// <summary>
        /// Takes no hole count: only t, Lev and Lh reach the equation, unlike the other net tension
        /// methods.
        /// </summary>
        public double GetPlateBlockShearDoubleNetTensionAreaOutside(double t, double Lev, double Lh)
        {
            return EqBlockShearDoubleNetTensionAreaOutside.Calc(t, Lev, Lh);
            //For non-uniform tension on bolt holes, 
            //include diamater of one bolt hole minus 1/8" in the net section along the tension failure path.
        }

        #endregion

        #endregion   //Column Web

        #endregion

        #region Extended Plate

        /// <summary>
        /// Forwards the plate width bp and flange width bf unchanged.
        /// </summary>
        public double GetExtensionPlateCalcLength(double bp, double bf)
        {
            return EqExtensionPlateCalcLength.Calc(bp, bf);
        }

        /// <summary>
        /// The minimum depends only on the flange thickness tf.
        /// </summary>
        public double GetMinimumExtesionPlateThickness(double tf)
        {
            return EqMinimumExtensionPlateThickness.Calc(tf);
        }

        /// <summary>
        /// Builds the result in three steps: varA from material Fy, the support's flange width and
        /// web thickness, the setback and plate thickness; varDist from the support depth, flange
        /// thickness and plate width; the resistance factor PhiTensionYielding enters only in the
        /// final call, so the two intermediate values carry no factor from this method.
        /// </summary>
        public double ExtensionPlateFlexuralResistance(double materialFy, double supportBf, double supportTw, double supportD, double supportTf, double setback, double plateTp, double plateWidth)
        {
            double varA = EqExtensionPlateBending.Calc(materialFy, supportBf, supportTw, setback, plateTp);
            double varDist = EqExtensionPlateDistanceForMaxBending.Calc(supportD, supportTf, plateWidth);

            return EqExtensionPlateBendingForce.Calc(PhiTensionYielding, varA, varDist);
        }

        /// <summary>
        /// The shear area comes from WeldLength and tp alone, with no hole deduction;
        /// ConnectorNumber and PhiShearTensionRupture are applied by the shear rupture equation.
        /// </summary>
        public double ExtentionPlateShearRupture(double Fu, double tp, double WeldLength, int ConnectorNumber)
        {
            double varAGroup = EqDWPlateShearNetArea.Calc(WeldLength, tp);

            return EqShearRupture.Calc(ConnectorNumber, PhiShearTensionRupture, Fu, varAGroup);
        }

        #endregion Extended Plate

        #region UF Moment connection
        #region column

        /// <summary>
        /// Delegates to m_specificationChanges, so the thickness rule follows whatever that member
        /// implements; HasOppositeConnection tells it whether a connector on the opposite side also
        /// loads the stiffener.
        /// </summary>
        public double GetMinimunTransverseStiffenerThickness(double RightConnectorThickness, double LeftConnectorThickness, double StiffenerWidth, bool HasOppositeConnection)
        {
            return m_specificationChanges.MinimunTransverseStiffenerThickness(RightConnectorThickness, LeftConnectorThickness, StiffenerWidth, HasOppositeConnection);
        }

        /// <summary>
        /// Forwards the width b and web thickness tw unchanged.
        /// </summary>
        public double GetMinimumTransverseStiffenerWidth(double b, double tw)
        {
            return EqMinimumTransverseStiffenerWidth.Calc(b, tw);
        }

        /// <summary>
        /// Minimum and maximum stiffener lengths take the same d and tf inputs and differ only in
        /// the equation used.
        /// </summary>
        public double GetMinimumTransverseStiffenerLength(double d, double tf)
        {
            return EqMinimumTransverseStiffenerLength.Calc(d, tf);
        }

        public double GetMaximumTransverseStiffenerLength(double d, double tf)
        {
            return EqMaximumTransverseStiffenerLength.Calc(d, tf);
        }

        /// <summary>
        /// Two steps: the clear distance dc between flanges is first derived from d and k, and only
        /// dc, not d, feeds the buckling thickness with E and Fy.
        /// </summary>
        public double GetMinimumDoublerThicknessToAvoidShearBuckling(double d, double k, double E, double Fy)
        {
            double dc = EqClearDistanceBetweenFlanges.Calc(d, k);

            return EqMinimumDoublerThicknessToPreventBuckling.Calc(dc, E, Fy);
        }

        /// <summary>
        /// Forwards k, tf and re unchanged.
        /// </summary>
        public double GetMinimumDoublerThicknessForProperBeveling(double k, double tf, double re)
        {
            return EqMinimumDoublerThicknessForProperBeveling.Calc(k, tf, re);
        }


        /// <summary>
        /// ConnectorNumber is a double here and is passed first, ahead of the stiffener width, clip
        /// and thickness.
        /// </summary>
        public double GetTransverseStiffenerGrossArea(double bs, double clip, double tp, double ConnectorNumber)
        {
            return EqTransverseStiffenerTensileGrossArea.Calc(ConnectorNumber, bs, clip, tp);
        }

        /// <summary>
        /// Unreinforced and stiffener capacities are combined by the equation; the same equation
        /// also serves the diagonal stiffener panel zone case.
        /// </summary>
        public double GetColumnStrengthWithTransverseStiffeners(double UnreinforcedColumnCapacity, double TransverseStiffenerCapacity)
        {
            return EqReinforcedColumnStrength.Calc(UnreinforcedColumnCapacity, TransverseStiffenerCapacity);
        }

        /// <summary>
        /// Doubler plate capacity is combined with the unreinforced web capacity through a separate
        /// equation from the stiffener case.
        /// </summary>
        public double GetColumnWebStrengthWithDoublerPlates(double UnreinforcedColumnWebCapacity, double DoublerPlatesCapacity)
        {
            return EqReinforcedColumnWebStrength.Calc(UnreinforcedColumnWebCapacity, DoublerPlatesCapacity);
        }

        /// <summary>
        /// DoublersNumber is passed first, together with PhiPanelZoneShearYielding, so the count
        /// scales the strength inside the equation.
        /// </summary>
        public double GetDoublerShearStrength(double Fy, double dc, double tp, int DoublersNumber)
        {
            return EqDoublerShearStrength.Calc(DoublersNumber, PhiPanelZoneShearYielding, Fy, dc, tp);
        }

        /// <summary>
        /// MemberEnd only selects the form; both branches receive the same arguments, including
        /// PhiShearYielding.
        /// </summary>
        public double GetDoublerLocalYieldingStrength(double Fy, double k, double tp, double N, bool MemberEnd, int DoublersNumber)
        {
            if (EqDoublerLocalYieldingStrength.Condition(MemberEnd))
                return EqDoublerLocalYieldingStrength.CalcTrue(DoublersNumber, PhiShearYielding, k, N, Fy, tp);
            else
                return EqDoublerLocalYieldingStrength.CalcFalse(DoublersNumber, PhiShearYielding, k, N, Fy, tp);
        }

        /// <summary>
        /// The stiffener area is computed inline from Thickness, Width and CornerClips and then
        /// passed with ConnectorNumber and PhiPanelZoneShearYielding.
        /// </summary>
        public double TransverseStiffenerStrength(double Thickness, double Width, double Fy, double CornerClips, double ConnectorNumber)
        {
            return EqTransverseStiffenerStrength.Calc(ConnectorNumber, PhiPanelZoneShearYielding, Fy, EqTransverseStiffenerArea.Calc(Thickness, Width, CornerClips));
        }
        /// <summary>
        /// Only TopPlateColumnEnd selects between the two forms; both use PhiLocalBending, tf and
        /// Fy.
        /// </summary>
        public double FlangeLocalBending(double tf, double Fy, SectionShapes Shape, MomentConnectorTypes ConnectorType, bool TopPlateColumnEnd)
        {
            if (EqFlangeLocalBending.Condition(TopPlateColumnEnd))
                return EqFlangeLocalBending.CalcTrue(PhiLocalBending, tf, Fy);
            else
                return EqFlangeLocalBending.CalcFalse(PhiLocalBending, tf, Fy);
        }

        /// <summary>
        /// The bearing length N is resolved once through GetBearingLength from BeamReaction,
        /// BearingLength and k, and the same N feeds every branch below.
        /// </summary>
        public double LocalWebYielding(double k, double Fy, SectionShapes Shape, double BearingLength, double Thickness, bool ColumnEnd, double ExtendedEndPlateThickness, bool BeamReaction)
        {
            double _N = GetBearingLength(BeamReaction, BearingLength, k);

            // An end plate thinner than DesignTolerances.Length counts as absent; for example,
            // ExtendedEndPlateThickness = 0 takes the plain local web yielding path, and any
            // thicker plate uses the extended end plate form.
            if (ExtendedEndPlateThickness < DesignTolerances.Length)
            {
                return GetLocalWebYielding(k, Fy, Thickness, ColumnEnd, _N);
            }
            else
            {
                // ColumnEnd picks the form, and the plate thickness is passed together with the
                // web Thickness.
                if (EqExtendedEndPlateLocalWebYielding.Condition(ColumnEnd))
                    return EqExtendedEndPlateLocalWebYielding.CalcTrue(PhiShearYielding, k, ExtendedEndPlateThickness, _N, Fy, Thickness);
                else
                    return EqExtendedEndPlateLocalWebYielding.CalcFalse(PhiShearYielding, k, ExtendedEndPlateThickness, _N, Fy, Thickness);
            }
        }

        /// <summary>
        /// Always uses the CalcFalse form of the extended end plate equation, with the beam's k, Fy
        /// and web thickness in place of column values.
        /// </summary>
        public double LocalWebYieldingCapPlate(double beamK, double beamFy, double plateThickness, double N, double beamTw)
        {
            return EqExtendedEndPlateLocalWebYielding.CalcFalse(PhiShearYielding, beamK, plateThickness, N, beamFy, beamTw);
        }

        /// <summary>
        /// N is resolved the same way as for local web yielding, then m_specificationChanges
        /// applies PhiCrippling for the I-shape crippling check.
        /// </summary>
        public double WebCrippling(double d, double tw, double tf, double k, double Fy, double E, SectionShapes Shape, double BearingLength, bool TopPlateColumnEnd, bool BeamReaction)
        {
            double _N = GetBearingLength(BeamReaction, BearingLength, k);

            return m_specificationChanges.WebLocalCripplingForIShape(PhiCrippling, d, tw, tf, Fy, E, TopPlateColumnEnd, _N);
        }
        #endregion

        #region brace
        /// <summary>
        /// Uses the class's PhiWebCompressionBuckling; the overload that takes Phi explicitly runs
        /// the same branch logic with a caller-supplied factor.
        /// </summary>
        public double WebCompressionBuckling(double T, double Fy, double E, SectionShapes Shape, bool TopPlateColumnEnd, double Thickness)
        {
            if (EqWebCompressionBuckling.Condition(TopPlateColumnEnd))
                return EqWebCompressionBuckling.CalcTrue(PhiWebCompressionBuckling, Thickness, E, Fy, T);
            else
                return EqWebCompressionBuckling.CalcFalse(PhiWebCompressionBuckling, Thickness, E, Fy, T);
        }
        #endregion
        #endregion

        #region public methods 

        /// <summary>
        /// TopPlateColumnEnd picks CalcTrue or CalcFalse; both receive Thickness, E, Fy and
        /// SectionT in the same order.
        /// </summary>
        public double WebCompressionBuckling(double Phi, double MaterialFy, double MaterialE, double Thickness, double SectionT, SectionShapes SectionShape, bool TopPlateColumnEnd)
        {
            if (EqWebCompressionBuckling.Condition(TopPlateColumnEnd))
                return EqWebCompressionBuckling.CalcTrue(Phi, Thickness, MaterialE, MaterialFy, SectionT);
            else
                return EqWebCompressionBuckling.CalcFalse(Phi, Thickness, MaterialE, MaterialFy, SectionT);
        }

        /// <summary>
        /// Virtual so a derived specification can replace it; the default passes
        /// PhiWebCompressionBuckling and forwards ColumnEnd as TopPlateColumnEnd.
        /// </summary>
        public virtual double EEPWebCompressionBuckling(double MaterialFy, double MaterialE, double Thickness, double SectionT, SectionShapes SectionShape, bool ColumnEnd)
        {
            return WebCompressionBuckling(PhiWebCompressionBuckling, MaterialFy, MaterialE, Thickness, SectionT, SectionShape, ColumnEnd);
        }

        /// <summary>
        /// Computed directly as Phi times 0.6 Fy d t; for Fy = 50 ksi, d = 12 in and Thickness =
        /// 0.5 in the unfactored part is 0.6 × 50 × 12 × 0.5 = 180 kips.
        /// </summary>
        public double PanelZoneWebShear_GetPanelZoneResistance(double d, double tf, double bf, double Area, double Fy, SectionShapes Shape, double RequiredAxial, double BeamDepth, double Thickness, bool PanelZoneDeformationConsidered)
        {
            return PhiPanelZoneShearYielding * 0.6 * Fy * d * Thickness;
        }

        /// <summary>
        /// Three values are prepared before delegating: the compressive strength Pc from PhiPc, Fy
        /// and Area, the deformation flag passed through its equation, and a resistance factor
        /// chosen by frameType; m_specificationChanges then combines them with Factors.Alpha.
        /// </summary>
        public double PanelZoneWebShear(double d, double tf, double bf, double Area, double Fy, SectionShapes Shape, double RequiredAxial, double BeamDepth, double Thickness, bool PanelZoneDeformationConsidered, MomentFrameType frameType)
        {
            double _Pc = EqPanelZoneWebShearCompressiveStrength.Calc(PhiPc, Fy, Area);

            bool _Deformation = EqPanelZoneWebShearIsDeformationConsidered.Calc(PanelZoneDeformationConsidered);

            return this.m_specificationChanges.WebPanelZoneShear(d, tf, bf, Fy, RequiredAxial, BeamDepth, Thickness, _Deformation, _Pc, this.PhiPanelZoneShearRequiredStrength(frameType), Factors.Alpha);
        }

        /// <summary>
        /// Reuses the reinforced column strength equation, so diagonal stiffener capacity is
        /// combined with the panel zone capacity the same way transverse stiffener capacity is.
        /// </summary>
        public double GetPanelZoneShearStregthWithDiagonalStiffeners(double UnreinforcedColumnPanelZoneShearCapacity, double DiagonalStiffenerCapacity)
        {
            return EqReinforcedColumnStrength.Calc(UnreinforcedColumnPanelZoneShearCapacity, DiagonalStiffenerCapacity);
        }

        /// <summary>
        /// Forwards the diagonal strength and CosTheta, so the caller must supply the cosine, not
        /// the angle.
        /// </summary>
        public double GetDiagonalStiffenerContributionToPanelWebShearStrength(double DiagonalStrength, double CosTheta)
        {
            return EqDiagonalStiffenerContributionToWebPanelShearStrength.Calc(DiagonalStrength, CosTheta);
        }

        /// <summary>
        /// Steps the encroachment by the fillet distance k - tf with inclusive upper bounds; for k
        /// = 1.0 in and tf = 0.5 in, varK = 0.5 in falls in the second band and gives 3/16 in. A
        /// zero or negative varK falls in the first band (1/8 in), and anything above 1.25 in gives
        /// 3/8 in. Thresholds are scaled by GlobalUnitSystem.Length.In, so k and tf must be in the
        /// global unit system.
        /// </summary>
        public double GetEncroachment(double tf, double k, SectionShapes Shape)
        {
            double Result;

            double varK = k - tf;

            if (varK <= 0.3125 * GlobalUnitSystem.Length.In)
                Result = 0.125 * GlobalUnitSystem.Length.In;
            else if (varK <= 0.5 * GlobalUnitSystem.Length.In)
                Result = 0.1875 * GlobalUnitSystem.Length.In;
            else if (varK <= 0.8125 * GlobalUnitSystem.Length.In)
                Result = 0.25 * GlobalUnitSystem.Length.In;
            else if (varK <= 1.25 * GlobalUnitSystem.Length.In)
                Result = 0.3125 * GlobalUnitSystem.Length.In;
            else
                Result = 0.375 * GlobalUnitSystem.Length.In;
            return Result;
        }

        public double GetTransverseStiffenerMinThickness(SectionShapes beamSectionShape, double beamTw, double beamT, double StiffenerWidth)
        {
            double _tw;

            if (beamSectionShape == SectionShapes.I)
                _tw = beamTw;
            else
                _tw = beamT;

            return EqTransverseStiffenerMinThickness.Calc(_tw, StiffenerWidth);
        }

        #endregion

        #region Extended Plate- 360-10 equations

        /// <summary>
        /// Applies PhiV to the nominal no-prying moment Mnp.
        /// </summary>
        public double ExtendedEndPlateNoPryingMomentStrength(double Mnp)
        {
            return EqExtendedEndPlateNoPryingMomentStrength.Calc(PhiV, Mnp);
        }

        /// <summary>
        /// The bolt tension Fnt × BoltArea is formed once and passed to every form. A positive h3
        /// selects the eight-bolt form using h1 to h4 and takes precedence over
        /// HasDoubleColumnOfBolts; otherwise a double column of bolts selects the extended
        /// four-bolt form, and the plain four-bolt form is the fallback, both using h0 and h1. For
        /// example, h3 = 0 with a single column gives the plain four-bolt form.
        /// </summary>
        public double ExtendedEndPlateNoPryingMomentStrengthNominal(double Fnt, double BoltArea, double h0, double h1, double h2, double h3, double h4, bool HasDoubleColumnOfBolts)
        {
            if (h3 > MathEx.ZERO)
                return EqExtendedEndPlateNoPryingMomentStrength8ESNominal.Calc(Fnt * BoltArea, h1, h2, h3, h4);
            else if (HasDoubleColumnOfBolts)
                return EqExtendedEndPlateNoPryingMomentStrength4ESNominalExtended.Calc(Fnt * BoltArea, h0, h1);
            else
                return EqExtendedEndPlateNoPryingMomentStrength4ESNominal.Calc(Fnt * BoltArea, h0, h1);
        }

        /// <summary>
        /// Applies PhiEEPShearYielding to the nominal plate moment Mn.
        /// </summary>
        public double ExtendedEndPlateBendingStrength(double Mn)
        {
            return EqEEPlateFlexuralYielding.Calc(PhiEEPShearYielding, Mn);
        }

        /// <summary>
        /// The yield-line parameter is computed by ExtendedEndPlateYieldLineMechanismParameter from
        /// the bolt geometry and then combined with Fy and plate thickness; the body matches
        /// GetEEPlateFlexuralYieldingNominal, which is virtual while this method is not.
        /// </summary>
        public double ExtendedEndPlateBendingStrengthNominal(double MaterialFy, double Width, double Thickness, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, EEPSeismicBoltConfiguration BoltConfiguration, bool Stiffened)
        {
            return EqEEPlateFlexuralYieldingNominal.Calc(MaterialFy,
                ExtendedEndPlateYieldLineMechanismParameter(Width, SpaH, SpaV, Pfo, Pfi, Lev, h0, h1, h2, h3, h4, BoltConfiguration, Stiffened), Thickness);
        }

        /// <summary>
        /// Unstiffened plates use min(d/2, 3 bf), for example d = 24 in and bf = 8 in gives min(12,
        /// 24) = 12 in; stiffened plates use the stiffener length plus the plate thickness.
        /// </summary>
        public double ExtendedEndPlateHingeLocation(double BeamDepth, double BeamWidth, double BeamStiffenerLength, double PlateThickness, bool Stiffened)
        {
            if (!Stiffened)
                return Math.Min(BeamDepth / 2, BeamWidth * 3);
            else
                return BeamStiffenerLength + PlateThickness;
        }
        /// <summary>
        /// Same rule as the unstiffened branch of ExtendedEndPlateHingeLocation, for callers that
        /// already know the plate is unstiffened.
        /// </summary>
        public double ExtendedEndPlateUnstiffenedHingeLocation(double BeamDepth, double BeamWidth)
        {
            return Math.Min(BeamDepth / 2, BeamWidth * 3);
        }

        /// <summary>
        /// Same rule as the stiffened branch of ExtendedEndPlateHingeLocation.
        /// </summary>
        public double ExtendedEndPlateStiffenedHingeLocation(double BeamStiffenerLength, double PlateThickness)
        {
            return BeamStiffenerLength + PlateThickness;
        }

        /// <summary>
        /// Same computation as GetEEPColumnFlexuralYielding, which derived specifications can
        /// override while this method cannot.
        /// </summary>
        public double EEPColumnFlangeBendingStrength(double Mn)
        {
            return EqEEPColumnFlexuralYielding.Calc(PhiEEPShearYielding, Mn);
        } 

        /// <summary>
        /// Returns the equation's thick or thin plate decision; both PhiEEPShearYielding and
        /// PhiOmega are supplied to it along with the two strengths.
        /// </summary>
        public bool EEPThickOrThinBehavior(double ComparingStrength, double NoPryngBoltTensionRuptureStrength)
        {
            return EqExtendedEndPlateIsThickPlateBehaviour.Calc(PhiEEPShearYielding, ComparingStrength, PhiOmega, NoPryngBoltTensionRuptureStrength);
        }

        /// <summary>
        /// Delegated to m_specificationChanges with both the stiffener and the beam material
        /// properties.
        /// </summary>
        public double GetEEPlateStiffenerThickness(double StiffenerMaterialFy, double StiffenerMaterialE, double StiffenerHeight, double BeamWebThickness, double BeamFy)
        {
            return m_specificationChanges.EEPlateStiffenerThickness(StiffenerMaterialFy, StiffenerMaterialE, StiffenerHeight, BeamWebThickness, BeamFy);
        }

        /// <summary>
        /// The column yield-line parameter is computed first and passed with a fixed leading 1.0,
        /// the required moment, PhiEEPShearYielding and Fy; IsColumnEnd and
        /// ColumnStiffenerThickness reach only that parameter.
        /// </summary>
        public virtual double GetEEPColumnFlangeThickness(double MaterialFy, double SupportSectionBf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double RequiredMoment, double Lev, bool IsColumnEnd, EEPSeismicBoltConfiguration BoltConfiguration, double ColumnStiffenerThickness)
        {
            return EqEEPColumnFlangeMinThickness.Calc(1.0, RequiredMoment, PhiEEPShearYielding, MaterialFy,
                ExtendedEndPlateColumnYieldLineMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0, h1, h2, h3, h4, Lev, IsColumnEnd, BoltConfiguration, ColumnStiffenerThickness));
        }

        public virtual double GetEEPColumnFlexuralYielding(double Mn)
        {
            return EqEEPColumnFlexuralYielding.Calc(PhiEEPShearYielding, Mn);
        }

        /// <summary>
        /// Uses the same column yield-line parameter as the minimum thickness check, but with the
        /// actual column flange thickness SupportSectionTf as the last argument.
        /// </summary>
        public virtual double GetEEPColumnFlexuralYieldingNominal(double MaterialFy, double SupportSectionBf, double SupportSectionTf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double Lev, double ColumnStiffenerThickness, bool IsColumnEnd, EEPSeismicBoltConfiguration BoltConfiguration)
        {
            return EqEEPColumnFlexuralYieldingNominal.Calc(MaterialFy, ExtendedEndPlateColumnYieldLineMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0, h1, h2, h3, h4, Lev, IsColumnEnd, BoltConfiguration, ColumnStiffenerThickness), SupportSectionTf);
        }

        public virtual double GetEEPlateFlexuralYielding(double Mn)
        {
            return EqEEPlateFlexuralYielding.Calc(PhiEEPShearYielding, Mn);
        }

        public virtual double GetEEPlateFlexuralYieldingNominal(double MaterialFy, double Width, double Thickness, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, EEPSeismicBoltConfiguration BoltConfiguration, bool Stiffened)
        {
            return EqEEPlateFlexuralYieldingNominal.Calc(MaterialFy,
                ExtendedEndPlateYieldLineMechanismParameter(Width, SpaH, SpaV, Pfo, Pfi, Lev, h0, h1, h2, h3, h4, BoltConfiguration, Stiffened), Thickness);
        }

        /// <summary>
        /// The bolt to flange tip distance b is found first; when the beam flange is narrower than
        /// the gage SpaH the bolts lie outside the flange and the outside form is used; otherwise
        /// Pf and b choose between the two inside forms. PhiTensionYielding is applied in the final
        /// moment.
        /// </summary>
        public double GetEEPlateResistingMomentHSSColumn(double MaterialFy, double Thickness, double BeamSectionBf, double BeamSectionTf, double SpaH, double Spav, double Pf)
        {
            double _varA;

            double varB = GetEEPBoltToFlangeTipDistance(BeamSectionBf, SpaH);

            if (BeamSectionBf < SpaH)
                _varA = EqEEPPeDistOutsideFlange.Calc(varB, BeamSectionTf);
            else
            {
                if (EqEEPPeDistInsideFlange.Condition(Pf, varB))
                    _varA = EqEEPPeDistInsideFlange.CalcTrue(Spav, varB, BeamSectionTf);
                else
                    _varA = EqEEPPeDistInsideFlange.CalcFalse(Spav, varB, BeamSectionTf);
            }

            return EqEEPPlateMomentStrengthToHSS.Calc(PhiTensionYielding, MaterialFy, _varA, Thickness);
        }

        /// <summary>
        /// Forwards Bf and the gage g; the result decides the inside or outside flange case in the
        /// HSS column check.
        /// </summary>
        public double GetEEPBoltToFlangeTipDistance(double Bf, double g)
        {
            return EqEEPCDistInsideOutsideFlange.Calc(Bf, g);
            //This value is conservatively ESTIMATED, using 30 deg and 45 deg, for 2 rows.
            //ASSUMING t ~ width of flange
            //Assuming L_v = Sv
        }

        #endregion Extended Plate //360-10 equations

        #region UFM 2nd Critical Edition revsision Sept 2013

        /// <summary>
        /// A welded plate always weighs 500; a bolted one weighs nrow + 10 × ncol, so 3 rows by 2
        /// columns gives 23, and columns count ten times more than rows.
        /// </summary>
        public int RigidityWeight(ConnectionTypes plateType, int nrow, int ncol)
        {
            if (plateType == ConnectionTypes.Welded)
                return 500;
            else
                return nrow + 10 * ncol;
        }

        /// <summary>
        /// Outputs the beam and column interface forces Hb, Hc, Vb, Vc and moments Mb, Mc; alpha
        /// and beta are set by Option, then every output is derived from them, the eccentricities
        /// eb and ec, Fx and dV.
        /// </summary>
        public void EdgeForces(UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec, double BetaBar, double AlphaBar, double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            double _varAlpha;
            double _varBeta;

            switch (Option)
            {
                // Both interfaces take moment: K, K' and D are computed first because alpha and
                // beta each depend on all three.
                case UFMMomentAppliedToInterface.ToBoth:
                    {
                        double varK = EqUFMFactorK.Calc(eb, TanTheta, ec);

                        double varKp = EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);

                        double varD = EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);

                        _varAlpha = EqUFMFactorAlpha.Calc(varKp, TanTheta, varK, AlphaBar, BetaBar, varD);

                        _varBeta = EqUFMFactorBeta.Calc(varKp, varK, TanTheta, varD);

                        break;
                    }
                // Beam and base plate share one path: beta is fixed from BetaBar first, and alpha
                // is then solved from beta and the eccentricities, so this order cannot be
                // swapped.
                case UFMMomentAppliedToInterface.ToBeam:
                case UFMMomentAppliedToInterface.ToBasePlate:
                    {
                        _varBeta = EqUFMFactorBetaRigidBeam.Calc(BetaBar);

                        _varAlpha = EqUFMFactorAlphaRigidBeam.Calc(_varBeta, eb, TanTheta, ec);

                        break;
                    }
                // The reverse of the beam case: alpha is fixed from AlphaBar first and beta is
                // solved from it.
                case UFMMomentAppliedToInterface.ToColumn:
                    {
                        _varAlpha = EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);

                        _varBeta = EqUFMFactorBetaRigidColumn.Calc(_varAlpha, ec, TanTheta, eb);

                        break;
                    }
                // Any other Option sets alpha and beta to zero, so r and the forces depend only on
                // the eccentricities.
                default:
                    {
                        _varAlpha = 0.0;

                        _varBeta = 0.0;

                        break;
                    }
            }

            // r is computed once from alpha, ec, beta and eb and shared by all four force
            // equations.
            double varR = EqUFMFactorR.Calc(_varAlpha, ec, _varBeta, eb);

            // dV takes the sign of Fx; when Fx is zero, Math.Sign returns 0 and dV drops out
            // entirely.
            double varDV = Math.Sign(Fx) * dV;

            Hb = EqUFMHb.Calc(_varAlpha, Fx, varR);

            Hc = EqUFMHc.Calc(ec, Fx, varR);

            Vb = EqUFMVb.Calc(eb, Fx, varR, varDV);

            Vc = EqUFMVc.Calc(_varBeta, Fx, varR, varDV);

            // The sign of Fx is applied first; a second sign for the alpha gap may follow.
            Mb = Math.Sign(Fx) * EqUFMMb.Calc(Vb, _varAlpha, AlphaBar, varDV);

            // When alpha differs from AlphaBar by more than the tolerance, Mb takes the sign of
            // that gap; for example, alpha below AlphaBar by more than the tolerance negates Mb.
            if (Math.Abs(_varAlpha - AlphaBar) > DesignTolerances.Length)
                Mb = Mb * Math.Sign(_varAlpha - AlphaBar);

            // Mc follows the same pattern as Mb: the sign of (beta - betaBar) is applied only when
            // the gap is larger than the tolerance, so a near-zero gap cannot flip the moment's sign.
            Mc = Math.Sign(Fx) * EqUFMMc.Calc(Hc, _varBeta, BetaBar);

            if (Math.Abs(_varBeta - BetaBar) > DesignTolerances.Length)
                Mc = Mc * Math.Sign(_varBeta - BetaBar);

        }
        #endregion

        #region UFM vertical and diagonal chevron bracing (ref 01-08-0031-08)
        /// <summary>
        /// Horizontal brace component from the axial force and CosTheta.
        /// </summary>
        public double AxialHorizontalComponent(double Axial, double CosTheta)
        {
            return EqChevronHorizontalComponent.Calc(Axial, CosTheta);
        }

        /// <summary>
        /// Vertical brace component from the axial force and SinTheta.
        /// </summary>
        public double AxialVerticalComponent(double Axial, double SinTheta)
        {
            return EqChevronVerticalComponent.Calc(Axial, SinTheta);
        }

        public double ChevronTotalHorizontalForce(double RighBraceHorizontalForce, double LeftBraceHorizontalForce)
        {
            return EqChevronTotalHorizontalForce.Calc(RighBraceHorizontalForce, LeftBraceHorizontalForce);
        }

        public double ChevronTotalVerticalForce(double RighBraceVerticalForce, double LeftBraceVerticalForce)
        {
            return EqChevronTotalVerticalForce.Calc(RighBraceVerticalForce, LeftBraceVerticalForce);
        }

        /// <summary>
        /// The equation takes each vertical force followed by its own arm, so the arguments are
        /// interleaved relative to this signature.
        /// </summary>
        public double ChevronMoment(double RightBraceVerticalForce, double LeftBraceVerticalForce, double RigthForceArm, double LeftForceArm)
        {
            return EqChevronMoment.Calc(RightBraceVerticalForce, RigthForceArm, LeftBraceVerticalForce, LeftForceArm);
        }

        /// <summary>
        /// Sums beam, top and bottom gusset horizontal forces through one equation; the left and
        /// right side variants split the same balance.
        /// </summary>
        public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        public double BeamToColumnTotalHorizontalForceLeftSide(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForceEquilibriumLeftSide.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        /// <summary>
        /// The right side takes only the column gusset forces, with no beam term.
        /// </summary>
        public double BeamToColumnTotalHorizontalForceRightSide(double TopColGussetHorizontalForce, double BottomColGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForceEquilibriumRightSide.Calc(TopColGussetHorizontalForce, BottomColGussetHorizontalForce);
        }

        /// <summary>
        /// Same three-part combination as the horizontal total, applied to vertical forces.
        /// </summary>
        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        /// <summary>
        /// Combines the beam moment with the top and bottom gusset moments.
        /// </summary>
        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// Beam edge force from P and CosTheta; the vertical force uses SinTheta.
        /// </summary>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return EqBeamConnectorHb.Calc(P, CosTheta);
        }


        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return EqBeamConnectorVb.Calc(P, SinTheta);
        }

        /// <summary>
        /// The beam edge moment comes from the vertical force Vb, while the column moment uses the
        /// horizontal force Hc.
        /// </summary>
        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return EqBeamConnectorMb.Calc(Vb, e);
        }

        /// <summary>
        /// Column edge forces mirror the beam ones: Hc from CosTheta and Vc from SinTheta.
        /// </summary>
        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return EqColumnConnectorHc.Calc(P, CosTheta);
        }

        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return EqColumnConnectorVc.Calc(P, SinTheta);
        }

        /// <summary>
        /// Column moment from the horizontal force Hc and eccentricity e.
        /// </summary>
        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return EqColumnConnectorMc.Calc(Hc, e);
        }

        #endregion

        #region Width/ thickness limits
        /// <summary>
        /// With E = 29000 ksi and Fy = 50 ksi, sqrt(580) ≈ 24.08, so the limit is about 9.15; only
        /// the ratio E/Fy matters, so any consistent units work.
        /// </summary>
        public double WidthToThicknessRatioLimitCompactFlanges(double Fy, double E)
        {
            return 0.38 * Math.Sqrt(E / Fy);
        }

        /// <summary>
        /// The same E and Fy give 3.76 × 24.08 ≈ 90.55.
        /// </summary>
        public double WidthToThicknessRatioLimitCompactWebs(double Fy, double E)
        {
           return 3.76 * Math.Sqrt(E / Fy);
        }
        #endregion

        #region AISC 341-22

        /// <summary>
        /// The elastic stress comes from E, K, L and r, the critical stress uses the expected yield
        /// Ry × Fy with a fixed last argument of 1, and the result is PhiCompressionBuckling ×
        /// GrossArea × FcrR.
        /// </summary>
        public override double GetOCBFRequiredCompressiveStrength(double Fy, double E, double Ry, double GrossArea, double K, double L, double r)
        {
            double Result;

            double FieR = ElasticCriticalStress(E, K, L, r);

            double FcrR = CriticalStressBuckling(Ry * Fy, FieR, 1);

            Result = PhiCompressionBuckling * GrossArea * FcrR;

            return Result;
        }

        /// <summary>
        /// For example, Rt = 1.2, Fu = 65 ksi and NetArea = 2 in² give 156 kips before PhiV is
        /// applied.
        /// </summary>
        public double GetRequiredReinforcementWeldStrength(double Fu, double Rt, double NetArea)
        {
            return PhiV * Rt * Fu * NetArea;
        }

        /// <summary>
        /// s must be computed before p because p depends on s, and both then enter the final
        /// parameter together with bp, h1 and g.
        /// </summary>
        public double MEPFlushConfig1YieldLineMechanismParameter(double bp, double h1, double pf, double g)
        {
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            double p = EqMEPYieldLineMechanismParameterPf.Calc(pf, s);
            return EqMEPFlushConfig1YieldLineMechanismParameter.Calc(bp, h1, p, s, g);
        }

            #endregion

        }
}
