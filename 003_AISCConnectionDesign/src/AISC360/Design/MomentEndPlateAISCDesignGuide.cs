/*
 * Checks a bolted moment end-plate connection by having subclasses supply nominal and factored
 * strengths for the end plate, the bolts and the column flange, while this base turns those values
 * into thick-or-thin plate behavior, bolt-row layouts and hinge locations. The constructor fixes
 * the code object, the parameters, the beam, the plate, the bolts and the width option. The Assign
 * methods must run before any read that depends on stiffeners, because bolt configuration, row
 * coordinates and hinge location all read the stiffener flags. Bottom-flange strengths fall back
 * to the top-flange values unless a subclass overrides them. Every public property recomputes its
 * value on each read and caches nothing.
 */
using System;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using AISCConnectionDesign.AISC341.Design;
using ConnectionDesignFramework.Joint;


namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Holds no results of its own: each public property forwards to a protected getter, so a
    /// subclass changes a reported value by overriding the getter behind it.
    /// </summary>
    public abstract class MomentEndPlateAISCDesignGuide
    {
        #region abstract Methods

        /// <summary>
        ///     Nominal strengths (unfactored)
        /// </summary>
        protected abstract MEPConnectionDesignType GetConnectionDesignBehavior();

        /// <summary>
        /// The unfactored strengths feed the thick-or-thin classification below, while the factored
        /// ones further down back the public strength properties.
        /// </summary>
        protected abstract double GetNominalNoPryngBoltTensionRuptureStrengthTopFlange();

        protected abstract double GetNominalEndPlateYieldingStrengthTopFlange();

        protected abstract double GetNominalPryingBoltFractureMomentStrengthTopFlange();

        /// <summary>
        /// Column-flange prying strength is abstract for both flanges, whereas the end-plate
        /// bottom-flange strengths default to their top-flange counterparts.
        /// </summary>
        protected abstract double GetNominalPryingBoltFractureMomentStrengthColumnTopFlange();
        protected abstract double GetNominalPryingBoltFractureMomentStrengthColumnBottomFlange();

        protected abstract double GetNominalColumnFlangeYieldingStrengthTopFlange();

        protected abstract double GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange();

        protected abstract double GetNominalColumnFlangeYieldingStrengthBottomFlange();

        protected abstract double GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange();

        /// <summary>
        ///     Design strengths (factored)
        /// </summary>
        protected abstract double GetNoPryngBoltTensionRuptureStrengthTopFlange();

        /// <summary>
        /// The bottom-flange design strengths are not abstract; their defaults read these
        /// top-flange values back through the public properties.
        /// </summary>
        protected abstract double GetEndPlateYieldingStrengthTopFlange();

        protected abstract double GetPryingBoltFractureMomentStrengthTopFlange();

        protected abstract double GetPryingBoltFractureMomentStrengthColumnTopFlange();

        /// <summary>
        ///     The minimum required flange thickness (tfc,req) is determined using
        ///     Equations 2-31a and 2-31b, where the value of RuÂ should be taken
        ///     as the required flange strength associated with each design load
        ///     combination.
        ///
        ///     The strength design method consists of summing Rn values on the left side of the equation (see
        ///     2-31a and b) and choosing member sizes so that the summation is equal to or greater than value RuÂ on
        ///     the right. As indicated previously, Ru includes Hf when a compressive force is applied to the flange.
        ///
        /// </summary>
        protected abstract double GetColumnFlangeMinimumRequiredThickness(double RequiredMoment);

        /// <summary>
        /// Column-side design strengths must be supplied separately for the top and bottom flanges,
        /// since this base has no bottom-to-top fallback for them.
        /// </summary>
        protected abstract double GetColumnFlangeYieldingStrengthTopFlange();

        protected abstract double GetRightUnreinforcedColumnFlexuralYieldingTopFlange();

        protected abstract double GetColumnFlangeYieldingStrengthBottomFlange();

        protected abstract double GetRightUnreinforcedColumnFlexuralYieldingBottomFlange();


        #endregion

        #region Fields

        /// <summary>
        /// Decides the thick-or-thin split and supplies the stiffened and unstiffened
        /// hinge-location formulas.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;

        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Beam depth, flange thicknesses and flange widths feed the row coordinates, the plate
        /// width and the hinge location.
        /// </summary>
        private RBeamIInfo m_beamDesignInfo;

        private REndPlateInfo m_momentEndPlate;

        /// <summary>
        /// Supplies the row counts per bolt group, the distances to the flanges, the vertical and
        /// horizontal spacing and the column count.
        /// </summary>
        private RBoltsISectionInfo m_boltsDesignInfo;

        private readonly ExtendedPlateConfiguration m_endPlateType;

        /// <summary>
        /// When true, the plate width used in checks is capped at the widest beam flange plus one
        /// inch.
        /// </summary>
        private readonly Boolean m_considerEffectiveWidth;

        /// <summary>
        /// Stays false until AssignBeamTopStiffener runs, and no member here sets it back to false.
        /// </summary>
        private Boolean m_includeBeamTopStiffener;

        private Boolean m_iIncludeBeamBottomStiffener;

        /// <summary>
        /// One geometry serves both beam stiffeners; when both are assigned it holds the top one,
        /// whatever the call order.
        /// </summary>
        private RCroppedTriangleGeometryInfo FBeamStiffener;

        /// <summary>
        /// Stays false until AssignTransverseStiffener runs, and the location and thickness below
        /// keep their default values until then.
        /// </summary>
        private Boolean m_isColumnStiffened;

        private TransverseStiffenerLocation FTransverseStiffenerLocation;

        private Double FTransverseStiffenerThickness;

        #endregion

        #region Utilities Methods

        /// <summary>
        /// Compares only neighbouring entries, so it relies on the rows being listed in order from
        /// top to bottom, as both coordinate builders do. For rows at 25, 22, 15 and 12 the gaps
        /// are 3, 7 and 3, so it returns 3. A single row returns 0, and an empty array would fail
        /// at the first index.
        /// </summary>
        private double GetMinimumSeparation(double[] RowsY)
        {
            if (RowsY.Length == 1)
            {
                return 0.0;
            }
            else
            {
                double MinSeparation = Math.Abs(RowsY[0] - RowsY[1]);

                for (int i = 2; i < RowsY.Length; i++)
                {
                    MinSeparation = Math.Min(MinSeparation, Math.Abs(RowsY[i-1] - RowsY[i]));
                }

                return MinSeparation;
            }
        }

        /// <summary>
        /// With no recognised configuration the builder returns one row at 0, so the result is 0.
        /// </summary>
        private double GetMinimumBoltVerticalSeparationAtTopFlange()
        {
            Double[] TopFlangeRowsY;

            CalculateTopFlangeBoltRowCoordinateY(out TopFlangeRowsY);

            return GetMinimumSeparation(TopFlangeRowsY);
        }

        private double GetMinimumBoltVerticalSeparationAtBottomFlange()
        {
            Double[] BottomFlangeRowsY;

            CalculateBottomFlangeBoltRowCoordinateY(out BottomFlangeRowsY);

            return GetMinimumSeparation(BottomFlangeRowsY);
        }

        /// <summary>
        /// Pairs the end-plate nominal strengths with the gamma factor for the top side, and the
        /// base classification then decides thick or thin from the plate and no-prying values
        /// alone.
        /// </summary>
        private MEPBehavior GetEndPlateBehaviorAtTopFlange()
        {
            return GetPlateElementBehavior(GetNominalNoPryngBoltTensionRuptureStrengthTopFlange(),
                                           GetNominalEndPlateYieldingStrengthTopFlange(),
                                           GetNominalPryingBoltFractureMomentStrengthTopFlange(),
                                           GetGammaR(TopFlangeHasFlushConfiguration()));
        }


        private MEPBehavior GetEndPlateBehaviorAtBottomFlange()
        {
            return GetPlateElementBehavior(GetNominalNoPryngBoltTensionRuptureStrengthBottomFlange(),
                                           GetNominalEndPlateYieldingStrengthBottomFlange(),
                                           GetNominalPryingBoltFractureMomentStrengthBottomFlange(),
                                           GetGammaR(BottomFlangeHasFlushConfiguration()));
        }

        /// <summary>
        /// The column flange uses the same no-prying bolt strength as the end plate, but swaps in
        /// the column-flange yielding and prying strengths.
        /// </summary>
        private MEPBehavior GetColumnFlangeBehaviorAtBeamTopFlange()
        {
            return GetPlateElementBehavior(GetNominalNoPryngBoltTensionRuptureStrengthTopFlange(),
                                           GetNominalColumnFlangeYieldingStrengthTopFlange(),
                                           GetNominalPryingBoltFractureMomentStrengthColumnTopFlange(),
                                           GetGammaR(TopFlangeHasFlushConfiguration()));
        }

        private MEPBehavior GetColumnFlangeBehaviorAtBeamBottomFlange()
        {
            return GetPlateElementBehavior(GetNominalNoPryngBoltTensionRuptureStrengthBottomFlange(),
                                           GetNominalColumnFlangeYieldingStrengthBottomFlange(),
                                           GetNominalPryingBoltFractureMomentStrengthColumnBottomFlange(),
                                           GetGammaR(BottomFlangeHasFlushConfiguration()));
        }

        #endregion

        #region virtual Methods

        /// <summary>
        /// Counts the outer and inner groups together; this total alone chooses the bolt
        /// configuration in ExtendedPlateBoltConfiguration. Unlike the bottom-flange count, it
        /// cannot be overridden.
        /// </summary>
        protected int GetNumberOfBoltsRowsTopFlange()
        {
            return m_boltsDesignInfo.OuterTopBoltGroupInfo.RowCount + m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount;
        }

        protected virtual int GetNumberOfBoltsRowsBottomFlange()
        {
            return m_boltsDesignInfo.OuterBottomBoltGroupInfo.RowCount + m_boltsDesignInfo.InnerBottomBoltGroupInfo.RowCount;
        }

        /// <summary>
        ///     Returns the plate width that is taken as min(flangw_width + 1", 2Leh + s).
        ///
        ///     Or in case of non considereffectiveWidth:   2Leh + s
        /// </summary>
        protected double GetModifiedPlateWidth()
        {
            // With a widest flange of 8 in this gives 9 in.
            double BColumnFlange = m_beamDesignInfo.maxbf + 1.0 * GlobalUnitSystem.Length.In;
            // With Leh of 1.5 in and a horizontal spacing of 5.5 in this gives 8.5 in, so with the
            // effective-width option the minimum of 9 and 8.5 returns 8.5 in.
            double BPlate = 2.0 * m_momentEndPlate.BoltHoleInfo.Leh + m_boltsDesignInfo.HorizontalSpacing;

            if (m_considerEffectiveWidth)
            {
                return Math.Min(BColumnFlange, BPlate);
            }
            else
            {
                return BPlate;
            }
        }

        /// <summary>
        /// Call only after a beam stiffener has been assigned; until then FBeamStiffener is unset.
        /// </summary>
        protected double GetBeamStiffenerLength()
        {
            return FBeamStiffener.Length;
        }

        /// <summary>
        ///     Must be set fo proper Extension bolt configuration
        ///
        ///  for non iseismic connections the TopFlangeRowsY array has dimension 1
        ///  and the value 0
        /// </summary>
        protected virtual void CalculateTopFlangeBoltRowCoordinateY(out double[] TopFlangeRowsY)
        {
            // Coordinates are measured upward from the outer face of the beam bottom flange, so
            // outer rows sit above the depth d and inner rows sit below the inside face of the top
            // flange.
            switch (ExtendedPlateBoltConfiguration())
            {
                case EPSeismicBoltConfiguration.Bolts4E:
                case EPSeismicBoltConfiguration.Bolts4ES:
                    TopFlangeRowsY = new double[2];

                    // With d of 18, an outer distance of 2, tftop of 0.75 and an inner distance of
                    // 2, the rows fall at 20 and 15.25, which are 4.75 apart.
                    TopFlangeRowsY[0] = m_beamDesignInfo.d + m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange;

                    TopFlangeRowsY[1] = m_beamDesignInfo.d - m_beamDesignInfo.tftop - m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange;


                    break;
                // Each group gains a second row one vertical spacing further from the flange, and
                // the array keeps a descending order so that GetMinimumSeparation compares only
                // adjacent rows.
                case EPSeismicBoltConfiguration.Bolts8ES:
                    TopFlangeRowsY = new double[4];

                    TopFlangeRowsY[0] = m_beamDesignInfo.d
                                      + m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange
                                      + m_boltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing;

                    TopFlangeRowsY[1] = m_beamDesignInfo.d
                                      + m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange;


                    TopFlangeRowsY[2] = m_beamDesignInfo.d
                                      - m_beamDesignInfo.tftop
                                      - m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange;

                    TopFlangeRowsY[3] = m_beamDesignInfo.d
                                      - m_beamDesignInfo.tftop
                                      - m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange
                                      - m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing;

                    break;
                // One row at 0 makes the minimum separation 0 rather than failing on a second
                // index.
                case EPSeismicBoltConfiguration.None:
                default:
                    TopFlangeRowsY = new double[1];
                    TopFlangeRowsY[0] = 0.0;
                    break;
            }
        }

        /// <summary>
        /// Uses the same origin as the top builder, so inner rows sit above the bottom flange
        /// thickness and outer rows go negative below the beam.
        /// </summary>
        protected virtual void CalculateBottomFlangeBoltRowCoordinateY( out double[] BottomFlangeRowsY)
        {
            switch (ExtendedPlateBoltConfiguration())
            {
                case EPSeismicBoltConfiguration.Bolts4E:
                case EPSeismicBoltConfiguration.Bolts4ES:
                    BottomFlangeRowsY = new double[2];

                    BottomFlangeRowsY[0] = m_beamDesignInfo.tfbot + m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange;

                    BottomFlangeRowsY[1] = -m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange;


                    break;
                case EPSeismicBoltConfiguration.Bolts8ES:
                    BottomFlangeRowsY = new double[4];

                    // With tfbot of 0.75, an inner distance of 2, an outer distance of 2 and a
                    // spacing of 3.5 in each group, the rows fall at 6.25, 2.75, -2 and -5.5.
                    BottomFlangeRowsY[0] = m_beamDesignInfo.tfbot
                                         + m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange
                                         + m_boltsDesignInfo.InnerBottomBoltGroupInfo.VerticalSpacing;

                    BottomFlangeRowsY[1] = m_beamDesignInfo.tfbot
                                         + m_boltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange;


                    BottomFlangeRowsY[2] = -m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange;

                    BottomFlangeRowsY[3] = -m_boltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange
                                         - m_boltsDesignInfo.OuterBottomBoltGroupInfo.VerticalSpacing;

                    break;
                case EPSeismicBoltConfiguration.None:
                default:
                    BottomFlangeRowsY = new double[1];
                    BottomFlangeRowsY[0] = 0.0;
                    break;
            }
        }

        /// <summary>
        /// Returns 0 in the base, and the base GetPlateElementBehavior ignores this value anyway,
        /// so it takes effect only in a subclass that overrides both.
        /// </summary>
        protected virtual double GetGammaR(Boolean HasFlushConfiguration)
        {
            return 0.0;
        }

        protected virtual Boolean TopFlangeHasFlushConfiguration()
        {
            return false;
        }

        protected virtual Boolean BottomFlangeHasFlushConfiguration()
        {
            return false;
        }

        /// <summary>
        /// Both spacing-check flags are true unless a subclass opts out.
        /// </summary>
        protected virtual Boolean IsTopBoltVerticalSpacingValidToCheck()
        {
            return true;
        }

        protected virtual Boolean IsBottomBoltVerticalSpacingValidToCheck()
        {
            return true;
        }

        protected ExtendedPlateConfiguration GetEndPlateType()
        {
            return m_endPlateType;
        }

        protected Boolean IsColumnStiffened()
        {
            return m_isColumnStiffened;
        }

        protected TransverseStiffenerLocation GetTransverseStiffenerLocation()
        {
            return FTransverseStiffenerLocation;
        }

        protected Double GetTransverseStiffenerThickness()
        {
            return FTransverseStiffenerThickness;
        }

        protected bool GetUseSnugTightBolts()
        {
            return m_designParameters.SnugTightBolts;
        }

        protected bool IsColumnEnd()
        {
            return m_designParameters.IsColumnEnd;
        }

        /// <summary>
        /// The bottom-flange defaults assume a symmetric connection; override them when the bottom
        /// side differs in bolts or plate.
        /// </summary>
        protected virtual double GetNominalNoPryngBoltTensionRuptureStrengthBottomFlange()
        {
            return GetNominalNoPryngBoltTensionRuptureStrengthTopFlange();
        }

        protected virtual double GetNominalEndPlateYieldingStrengthBottomFlange()
        {
            return GetNominalEndPlateYieldingStrengthTopFlange();
        }

        protected virtual double GetNominalPryingBoltFractureMomentStrengthBottomFlange()
        {
            return GetNominalPryingBoltFractureMomentStrengthTopFlange();
        }

        /// <summary>
        /// Reads the top-flange design value through its public property, which calls the abstract
        /// getter again on every read.
        /// </summary>
        protected virtual double GetNoPryngBoltTensionRuptureStrengthBottomFlange()
        {
            return NoPryngBoltTensionRuptureStrengthTopFlange;
        }

        protected virtual double GetEndPlateYieldingStrengthBottomFlange()
        {
            return EndPlateYieldingStrengthTopFlange;
        }

        protected virtual double GetPryingBoltFractureMomentStrengthBottomFlange()
        {
            return PryingBoltFractureMomentStrengthTopFlange;
        }

        protected virtual double GetPryingBoltFractureMomentStrengthColumnBottomFlange()
        {
            return PryingBoltFractureMomentStrengthColumnTopFlange;
        }

        /// <summary>
        /// Returns thick when the design code's comparison of plate bending strength with no-prying
        /// bolt strength is true, and thin otherwise. The prying strength and GammaR arguments are
        /// accepted for overrides but are not used here.
        /// </summary>
        protected virtual MEPBehavior GetPlateElementBehavior(Double BoltsNoPryingStrength,
                                                              Double PlateBendingStrength,
                                                              Double BoltsPryingStrength,
                                                              Double GammaR)
        {
            if (m_designCode.EEPThickOrThinBehavior(PlateBendingStrength, BoltsNoPryingStrength))
            {
                return MEPBehavior.ThickControledByNoPryingBoltRupture;
            }
            else
            {
                return MEPBehavior.ThinControledByPlateYielding;
            }
        }


        #endregion

        #region protected methods

        protected Boolean GetIncludeBeamTopStiffener()
        {
            return m_includeBeamTopStiffener;
        }

        protected Boolean GetIncludeBeamBottomStiffener()
        {
            return m_iIncludeBeamBottomStiffener;

        }

        /// <summary>
        /// Needs both flags; a connection with only one beam stiffener counts as unstiffened for
        /// the hinge location and the configuration.
        /// </summary>
        protected Boolean GetIncludeBothBeamStiffeners()
        {
            return (m_includeBeamTopStiffener && m_iIncludeBeamBottomStiffener);
        }

        /// <summary>
        /// With both stiffeners the hinge comes from the stiffener length and plate thickness.
        /// Otherwise it uses beam depth and the mean flange width, so flanges of 8 and 10 pass 9.
        /// </summary>
        protected Double GetHingeLocation()
        {
            if (GetIncludeBothBeamStiffeners())
            {
                return m_designCode.ExtendedEndPlateStiffenedHingeLocation(FBeamStiffener.Length, m_momentEndPlate.Thickness);
            }
            else
            {
                return m_designCode.ExtendedEndPlateUnstiffenedHingeLocation(m_beamDesignInfo.d, 
                                                                            (m_beamDesignInfo.bftop + m_beamDesignInfo.bfbot) / 2);
            }
        }

        /// <summary>
        /// Accepts groups of 0, 1 or 2 rows; three or more rows make the step invalid.
        /// </summary>
        protected virtual Boolean GetValidStepForOuterTopBolts()
        {
            return (m_boltsDesignInfo.OuterTopBoltGroupInfo.RowCount < 3);
        }

        protected virtual Boolean GetValidStepForInnerTopBolts()
        {
            return (m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount < 3);
        }

        protected virtual Boolean GetValidStepForOuterBottomBolts()
        {
            return (m_boltsDesignInfo.OuterBottomBoltGroupInfo.RowCount < 3);
        }

        protected virtual Boolean GetValidStepForInnerBottomBolts()
        {
            return (m_boltsDesignInfo.InnerBottomBoltGroupInfo.RowCount < 3);
        }

        /// <summary>
        /// Null means the base imposes no seismic prequalification requirements.
        /// </summary>
        protected virtual TSeismicPrequalifications GetSeismicPrequalificationRequirements()
        {
            return null;
        }

        protected virtual Boolean IsReversibleMomentCalculatedBySeismicCodeRequired()
        {
            return false;
        }

        #endregion

        #region constructor

        /// <summary>
        /// Both beam-stiffener flags and the column-stiffener flag start false, and FBeamStiffener
        /// stays unset until one of the Assign methods runs.
        /// </summary>
        public MomentEndPlateAISCDesignGuide(TDesignCodeAISC DesignCodeAISC,
                                                                DesignParametersAISC DesignParameters,
                                                                RBeamIInfo BeamDesignInfo,
                                                                REndPlateInfo MomentEndPlate,
                                                                ExtendedPlateConfiguration EndPlateType,
                                                                RBoltsISectionInfo BoltsInfo,
                                                                Boolean ConsiderEffectiveWidth)
        {
            m_designCode = DesignCodeAISC;

            m_designParameters = DesignParameters;

            m_boltsDesignInfo = BoltsInfo;

            m_beamDesignInfo = BeamDesignInfo;

            m_momentEndPlate = MomentEndPlate;

            m_endPlateType = EndPlateType;

            m_includeBeamTopStiffener = false;

            m_iIncludeBeamBottomStiffener = false;

            m_isColumnStiffened = false;

            m_considerEffectiveWidth = ConsiderEffectiveWidth;
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// virtual method for clculating the column face moment
        /// TW connection design can pass only moment at beam end
        /// IW and EW can pass base moment. One need to override the method in order to calculate column face moment
        /// </summary>
        public virtual Double ColumnFaceMoment(Double BaseMoment)
        {
            // Passes the moment through unchanged, which treats the base moment as already acting
            // at the column face.
            return BaseMoment;
        }

        /// <summary>
        /// virtual method for clculating the beam shear
        /// TW connection design can pass only beam shear at beam end
        /// IW and EW can pass base shear. One need to override the method in order to calculate beam shear at beam end
        /// </summary>
        public virtual Double BeamShearForce(Double BaseShear)
        {
            return BaseShear;
        }

        /// <summary>
        ///     The minimum required flange thickness (tfc,req) is determined using
        ///     Equations 2-31a and 2-31b, where the value of RuÂ should be taken
        ///     as the required flange strength associated with each design load
        ///     combination.
        ///
        ///     The strength design method consists of summing Rn values on the left side of the equation (see
        ///     2-31a and b) and choosing member sizes so that the summation is equal to or greater than value RuÂ on
        ///     the right. As indicated previously, Ru includes Hf when a compressive force is applied to the flange.
        ///
        /// </summary>
        public double ColumnFlangeMinimumRequiredThickness(double RequiredMoment)
        {
            return GetColumnFlangeMinimumRequiredThickness(RequiredMoment);
        }

        /// <summary>
        /// Always overwrites the stored geometry, so a top stiffener replaces any bottom geometry
        /// stored earlier.
        /// </summary>
        public void AssignBeamTopStiffener(RCroppedTriangleGeometryInfo BeamStiffener)
        {
            m_includeBeamTopStiffener = true;

            FBeamStiffener = BeamStiffener;
        }

        /// <summary>
        /// Stores the geometry only when no top stiffener has been assigned, so the top geometry is
        /// kept whichever of the two calls comes first.
        /// </summary>
        public void AssignBeamBottomStiffener(RCroppedTriangleGeometryInfo BeamStiffener)
        {
            m_iIncludeBeamBottomStiffener = true;

            if (!m_includeBeamTopStiffener)
            {
                FBeamStiffener = BeamStiffener;
            }
        }

        /// <summary>
        /// The web gusset, haunch and row-count hooks do nothing in the base and exist for
        /// subclasses to override.
        /// </summary>
        public virtual void AssignBeamWebTopGussetPlate(RWebGussetPlateData GussetPlate)
        {
            
        }

        public virtual void AssignBeamWebBottomGussetPlate(RWebGussetPlateData GussetPlate)
        {
           
        }

        public virtual void AssignBeamHaunchInfo(RHaunchInfo HaunchInfo)
        {

        }

        /// <summary>
        /// Sets the stiffened flag together with location and thickness; no member here clears them
        /// again.
        /// </summary>
        public void AssignTransverseStiffener(TransverseStiffenerLocation StiffenerLocation, Double StiffenerThickness)
        {
            m_isColumnStiffened = true;

            FTransverseStiffenerLocation = StiffenerLocation;

            FTransverseStiffenerThickness = StiffenerThickness;
        }

        public virtual void SetNrowNumberOuterTop(int Value) { }

        public virtual void SetNrowNumberInnerTop(int Value) { }

        public virtual void SetNrowNumberOuterBottom(int Value) { }

        public virtual void SetNrowNumberInnerBottom(int Value) { }

        public virtual void SetNrowNumberInnerHaunch(int Value) { }

        #endregion

        #region Properties

        public ExtendedPlateConfiguration EndPlateType
        {
            get { return m_endPlateType; }
        }

        /// <summary>
        /// Each of the properties below calls its getter on every read, so the results follow the
        /// current stiffener assignments and any subclass override.
        /// </summary>
        public TSeismicPrequalifications SeismicPrequalificationRequirements
        {
            get { return GetSeismicPrequalificationRequirements(); }
        }

        public Boolean ReversibleMomentCalculatedBySeismicCodeRequired
        {
            get { return IsReversibleMomentCalculatedBySeismicCodeRequired(); }
        }

        public Double NoPryngBoltTensionRuptureStrengthTopFlange
        {
            get { return GetNoPryngBoltTensionRuptureStrengthTopFlange(); }
        }

        public Double EndPlateYieldingStrengthTopFlange
        {
            get { return GetEndPlateYieldingStrengthTopFlange(); }
        }

        public Double PryingBoltFractureMomentStrengthTopFlange
        {
            get { return GetPryingBoltFractureMomentStrengthTopFlange(); }
        }

        public Double NoPryngBoltTensionRuptureStrengthBottomFlange
        {
            get { return GetNoPryngBoltTensionRuptureStrengthBottomFlange(); }
        }

        public Double EndPlateYieldingStrengthBottomFlange
        {
            get { return GetEndPlateYieldingStrengthBottomFlange(); }
        }

        public Double PryingBoltFractureMomentStrengthBottomFlange
        {
            get { return GetPryingBoltFractureMomentStrengthBottomFlange(); }
        }

        public Double ColumnFlangeYieldingStrengthTopFlange
        {
            get { return GetColumnFlangeYieldingStrengthTopFlange(); }
        }

        public Double PryingBoltFractureMomentStrengthColumnTopFlange
        {
            get { return GetPryingBoltFractureMomentStrengthColumnTopFlange(); }
        }

        public Double PryingBoltFractureMomentStrengthColumnBottomFlange
        {
            get { return GetPryingBoltFractureMomentStrengthColumnBottomFlange(); }
        }

        public Double RightUnreinforcedColumnFlexuralYieldingTopFlange
        {
            get { return GetRightUnreinforcedColumnFlexuralYieldingTopFlange(); }
        }

        public Double ColumnFlangeYieldingStrengthBottomFlange
        {
            get { return GetColumnFlangeYieldingStrengthBottomFlange(); }
        }

        public Double RightUnreinforcedColumnFlexuralYieldingBottomFlange
        {
            get { return GetRightUnreinforcedColumnFlexuralYieldingBottomFlange(); }
        }

        /// <summary>
        /// Classifies using the nominal, not factored, strengths.
        /// </summary>
        public MEPBehavior EndPlateBehaviorAtTopFlange
        {
            get { return GetEndPlateBehaviorAtTopFlange(); }
        }

        public MEPBehavior EndPlateBehaviorAtBottomFlange
        {
            get { return GetEndPlateBehaviorAtBottomFlange(); }
        }

        public MEPBehavior ColumnFlangeBehaviorAtBeamTopFlange
        {
            get { return GetColumnFlangeBehaviorAtBeamTopFlange(); }
        }

        public MEPBehavior ColumnFlangeBehaviorAtBeamBottomFlange
        {
            get { return GetColumnFlangeBehaviorAtBeamBottomFlange(); }
        }

        /// <summary>
        /// Looks only at the top-flange row count: two rows give 4ES when both beam stiffeners are
        /// assigned and 4E otherwise, four rows give 8ES, and any other count gives None. For
        /// example, two rows with only a top stiffener give 4E.
        /// </summary>
        public virtual EPSeismicBoltConfiguration ExtendedPlateBoltConfiguration()
        {
            if (NumberOfBoltsRowsTopFlange == 2)
            {
                if (GetIncludeBothBeamStiffeners())
                {
                    return EPSeismicBoltConfiguration.Bolts4ES;
                }
                else
                {
                    return EPSeismicBoltConfiguration.Bolts4E;
                }
            } else if (NumberOfBoltsRowsTopFlange == 4)
            {
                return EPSeismicBoltConfiguration.Bolts8ES;
            } else
            {
                return EPSeismicBoltConfiguration.None;
            }
        }

        public double HingeLocation
        {
            get { return GetHingeLocation(); }
        }

        public double MinimumBoltVerticalSeparationAtTopFlange
        {
            get { return GetMinimumBoltVerticalSeparationAtTopFlange(); }
        }

        public double MinimumBoltVerticalSeparationAtBottomFlange
        {
            get { return GetMinimumBoltVerticalSeparationAtBottomFlange(); }
        }

        public MEPConnectionDesignType ConnectionDesignBehavior
        {
            get { return GetConnectionDesignBehavior(); }
        }

        public int NumberOfBoltsRowsTopFlange
        {
            get { return GetNumberOfBoltsRowsTopFlange(); }
        }

        public int NumberOfBoltsRowsBottomFlange
        {
            get { return GetNumberOfBoltsRowsBottomFlange(); }
        }

        /// <summary>
        /// Null until a beam stiffener has been assigned.
        /// </summary>
        public RCroppedTriangleGeometryInfo BeamStiffenerGeometry
        {
            get { return FBeamStiffener; }
        }

        /// <summary>
        /// True with either stiffener, whereas the hinge location and the configuration need both.
        /// </summary>
        public Boolean HasAnyBeamStiffeners()
        {
            return m_iIncludeBeamBottomStiffener || m_includeBeamTopStiffener;
        }

        public Boolean TopBoltVerticalSpacingValidToCheck
        {
            get { return IsTopBoltVerticalSpacingValidToCheck(); }
        }

        public Boolean BottomBoltVerticalSpacingValidToCheck
        {
            get { return IsBottomBoltVerticalSpacingValidToCheck(); }
        }

        public Boolean ValidStepForOuterTopBolts
        {
            get { return GetValidStepForOuterTopBolts(); }
        }

        public Boolean ValidStepForInnerTopBolts
        {
            get { return GetValidStepForInnerTopBolts(); }
        }

        public Boolean ValidStepForOuterBottomBolts
        {
            get { return GetValidStepForOuterBottomBolts(); }
        }

        public Boolean ValidStepForInnerBottomBolts
        {
            get { return GetValidStepForInnerBottomBolts(); }
        }
        #endregion

        #region Virtual Methods

        public virtual void ReportSeismicPrequalificationRequirements()
        {
           
        }

        #endregion

        /// <summary>
        /// True only when the bolt group reports exactly four columns.
        /// </summary>
        public bool HasFourColumnsOfBolts
        {
            get { return m_boltsDesignInfo.NrCols == 4; }
        }
    }
}
