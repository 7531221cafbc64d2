/*
 * Seismic connection and brace checks built on the AISC 360 specification class it extends. Most
 * checks gather geometry and material values, call a static Eq* calculator, or hand
 * edition-dependent formulas to the injected ISeismicSpecificationChanges object together with
 * resistance factors from the base class. The probable-moment chain runs from the effective
 * plastic modulus (GetBeamFlexuralZe) and Cpr to Mpr, then to the hinge shear Vp, the face moment
 * Mf and the flange force Ff. The flange-plate moment-failure checks share GetS1 and the
 * length-ratio helpers. Construct with both changes objects, then assign SeismicFactors before
 * reading Description, which dereferences it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural;
using AISCSpecifications.AISC341._2005.Equations;

namespace AISCSpecifications.AISC341
{
    public class SpecificationAISCSeismic : AISC360.SpecificationAISC
    {
        #region Private members

        /// <summary>
        /// Assigned only through the SeismicFactors setter, which also hands the same object to the
        /// base class Factors.
        /// </summary>
        private AISCSeismicFactors m_seismicFactors;
        /// <summary>
        /// Receives all edition-dependent formulas, descriptions, limit tables and flags. It is set
        /// once in the constructor and is never null-checked before use.
        /// </summary>
        public readonly ISeismicSpecificationChanges m_seismicSpecificationChanges;

        /// <summary>
        /// Filters the extra width so that only rectangular HSS supports get it; any other shape
        /// yields 0. Applying the filter again to its own result gives the same value, so callers
        /// that pass an already filtered width are unaffected.
        /// </summary>
        public double GetExtraWidthForHSSColumns(SectionShapes supportShape, double ExtraWidth)
        {
            return (supportShape == SectionShapes.HSS_RECT) ? ExtraWidth : 0.0;
        }

        /// <summary>
        /// Returns the plate length left beyond the bolt group: the spacing span over nrow - 1 gaps
        /// plus the edge distance, reduced by the HSS extra width. For example, length 20, spaV 3,
        /// leV 1.5, nrow 4 on a W support gives 20 - (9 + 1.5) = 9.5. On a rectangular HSS with
        /// ExtraWidth 2 it gives 20 - (10.5 - 2) = 11.5. With nrow 0 the span term becomes
        /// negative, so S1 exceeds the plate length.
        /// </summary>
        public double GetS1 (double plateLength, double spaV, double leV, int nrow, SectionShapes supportShape, double ExtraWidth)
        {
            return plateLength - (spaV * (nrow - 1) + leV - GetExtraWidthForHSSColumns(supportShape, ExtraWidth));
        }

        #endregion

        #region Methods for FEMA403 changes
        /// <summary>
        /// Ratio used by the hole-elongation and bolt-shear checks. It passes the clear length,
        /// support depth, this plate's S1 and S3 to EqRatioToTransferMomentLTF1.
        /// </summary>
        public double GetLengthRatio1(SectionShapes supportShape, double supportD, double plateL, double plateSpaV, double plateLev, int plateNrow, double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            return EqRatioToTransferMomentLTF1.Calc(LengthBetweenSupports, supportD, GetS1 (plateL, plateSpaV, plateLev, plateNrow, supportShape, GetExtraWidthForHSSColumns (supportShape, ExtraWidth)), S3);
        }

        /// <summary>
        /// Ratio used by the flange-plate fracture check. EqRatioToTransferMomentLTF2 receives only
        /// the clear length, the support depth and this plate's S1.
        /// </summary>
        public double GetLengthRatio2(SectionShapes supportShape, double SupportD, double plateLength, double plateSpaV, double plateLeV, int plateNrow, double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            return EqRatioToTransferMomentLTF2.Calc(LengthBetweenSupports, SupportD, GetS1 (plateLength, plateSpaV, plateLeV, plateNrow, supportShape, GetExtraWidthForHSSColumns (supportShape, ExtraWidth)));
        }

        /// <summary>
        /// Ratio used by the beam-flange failure check. It takes the same arguments as ratio 1 but
        /// goes to EqRatioToTransferMoment.
        /// </summary>
        public double GetLengthRatio3(SectionShapes supportShape, double supportD, double plateL, double plateSpaV, double plateLeV, int plateNrow, double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            return EqRatioToTransferMoment.Calc(LengthBetweenSupports, supportD, GetS1 (plateL, plateSpaV, plateLeV, plateNrow, supportShape, GetExtraWidthForHSSColumns (supportShape, ExtraWidth)), S3);
        }

        /// <summary>
        /// Nominal tension force for a top/bottom flange-plate pair. The beam term uses the smaller
        /// S1 of the two plates: if the top S1 is 9.5 and the bottom is 11.5, then 9.5 is used.
        /// Each plate term uses only that plate's Fu, S3, edge distance and thickness.
        /// EqNominalTensionForce then combines the three forces.
        /// </summary>
        public double GetTn(SectionShapes supportShape, double beamFu, double beamSetback, double beamtf, double topPlateTp, double topPlateL, double topPlateSpaV, double topPlateLeV, double topPlateFu, int topNrow, double bottomPlateTp, double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, double bottomPlateFu, int bottomNrow, double S3, double ExtraWidth)
        {
            // Filtered once here and passed down. GetS1 filters it again, which leaves the value
            // unchanged.
            double extraWidthForHSSColumns = GetExtraWidthForHSSColumns(supportShape, ExtraWidth);
            double BeamTn = EqNominalBeamTensionForce.Calc(beamFu, S3, Math.Min(GetS1 (topPlateL, topPlateSpaV, topPlateLeV, topNrow, supportShape, extraWidthForHSSColumns), GetS1 (bottomPlateL, bottomPlateSpaV, bottomPlateLeV, bottomNrow, supportShape, extraWidthForHSSColumns)), beamSetback, beamtf);
            double TopPlateTn = EqNominalPlateTopTensionForce.Calc(topPlateFu, S3, topPlateLeV, topPlateTp);
            double BottomPlateTn = EqNominalPlateBotTensionForce.Calc(bottomPlateFu, S3, bottomPlateLeV, bottomPlateTp);
            return EqNominalTensionForce.Calc(BeamTn, TopPlateTn, BottomPlateTn);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Cpr depends only on the two material strengths. The Mpr, Cy and DW Mpr paths all obtain
        /// it here.
        /// </summary>
        public double SeismicPeakConnectionStrengthCpr(double MaterialFy, double MaterialFu)
        {
            return EqCprFactor.Calc(MaterialFy, MaterialFu);
        }

        /// <summary>
        /// Inside block shear uses PhiCrippling as its factor. The arguments are reordered to match
        /// the calculator's parameter order.
        /// </summary>
        public double SeismicBlockShearInside(double Ant, double Agv, double Anv,
            double Ubs, double Fu, double Fy, double Rt, double Ry, int ConnectorNumber)
        {
            return EqBlockShearRuptureInsideSeismic.Calc(ConnectorNumber, PhiCrippling, Rt, Fu, Anv, Ubs, Ant, Ry, Fy, Agv); 
        }

        /// <summary>
        /// Same inputs and factor as the inside case, routed to the outside-pattern calculator.
        /// </summary>
        public double SeismicBlockShearOutside(double Ant, double Agv, double Anv,
            double Ubs, double Fu, double Fy, double Rt, double Ry, int ConnectorNumber)
        {
            return EqBlockShearRuptureOutsideSeismic.Calc(ConnectorNumber, PhiCrippling, Rt, Fu, Anv, Ubs, Ant, Ry, Fy, Agv);
        }

        /// <summary>
        /// This method takes (Zxx, tf, d, RBSc), but the changes object receives (Zxx, RBSc, tf,
        /// d). Keep that order if either signature changes.
        /// </summary>
        public double PlasticModulusAtRBS(double Zxx, double tf, double d, double RBSc)
        {
            return m_seismicSpecificationChanges.PlasticModulusAtRBS(Zxx, RBSc, tf, d);
        }


        /// <summary>
        /// Starts from the gross Zxx and changes it only for symmetric flanges. Welded plates defer
        /// to the reduced-beam-section rule. Other plate types subtract bolt holes. With
        /// unsymmetric flanges Zxx is returned unchanged, whatever the plate type.
        /// </summary>
        public double GetBeamFlexuralZe(double diameter, double d, double bf, double tf, double Zxx, double RBSc,
            ConnectionTypes PlateType, HoleTypes HoleType, int Ncol, SlotDirection VertSlot, bool symmetricFlanges, bool HasDogBone)
        {
            double BeamFlexuralZe = Zxx;
            if (symmetricFlanges)
            {
                if (PlateType == ConnectionTypes.Welded)
                {
                    BeamFlexuralZe = GetWeldedBeamFlexuralZe(d, tf, Zxx, RBSc, HasDogBone);
                }
                else
                {
                    // Ncol holes of reduction width times tf, each in two flanges at (d - tf)/2
                    // from mid-depth, give Ncol·w·tf·(d - tf). For example, Ncol 2, w 1.0, tf 0.5
                    // and d 18 remove 2·1·0.5·17.5 = 17.5.
                    double RedArea = Ncol * GetAreaReduction(diameter, HoleType, false, VertSlot) * tf * (d - tf);
                    BeamFlexuralZe = Zxx - RedArea;
                }
            }
            return BeamFlexuralZe;
        }

        /// <summary>
        /// A dog-bone beam uses the plastic modulus at the reduced section; otherwise the gross Zxx
        /// is used.
        /// </summary>
        public double GetWeldedBeamFlexuralZe(double d, double tf, double Zxx, double RBSc, bool HasDogBone)
        {
            return HasDogBone ? PlasticModulusAtRBS(Zxx, tf, d, RBSc) : Zxx;
        }

        public override string Description
        {
            get
            {
                // Appends the seismic edition and factor descriptions to the base text. It throws
                // if SeismicFactors has not been assigned.
                return string.Format("{0}, {1} {2}", base.Description, m_seismicSpecificationChanges.Description, SeismicFactors.Description);
            }
        }

        public string SeismicPrequalificationDescription
        {
            get
            {
                return m_seismicSpecificationChanges.SeismicPrequalificationDescription;
            }
        }
        /// <summary>
        /// Reads the current Factors, so it reflects whatever SeismicFactors last assigned.
        /// </summary>
        public double GetPhiCompressionBucklingSeismic()
        {
            return Factors.PhiCompressionBucklingSeismic;
        }
        public double GetPhiShearYielding()
        {
            return Factors.PhiShearYielding;
        }
        /// <summary>
        /// Only the seismic changes object is stored here. The factor set still has to be supplied
        /// through SeismicFactors.
        /// </summary>
        public SpecificationAISCSeismic (AISC360.ISpecificationChanges specificationChanges, ISeismicSpecificationChanges seismicSpecificationChanges)
            : base(specificationChanges)
        {
            m_seismicSpecificationChanges = seismicSpecificationChanges;
        }

        /// <summary>
        /// The setter keeps the seismic factor field and the base Factors pointing at the same
        /// object, so base-class checks run with seismic factors. Assigning the base Factors
        /// directly elsewhere would leave m_seismicFactors stale.
        /// </summary>
        public AISCSeismicFactors SeismicFactors
        {
            get
            {
                return m_seismicFactors;
            }
            set
            {
                m_seismicFactors = value;
                Factors = value;
            }
        }

        public override double EEPWebCompressionBuckling(double MaterialFy, double MaterialE, double Thickness, double SectionT,
            SectionShapes SectionShape, bool ColumnEnd)
        {
            // Overrides the base web buckling check so that it uses the seismic
            // compression-buckling resistance factor.
            return WebCompressionBuckling(base.Factors.PhiCompressionBucklingSeismic, MaterialFy, MaterialE, Thickness, SectionT, SectionShape, ColumnEnd);
        }

        public override double GetEEPColumnFlangeThickness(double MaterialFy, double SupportSectionBf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double RequiredMoment, double Lev, bool IsColumnEnd, EEPSeismicBoltConfiguration BoltConfiguration, double ColumnStiffenerThickness)
        {
            // The base class computes the column yield-line parameter from the bolt layout. The
            // changes object then turns the required moment into a flange thickness with
            // PhiEEPShearYielding as the factor.
            return m_seismicSpecificationChanges.EEPColumnFlangeThickness(RequiredMoment, MaterialFy, ExtendedEndPlateColumnYieldLineMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0, h1, h2, h3, h4, Lev, IsColumnEnd, BoltConfiguration, ColumnStiffenerThickness), PhiEEPShearYielding);
        }

        public override double EEPShearYielding(double Fy, double b, double tp)
        {
            // The shear-yielding resistance factor is passed first, followed by the material and
            // plate values.
            return m_seismicSpecificationChanges.EEPShearYielding(PhiEEPShearYielding, Fy, b, tp);
        }

        public override double GetEEPColumnFlexuralYielding(double Mn)
        {
            // Column flexural yielding reuses PhiEEPShearYielding as its resistance factor.
            return m_seismicSpecificationChanges.EEPColumnFlexuralYielding(PhiEEPShearYielding, Mn);
        }

        public override double GetEEPColumnFlexuralYieldingNominal(double MaterialFy, double SupportSectionBf, double SupportSectionTf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double Lev, double ColumnStiffenerThickness, bool IsColumnEnd, EEPSeismicBoltConfiguration BoltConfiguration)
        {
            // Nominal version: no resistance factor, only Fy, the column yield-line parameter and
            // the support flange thickness.
            return m_seismicSpecificationChanges.EEPColumnFlexuralYieldingNominal(MaterialFy,
                ExtendedEndPlateColumnYieldLineMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0, h1, h2, h3, h4, Lev, IsColumnEnd, BoltConfiguration, ColumnStiffenerThickness), SupportSectionTf);
        }

        public override double GetEEPlateFlexuralYielding(double Mn)
        {
            // End-plate flexural yielding also uses PhiEEPShearYielding as its factor.
            return m_seismicSpecificationChanges.EEPlateFlexuralYielding(PhiEEPShearYielding, Mn);
        }

        public override double GetEEPlateFlexuralYieldingNominal(double MaterialFy, double Width, double Thickness, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, EEPSeismicBoltConfiguration BoltConfiguration, bool Stiffened)
        {
            // Nominal end-plate strength uses the plate yield-line parameter, which depends on
            // whether the plate is stiffened, together with the plate thickness.
            return m_seismicSpecificationChanges.EEPlateFlexuralYieldingNominal(MaterialFy,
                ExtendedEndPlateYieldLineMechanismParameter(Width, SpaH, SpaV, Pfo, Pfi, Lev, h0, h1, h2, h3, h4, BoltConfiguration, Stiffened), Thickness);
        }

        /// <summary>
        /// Computes ratio 3 for both the top and the bottom plate, combines them through
        /// EqMinimumRatioToTransferMoment, and passes the result with the beam's Fu, Zxx, bolt
        /// diameter, flange thickness and depth to the beam-flange failure equation.
        /// </summary>
        public double MomentFailBeamFlange(SectionShapes supportShape, double supportD, double beamD, 
            double beamTf, double beamZxx, double beamFu, 
            double boltDiameter, double topPlateL, double topPlateSpaV, double topPlateLeV, int topPlateNrow, 
            double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, int bottomPlateNrow, 
            double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            // Filtered once and reused for both plates so that top and bottom see the same HSS
            // adjustment.
            double extraWidthForHSSColumns = GetExtraWidthForHSSColumns(supportShape, ExtraWidth);

            double L3 = EqMinimumRatioToTransferMoment.Calc(GetLengthRatio3(supportShape, supportD, topPlateL, topPlateSpaV, topPlateLeV,
                topPlateNrow, S3, LengthBetweenSupports, extraWidthForHSSColumns),
                GetLengthRatio3(supportShape, supportD, bottomPlateL, bottomPlateSpaV,
                    bottomPlateLeV, bottomPlateNrow, S3, LengthBetweenSupports, extraWidthForHSSColumns));

            return EqMomentFailBeamFlange.Calc(beamFu, beamZxx, boltDiameter, beamTf, beamD, L3);
        }

        /// <summary>
        /// Hole-elongation failure combines the nominal tension force of both plates with the
        /// combined ratio 1 of the top and bottom plates, the beam depth and both plate
        /// thicknesses.
        /// </summary>
        public double MomentFailBoltHoles(SectionShapes supportShape, double supportD, double beamD, 
            double beamFu, double beamSetback, double beamTf, 
            double topPlateTp, 
            double topPlateL, double topPlateSpaV, double topPlateLeV, double topPlateFu, int topPlateNrow, 
            double bottomPlateTp, 
            double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, double bottomPlateFu, int bottomPlateNrow, 
            double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            double extraWidthForHSSColumns = GetExtraWidthForHSSColumns(supportShape, ExtraWidth);

            double Tn = GetTn(supportShape, beamFu, beamSetback, beamTf, topPlateTp,
                topPlateL, topPlateSpaV, topPlateLeV, topPlateFu, topPlateNrow, 
                bottomPlateTp, bottomPlateL, bottomPlateSpaV, bottomPlateLeV,
                bottomPlateFu, bottomPlateNrow, S3, extraWidthForHSSColumns);

            double LTF1 = EqMinimumLTF1RatioToTransferMoment.Calc(
                GetLengthRatio1(supportShape, supportD, topPlateL, topPlateSpaV, topPlateLeV, topPlateNrow, S3, LengthBetweenSupports, extraWidthForHSSColumns),
                GetLengthRatio1(supportShape, supportD, bottomPlateL, bottomPlateSpaV, bottomPlateLeV, bottomPlateNrow, S3, LengthBetweenSupports, extraWidthForHSSColumns));

            return EqMomentFailForElongationOfBoltHoles.Calc(Tn, beamD, topPlateTp, bottomPlateTp, LTF1);
        }

        /// <summary>
        /// Bolt-shear failure takes the bolt count from the top plate's row count. The shear
        /// strength per bolt comes from GetBoltFv for the grade and thread condition.
        /// </summary>
        public double MomentFailBolts(BoltGrade boltGrade, BoltThreads boltThreads, double boltArea, 
            SectionShapes supportShape, double supportD, double beamD, 
            double topPlateL, double topPlateSpaV, double topPlateLeV, int topPlateNrow, 
            double bottomPlateL, double bottomPlateSpaV, double bottomPlateLeV, int bottomPlateNrow, 
            double S3, double LengthBetweenSupports, double ExtraWidth)
        {
            double extraWidthForHSSColumns = GetExtraWidthForHSSColumns(supportShape, ExtraWidth);

            double LTF1 = EqMinimumLTF1RatioToTransferMoment.Calc(
                GetLengthRatio1(supportShape, supportD, topPlateL, topPlateSpaV, topPlateLeV, topPlateNrow, S3, LengthBetweenSupports, extraWidthForHSSColumns),
                GetLengthRatio1(supportShape, supportD, bottomPlateL, bottomPlateSpaV, bottomPlateLeV, bottomPlateNrow, S3, LengthBetweenSupports, extraWidthForHSSColumns));

            return EqMomentFailForShearFailureOfBolts.Calc(topPlateNrow, boltArea, GetBoltFv(boltGrade, boltThreads), beamD, LTF1);
        }

        /// <summary>
        /// Checks one plate at a time; callers run it for each plate separately. The net section
        /// uses the nominal hole dimension for the given hole type and slot direction.
        /// </summary>
        public double MomentFailFlangePlate(SectionShapes supportShape, 
            double supportD, double beamD, double boltDiameter, HoleTypes plateHoleType, SlotDirection plateSlotDirection, 
            double plateTp, double plateLength, double plateWidth, double plateSpaV, double plateLeV, double plateFu, int plateNrow, double S3, double LengthBetweenSupports, double ExtraWidth)
        {

            double LTF2 = GetLengthRatio2(supportShape, supportD, plateLength, plateSpaV, plateLeV, plateNrow, S3, LengthBetweenSupports, GetExtraWidthForHSSColumns (supportShape, ExtraWidth));

             return EqMomentFailColumnFaceDueFlangePlateFracture.Calc(plateFu, plateWidth, GetNominalHoleDimension(boltDiameter, plateHoleType, true, plateSlotDirection), plateTp, beamD, LTF2);
        }

        /// <summary>
        /// Values are inch limits converted through GlobalUnitSystem.Length.In into the active unit
        /// system. Bolted plates allow 1.25 in for OMF and IMF and 0.75 in otherwise. Any plate
        /// type other than Bolted takes the second table: 1.5 in and 1.0 in.
        /// </summary>
        public double SeismicMaximumBeamFlangeThickness(ConnectionTypes PlateType, MomentFrameType SeismicLoadingResistingSystem)
        {
            double SeismicMaximumBeamFlangeThickness;
            if (PlateType == ConnectionTypes.Bolted)
            {
                switch (SeismicLoadingResistingSystem)
                {
                    case MomentFrameType.OMF:
                        SeismicMaximumBeamFlangeThickness = 1.25 * GlobalUnitSystem.Length.In;
                        break;
                    case MomentFrameType.IMF:
                        SeismicMaximumBeamFlangeThickness = 1.25 * GlobalUnitSystem.Length.In;
                        break;
                    case MomentFrameType.SMF:
                        SeismicMaximumBeamFlangeThickness = 0.75 * GlobalUnitSystem.Length.In;
                        break;
                    default:
                        SeismicMaximumBeamFlangeThickness = 0.75 * GlobalUnitSystem.Length.In;
                        break;
                }
            }
            else
            {
                switch (SeismicLoadingResistingSystem)
                {
                    case MomentFrameType.OMF:
                        SeismicMaximumBeamFlangeThickness = 1.5 * GlobalUnitSystem.Length.In;
                        break;
                    case MomentFrameType.IMF:
                        SeismicMaximumBeamFlangeThickness = 1.5 * GlobalUnitSystem.Length.In;
                        break;
                    case MomentFrameType.SMF:
                        SeismicMaximumBeamFlangeThickness = 1.0 * GlobalUnitSystem.Length.In;
                        break;
                    default:
                        SeismicMaximumBeamFlangeThickness = 1.0 * GlobalUnitSystem.Length.In;
                        break;
                }
            }
            return SeismicMaximumBeamFlangeThickness;
        }

        /// <summary>
        /// Span-to-depth minimums are 5 for OMF and IMF, and 8 (bolted) or 7 (other plate types)
        /// for SMF. Any frame type not listed keeps the initial 0, so a later minimum check passes
        /// automatically.
        /// </summary>
        public int SeismicMinimumSpanToDepthRatio(ConnectionTypes BeamPlateType, MomentFrameType SeismicLoadingResistingSystem)
        {
            int SeismicMinimumSpanToDepthRatio = 0;
            if (BeamPlateType == ConnectionTypes.Bolted)
            {
                switch (SeismicLoadingResistingSystem)
                {
                    case MomentFrameType.OMF:
                        SeismicMinimumSpanToDepthRatio = 5;
                        break;
                    case MomentFrameType.IMF:
                        SeismicMinimumSpanToDepthRatio = 5;
                        break;
                    case MomentFrameType.SMF:
                        SeismicMinimumSpanToDepthRatio = 8;
                        break;
                }
            }
            else
            {
                switch (SeismicLoadingResistingSystem)
                {
                    case MomentFrameType.OMF:
                        SeismicMinimumSpanToDepthRatio = 5;
                        break;
                    case MomentFrameType.IMF:
                        SeismicMinimumSpanToDepthRatio = 5;
                        break;
                    case MomentFrameType.SMF:
                        SeismicMinimumSpanToDepthRatio = 7;
                        break;
                }
            }
            return SeismicMinimumSpanToDepthRatio;
        }
        
        public double SeismicFlangPlateThickness(double TopFlangePlateWidth, double BottomFlangePlateThickness, double SupportSectionWidth, double BeamSectionD, double TopFlangePlateFy, double Mf, double Cy, ConnectionTypes BeamPlateType, SectionShapes SupportSectionShape)
        {
            // Only rectangular HSS supports replace the plate width with the support width, and
            // only the non-bolted branch reads this value.
            double SeismicFlangPlateThickWidth = TopFlangePlateWidth;
            if (SupportSectionShape == SectionShapes.HSS_RECT)
            {
                SeismicFlangPlateThickWidth = SupportSectionWidth;
            }
            double SeismicFlangPlateThickness;
            if (BeamPlateType == ConnectionTypes.Bolted)
            {
                // This is the smaller root of Fy·b·t·(d - t) = 1.1·Myf. For example, d 18 and
                // Myf/(Fy·b) = 10 give t = 0.5·(18 - √(324 - 44)) ≈ 0.633, and 0.633·17.367 ≈ 11.
                // When the discriminant is negative it is clamped to 0, so t becomes d/2.
                SeismicFlangPlateThickness = 0.5 * (BeamSectionD - Math.Sqrt(Math.Max(0.0, Math.Pow(BeamSectionD, 2.0) - 4.4 * SeismicMyf(Cy, Mf) / (TopFlangePlateFy * TopFlangePlateWidth))));
            }
            else
            {
                // The lever arm adds the bottom plate thickness to the beam depth, taking the top
                // plate as equally thick.
                SeismicFlangPlateThickness = SeismicMyf(Cy, Mf) / (TopFlangePlateFy * SeismicFlangPlateThickWidth * (BeamSectionD + BottomFlangePlateThickness));
            }
            return SeismicFlangPlateThickness;
        }

        public int SeismicMinWeldSize(double Mf, double WeldLength, double FlangePlateWeldFexx)
        {
            // 0.70710678 is 1/√2, which turns the required throat into a fillet leg. The leg is
            // divided by one inch and multiplied by 16 before rounding up, so the result is a
            // count of sixteenths of an inch. A leg of 0.3 in gives 4.8, which rounds up to 5
            // (5/16 in).
            return MathEx.Ceil(Mf / (0.70710678 * WeldLength * 0.6 * FlangePlateWeldFexx) / GlobalUnitSystem.Length.In * 16.0);
        }

        public double SeismicBearing(double boltDiameter, HoleTypes holeType, SlotDirection slotDirection, double leV, double spaV,
            int nRow, int nCol, double tp, double Fu, bool HoleDef)
        {
            // Delegates to the base bearing check with fixed extra arguments 1.0 and false and the
            // PhiOmega factor.
            return Bearing(boltDiameter, holeType, slotDirection, leV, spaV, nRow, nCol, tp, Fu, HoleDef, 1.0, false, PhiOmega);
        }

        #endregion

        #region AISC 341-05 18.3.3 Seismic Provisions for mechanical properties

        /// <summary>
        /// AISC 341-05 Eq 18.3-1.
        /// </summary>
        public double SeismicCy(double diameter, double d, double bf, double tf, 
            double Zxx, double Sxx, 
            ConnectionTypes plateType, HoleTypes holeType, SlotDirection slotDirection, int Ncol, 
            double RBSc, double Fy, double Fu, 
            bool hasDogBone, bool symmetricFlanges)
        {
            // Cy uses the same Cpr and effective modulus as Mpr, so a change to hole or RBS
            // handling moves both values together.
            double Cpr = SeismicPeakConnectionStrengthCpr(Fy, Fu);
            double Ze = GetBeamFlexuralZe(diameter, d, bf, tf, Zxx, RBSc, plateType, holeType, Ncol, slotDirection, symmetricFlanges, hasDogBone);
            return EqCyFactor.Calc(Cpr, Ze, Sxx);
        }

        /// <summary>
        /// AISC 341-05 18.3.3 Eq 18.3-2 Vp is in the member AISCSpecification.Vp.
        /// </summary>
        public double SeismicMf(double Mpr, double Vp, double SupportDepth, double HingeLocationDistance, MomentConnectorTypes ConnectorType)
        {
            // Every connector except the end plate measures the moment arm from the column face:
            // the hinge distance minus half the support depth. A hinge at 30 with a support depth
            // of 14 gives 23. The end-plate case passes the hinge distance unchanged to the
            // changes object.
            return ConnectorType != MomentConnectorTypes.MomentEndPlate ?
                EqProbableMaximumMomentAtFaceColumn.Calc(Mpr, Vp, HingeLocationDistance - SupportDepth / 2.0) :
                m_seismicSpecificationChanges.SeismicMfEEP(Mpr, Vp, HingeLocationDistance);
        }

        /// <summary>
        /// AISC 341-05 18.3.3 Eq 18.3-3. Moment for Extended end plate connections.
        /// </summary>
        public double SeismicFf(double Mpr, double Vp, double supportDepth, double hingeLocationDistace,
            MomentConnectorTypes ConnectorType, double LevelArm)
        {
            // Ff is Mf, computed through the connector-dependent path above, spread over the given
            // lever arm.
            return EqProbableMaximumForceAtFaceColumn.Calc(SeismicMf(Mpr, Vp, supportDepth, hingeLocationDistace, ConnectorType), LevelArm);
        }

        /// <summary>
        /// Computes design strength from AISC 341-05 Eq 18.3-4.
        /// To check with Mp computed directly (Mp: ASD or LRFD)
        /// the variable PhiForDuctileLimitStatesAnalysis must be applied in order to get nominal strength.
        /// </summary>
        public double SeismicMpr(double Fy, double Fu, double Ry,
            double diameter, double d, double bf, double tf, double Zxx, double RBSc,
            ConnectionTypes PlateType, HoleTypes HoleType, int Ncol, SlotDirection VertSlot, bool symmetricFlanges, bool HasDogBone)
        {
            // This overload fixes the ductile-limit factor at 1.0. The overload that takes a frame
            // type uses PhiForDuctileLimitStates instead.
            double BeamFlexuralZe = GetBeamFlexuralZe(diameter, d, bf, tf, Zxx, RBSc, PlateType, HoleType, Ncol, VertSlot, symmetricFlanges, HasDogBone);

            return EqProbableMaximumMomentAtPlasticHinge.Calc(SeismicPeakConnectionStrengthCpr(Fy, Fu), 1.0, Ry, Fy, BeamFlexuralZe);
        }

        /// <summary>
        /// Computes design strength from AISC 341-05 Eq 18.3-4.
        /// To check with Mp computed directly (Mp: ASD or LRFD)
        /// the variable PhiForDuctileLimitStatesAnalysis must be applied in order to get nominal strength.
        /// </summary>
        public double SeismicMpr(MomentFrameType frameType, double Fy, double Fu, double Ry,
            double diameter, double d, double bf, double tf, double Zxx, double RBSc,
            ConnectionTypes PlateType, HoleTypes HoleType, int Ncol, SlotDirection VertSlot, bool symmetricFlanges, bool HasDogBone)
        {
            double BeamFlexuralZe = GetBeamFlexuralZe(diameter, d, bf, tf, Zxx, RBSc, PlateType, HoleType, Ncol, VertSlot, symmetricFlanges, HasDogBone);

            // The frame type sets the ductile-limit factor applied to the otherwise identical Mpr.
            return EqProbableMaximumMomentAtPlasticHinge.Calc(SeismicPeakConnectionStrengthCpr(Fy, Fu), this.PhiForDuctileLimitStates(frameType), Ry, Fy, BeamFlexuralZe);
        }

        /// <summary>
        /// AISC 341-05 Eq 18.3-5
        /// </summary>
        public double SeismicMfForFP(double Mpr, double Vh, double Sh)
        {
            // Takes Mpr, shear and hinge offset directly; no modulus or Cpr is computed here.
            return EqProbableMaximumMomentAtFaceColumnForFP.Calc(Mpr, Vh, Sh);
        }

        /// <summary>
        /// AISC 341-05 Eq 18.3-6
        /// </summary>
        public double SeismicFprForFP(double Mf, double BeamDepth, double PlateThickness)
        {
            return EqSeismicFprForFP.Calc(Mf, BeamDepth, PlateThickness);
        }

        /// <summary>
        /// AISC 341-05 Eq 18.3-7
        /// </summary>
        public double SeismicShForFP(double S1, double s, double n)
        {
            // Sh is derived from S1 (see GetS1), the spacing and the count n.
            return EqSeismicShForFp.Calc(S1, s, n);
        }

        #endregion

        #region AISC 341-05 18.3.4 Seismic Provisions for prequalified connections
        public double SeismicMprforDW(MomentFrameType frameType, double Fy, double Fu, double Ry,
            double d, double tf, double Zxx, double RBSc, bool HasDogBone)
        {
            // Welded beams skip any hole deduction; only the dog-bone choice changes the modulus.
            double BeamFlexuralZe = GetWeldedBeamFlexuralZe(d, tf, Zxx, RBSc, HasDogBone);
            return EqProbableMaximumMomentAtPlasticHinge.Calc(SeismicPeakConnectionStrengthCprforDW(HasDogBone, Fy, Fu), this.PhiForDuctileLimitStates(frameType), Ry, Fy, BeamFlexuralZe);

        }
        private double SeismicPeakConnectionStrengthCprforDW(bool HasDogBone, double Fy, double Fu)
        {
            // Without a dog bone Cpr is fixed at 1.4 instead of being computed from Fy and Fu.
            return HasDogBone ? SeismicPeakConnectionStrengthCpr(Fy, Fu) : 1.4;
        }

        #endregion

        #region AISC 341-05 18.3.4c Seismic Provisions for Suface Discontinuities    EEPTests_AISCSeismicExamples

        /// <summary>
        /// Computes design strength from AISC 341-05 Eq 18.3-4.
        /// To check with Mp computed directly (Mp: ASD or LRFD)
        /// the variable PhiForDuctileLimitStatesAnalysis must be applied in order to get nominal strength.
        /// </summary>
        public double SeismicMprMEP(double Fy, double Fu, double Ry,
            double diameter, double d, double bf, double tf, double Zxx, double RBSc,
            ConnectionTypes PlateType, HoleTypes HoleType, int Ncol, SlotDirection VertSlot, bool symmetricFlanges, bool HasDogBone)
        {
            // End-plate Mpr uses a separate equation that takes no ductile-limit factor.
            double BeamFlexuralZe = GetBeamFlexuralZe(diameter, d, bf, tf, Zxx, RBSc, PlateType, HoleType, Ncol, VertSlot, symmetricFlanges, HasDogBone);
            return EqProbableMaximumMomentAtPlasticHingeEEP.Calc(SeismicPeakConnectionStrengthCpr(Fy, Fu), Ry, Fy, BeamFlexuralZe);
        }

        /// <summary>
        /// AISC 341-05 Eq 18.3-9
        /// </summary>
        public double SeismicMyf(double Cy, double Mf)
        {
            // Myf feeds SeismicFlangPlateThickness in both of its branches.
            return EqYieldMomentMyf.Calc(Cy, Mf);
        }

        /// <summary>
        /// FEMA403 Eq 9.9-11
        /// </summary>
        public double SeismicMpe(double Zb, double Fy, double Ry)
        {
            // The arguments are reordered: Ry goes before Fy when passed to the changes object.
            return m_seismicSpecificationChanges.SeismicMpe(Zb, Ry, Fy);
        }

        /// <summary>
        /// AISC 341-05 Eq 18.3-10. Vp = 2 Mpr/(L - 2 Lh). Check with the nominal Mp strength
        /// </summary>
        public double SeismicVp(double Mpr, double LengthBetweenSupports, double HingeLocationDistance,
            double GravityPlasticHingeShear)
        {
            // The clear span between hinges is clamped at MathEx.ZERO so that overlapping hinges
            // cannot produce a negative length. For example, L 240 and Lh 20 give 200.
            return EqSeismicVp.Calc(Mpr, Math.Max(LengthBetweenSupports - 2.0 * HingeLocationDistance, MathEx.ZERO), GravityPlasticHingeShear);
        }

        /// <summary>
        /// AISC 341-05 Eq 18.3-11.
        /// </summary>
        public double SeismicVp(double Fy, double Fu, double Ry,
            double diameter, double d, double bf, double tf, double Zxx, double RBSc,
            ConnectionTypes PlateType, HoleTypes HoleType, int Ncol, SlotDirection VertSlot, bool symmetricFlanges, bool HasDogBone,
            double LengthBetweenSupports, double HingeLocationDistance, double GravityPlasticHingeShear)
        {
            double Mpr;
            // ReferencesStorage.Enabled is saved and switched off so that the nested Mpr
            // calculation runs with it disabled. The finally block restores the saved value even
            // if SeismicMpr throws.
            bool LoadReferencesContributionCheckingEnabled = ReferencesStorage.Enabled;

            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;
                Mpr = SeismicMpr(Fy, Fu, Ry, diameter, d, bf, tf, Zxx, RBSc, PlateType, HoleType, Ncol, VertSlot, symmetricFlanges, HasDogBone);
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = LoadReferencesContributionCheckingEnabled;
            }

            double L = Math.Max(LengthBetweenSupports - 2.0 * HingeLocationDistance, MathEx.ZERO);
            // Unlike the overload that takes Mpr directly, this one routes Vp through the changes
            // object, so the edition can alter the formula.
            return m_seismicSpecificationChanges.SeismicVp(Mpr, L, GravityPlasticHingeShear);
        }

        public double OppositeSeismicVp(double Fy, double Fu, double Ry,
            double diameter, double d, double bf, double tf, double Zxx, double RBSc,
            ConnectionTypes PlateType, HoleTypes HoleType, int Ncol, SlotDirection VertSlot, bool symmetricFlanges, bool HasDogBone,
            double OppositeLengthBetweenSupports, double OppositeHingeLocationDistance, double OppositeGravityPlasticHingeShear)
        {
            double Mpr;
            // Uses the same save, disable and restore pattern as SeismicVp.
            bool LoadReferencesContributionCheckingEnabled = ReferencesStorage.Enabled;

            try
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = false;
                Mpr = SeismicMpr(Fy, Fu, Ry, diameter, d, bf, tf, Zxx, RBSc, PlateType, HoleType, Ncol, VertSlot, symmetricFlanges, HasDogBone);
            }
            finally
            {
                ConnectionDesignFramework.Design.ReferencesStorage.Enabled = LoadReferencesContributionCheckingEnabled;
            }

            double OppositeL = Math.Max(OppositeLengthBetweenSupports - 2.0 * OppositeHingeLocationDistance, MathEx.ZERO);
            // Mpr is negated for the opposite end and uses that end's own clear length and gravity
            // shear, clamped at zero like the main span.
            return EqSeismicVpLeft.Calc(-Mpr, OppositeL, OppositeGravityPlasticHingeShear);
        }


        public double GetRequiredSCBFTensileStrength(double Fy, double Ry, double GrossArea)
        {
            // Both brace tension demands pass PhiTensionYielding, Ry, Fy and the gross area; the
            // frame type picks the formula.
            return m_seismicSpecificationChanges.RequiredSCBFTensileStrength(PhiTensionYielding, Ry, Fy, GrossArea);
        }

        public double GetRequiredOCBFTensileStrength(double Fy, double Ry, double GrossArea)
        {
            return m_seismicSpecificationChanges.RequiredOCBFTensileStrength(PhiTensionYielding, Ry, Fy, GrossArea);
        }
        public override double GetSCBFRequiredCompressiveStrength(double Fy, double E, double Ry, double GrossArea, double K, double L, double r)
        {
            // Nominal brace strength is gross area times critical stress. The yield stress fed to
            // the buckling curve comes from the changes object's FyForCompression(Ry, Fy), not
            // from Fy directly.
            double BraceNominalCompressiveStrength = GrossArea * CriticalStressBuckling(m_seismicSpecificationChanges.FyForCompression(Ry, Fy), ElasticCriticalStress(E, K, L, r), 1.0);
            return m_seismicSpecificationChanges.SCBFRequiredCompressiveStrength(PhiTensionYielding, Ry, BraceNominalCompressiveStrength, Fy, GrossArea);
        }
        public override double GetCVRCompressiveForceAtBrace(double Fy, double E, double GrossArea, double K, double L, double r)
        {
            // Unlike the SCBF demand, this uses the plain Fy in the buckling curve before handing
            // the strength to the changes object.
            double BraceNominalCompressiveStrength = GrossArea * CriticalStressBuckling(Fy, ElasticCriticalStress(E, K, L, r), 1.0);
            return m_seismicSpecificationChanges.CVRCompressiveForceAtBrace(BraceNominalCompressiveStrength);
        }

        public double BraceTensileRupture (double Rt, double Fu, double Ae)
        {
            // Brace rupture uses PhiCrippling as its factor, applied to Rt, Fu and the effective
            // area.
            return EqBraceTensileRupture.Calc(PhiCrippling, Rt, Fu, Ae);
        }

        /// <summary>
        /// AISC341-05 13.4.2 Substitute Rt for Ry
        /// </summary>
        public double SeismicBlockShear(double Ant, double Agv, double Anv,
            double Ubs, double Fu, double Fy, double Rt, double Ry, int ConnectorNumber)
        {
            // Uses the same argument pattern and factor as the inside and outside block-shear
            // variants above.
            return EqBlockShearRuptureSeismic.Calc(ConnectorNumber, PhiCrippling, Rt, Fu, Anv, Ubs, Ant, Ry, Fy, Agv);
        }

        /// <summary>
        /// AISC 341-05 Chapter 15a Expected strength of plates. Field Bolted connections
        /// </summary>
        public double SeismicBoltedTensileRupture(HoleTypes holeType, SlotDirection vertSlot, double Fu,
            double tp, double boltDiameter, double LengthPlate, int nrow, double ConnectorNumber)
        {
            // Gross area is plate length times thickness; the base class then reduces it for nrow
            // holes of the given type and slot direction.
            double AreaOneBoltedElement = GetGrossArea(LengthPlate, tp);
            double Anet = GetBoltedElementEffectiveNetArea(AreaOneBoltedElement, LengthPlate, boltDiameter, holeType, vertSlot, tp, nrow);
            return EqSeismicBoltedTensileRupture.Calc(PhiOmega, Fu, Anet);
        }

        /// <summary>
        /// AISC341-05 Eq 15a-1
        /// </summary>
        public double SeismicTensileYielding(double Fy, double PlateWidth, double PlateThickness)
        {
            // Yielding uses PhiTensionYielding, while the bolted rupture check above uses
            // PhiOmega.
            return EqSeismicTensileYielding.Calc(PhiTensionYielding, Fy, PlateWidth, PlateThickness);
        }

        /// <summary>
        /// AISC341-05 13.4.2 
        /// </summary>
        public double SeismicBoltShearForFP(double Fnv, double Ab, double BoltDiameter, double BeamTf,
            double BeamFu, double PlateThickness, double PlateFu, int BoltNumber)
        {
            // Combines the bolt count and shear capacity with the beam-flange and plate bearing
            // inputs under PhiOmega.
            return EqSeismicBoltShearForFP.Calc(PhiOmega, BoltNumber, Fnv, Ab, BeamFu, BoltDiameter, BeamTf, PlateFu, PlateThickness);
        }
        #endregion

        #region AISC 341 05 Part 16
        public bool MaxFreeEdgeBucklingCheckApply()
        {
            // The changes object decides whether the free-edge limit below is checked at all.
            return m_seismicSpecificationChanges.MaxFreeEdgeBucklingCheckApply();
        }
        public double GetMaxFreeEdgeBucklingDistance(double Thickness, double E, double Fy)
        {
            // Free-edge limit of 0.75·t·√(E/Fy). For t 0.5, E 29000 and Fy 50 this gives
            // 0.75·0.5·√580 ≈ 9.03.
            return 0.75 * Thickness * Math.Sqrt(E / Fy);
        }

        public double GetMinimumColumnFlangeThicknessWithoutStiffener (double bf, double tf, double Fy, double Ry,  double SupportFy, double SupportRy, MomentFrameType FramingSystem)
        {
            double result;
            // OMF uses only the nominal yield stresses. IMF and SMF also pass both Ry factors. Any
            // other frame type feeds 0 into the final equation, which still runs with bf.
            switch (FramingSystem)
            {
                case MomentFrameType.OMF:
                    result = EqMinColumnFlangeThickness_FrameSystem_OMF.Calc(bf, tf, Fy, SupportFy);
                    break;
                case MomentFrameType.IMF:
                case MomentFrameType.SMF:
                    result = EqMinColumnFlangeThickness_FrameSystem_IMF_SMF.Calc(bf, tf, Fy, Ry, SupportFy, SupportRy);
                    break;
                default:
                    result = 0.0;
                    break;
            }
            return EqMinColumnFlangeThicknessWithoutStiffener.Calc(result, bf);
        }
        #endregion

        #region AISC 341 05 Part 17 
        public double GetSeismicLimitingWidthThicknessStiffenedRatio(BracedFrameType bracedFrameType, SectionShapes SectionShape, double Fy, double E, double SectionArea, double Pu, double Ry)
        {
            // The stiffened-element limit also receives the shear-yielding resistance factor; the
            // unstiffened limit below does not.
            return m_seismicSpecificationChanges.SeismicallyCompactStiffenedFactor(bracedFrameType, SectionShape, Pu, SectionArea, E, Fy, GetPhiShearYielding(), Ry);
        }

        public double GetSeismicLimitingWidthThicknessUnstiffenedRatio(BracedFrameType bracedFrameType, SectionShapes SectionShape, double Fy, double E, double SectionArea, double Pu, double Ry)
        {
            return m_seismicSpecificationChanges.SeismicallyCompactLimitRatio(bracedFrameType, SectionShape, Pu, SectionArea, E, Fy, Ry);
        }

        public double GetBraceSlenderness(double L, double r)
        {
            return EqBraceSlenderness.Calc(L, r);
        }

        public double GetMaxBraceSCBFSlenderness(double E, double Fy)
        {
             // The SCBF limit depends on E and Fy through the changes object; the OCBF limit below
             // takes no inputs.
             return m_seismicSpecificationChanges.MaxBraceSCBFSlenderness(E, Fy);
        }

        public double GetMaxBraceOCBFSlenderness()
        {
            return EqMaxBraceOCBFSlenderness.Calc();
        }

        #endregion

        #region AISC 358-2005 Ch 12 p36 12-3 R2 Part 3 Pre-Qualified Connections
        public double PrequalificationsEEPMaxColumnDepth(double BeamDepth)
        {
            // The maximum column depth depends only on the beam depth and the edition.
            return m_seismicSpecificationChanges.PrequalificationsEEPMaxColumnDepth(BeamDepth);
        }

        public double[,] ParametricLimitationsEEPFourBoltUnstiffened()
        {
            // Limit tables are returned as two-dimensional arrays supplied by the changes object.
            return m_seismicSpecificationChanges.ParametricLimitationsEEPFourBoltUnstiffened();
        }

        public double[,] ParametricLimitationsEEPFourBoltStiffened()
        {
            return m_seismicSpecificationChanges.ParametricLimitationsEEPFourBoltStiffened();
        }

        public double[,] ParametricLimitationsEEPEightBoltStiffened()
        {
            return m_seismicSpecificationChanges.ParametricLimitationsEEPEightBoltStiffened();
        }
        #endregion

        #region FEMA 350 Sections Changes
        public bool ConsiderFEMAProvisionsForFlangePlate()
        {
            // Both flags come straight from the changes object and let callers switch checks on or
            // off.
            return m_seismicSpecificationChanges.ConsiderFEMAProvisionsForFlangePlate();
        }
        public bool ConsiderSupportThicknessCheckForColumnPanelZone()
        {
            return m_seismicSpecificationChanges.ConsiderSupportThicknessCheckForColumnPanelZone();
        }
        #endregion FEMA 350 Sections Changes
    }
}
