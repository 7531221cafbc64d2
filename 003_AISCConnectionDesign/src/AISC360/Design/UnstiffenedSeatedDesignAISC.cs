/*
 * Sizes and reports an unstiffened seated beam connection with a seat angle and a top angle. Every
 * capacity is measured against the reaction from mLoads.Rup, and the support leg of the seat is
 * handled as either bolted or welded. Optimize first fixes the seat length for a welded seat. It
 * then sets up the sizing of the angle section, the bolt rows and columns for a bolted seat, and
 * the weld for a welded seat, each against a set of capacity callbacks, and finally runs the
 * optimizer, which changes the shared connector through getters and setters. Report writes a
 * design code header and passes this object to a DesignTemplate as the IDesignReport that supplies
 * the geometry, capacity and warning sections. The same Report* capacity methods serve both the
 * written report and the optimizer's capacity sets.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;

using General.Core;

using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements.Design;
using AISCConnectionDesign.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Warnings;

namespace AISCConnectionDesign.AISC360.Design
{
    public partial class UnstiffenedSeatedDesignAISC : IDesign, IDesignReport
    {
        #region Campos
        /// <summary>
        /// This connector geometry is read by every check. The optimization setters write to it:
        /// SeatAngleSection, SeatAngleLength, and the support leg nrow and ncol.
        /// </summary>
        private readonly TUnstiffenedSeatedConnector                   mConnector;
        private readonly TDesignCodeAISC                               mDesignCode;
        /// <summary>
        /// Rup is the required reaction that is compared with each capacity. Its absolute value
        /// also sets the bearing length.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsAISC    mLoads;
        private readonly ConnectionDesigner                            mDesigner;
        private readonly SteelFrameConnectionOptimizer                 mOptimizer;
        private readonly DesignParametersAISC                          mDesignParameters;
        #endregion

        #region Report
        // Connector Capacities

        protected RCapacity ReportSeatAngleFlexuralYielding()
        {
            // The demand here is GetSeatAngleRup, not mLoads.Rup. So when the flexural
            // eccentricity is negative, the reported demand is 0 while the capacity is null.
            return mDesigner.ReportCapacity(GetSeatAngleFlexuralYielding, GetSeatAngleRup, 116, mConnector.Location);
        }

        protected RCapacity ReportBeamWebCrippling()
        {
            return mDesigner.ReportCapacity(GetBeamWebCrippling, mLoads.Rup, 55, mConnector.Location);
        }

        protected RCapacity ReportBeamLocalWebYielding()
        {
            return mDesigner.ReportCapacity(GetBeamLocalWebYielding, mLoads.Rup, 288, mConnector.Location);
        }

        protected RCapacity ReportSeatAngleShearYielding ()
        {
            return mDesigner.ReportCapacity(GetSeatAngleShearYielding, mLoads.Rup, 154, mConnector.Location);
        }

        protected RCapacity ReportSupportSeatAngleWeldCapacity()
        {
            // A null result leaves this check out of the report and out of any capacity set. The
            // support-welded and support-bolted checks below use the same rule.
            if (!mConnector.IsSupportSideWelded()) return null;
            return mDesigner.ReportCapacity(GetSupportSeatAngleWeldCapacity, mLoads.Rup, 162, mConnector.Location);
        }

        protected RCapacity ReportSupportShearResistance()
        {
            if (!mConnector.IsSupportSideWelded()) return null;
            return mDesigner.ReportCapacity(GetSupportShearResistance, mLoads.Rup, 262, mConnector.Location);
        }

        protected RCapacity ReportSeatPlateBoltCapacity()
        {
            if (!mConnector.IsSupportSideBolted()) return null;
            return mDesigner.ReportCapacity(GetSeatPlateBoltCapacity, mLoads.Rup, 140, mConnector.Location);
        }

        protected RCapacity ReportSeatAngleBoltBearing()
        {
            if (!mConnector.IsSupportSideBolted()) return null;
            return mDesigner.ReportCapacity(GetSeatAngleBoltBearing, mLoads.Rup, 136, mConnector.Location);
        }

        protected RCapacity ReportSupportBoltBearing()
        {
            if (!mConnector.IsSupportSideBolted()) return null;
            return mDesigner.ReportCapacity(GetSupportBoltBearing, mLoads.Rup, 237, mConnector.Location);
        }

        protected RCapacity ReportSupportReducedWeldCapacity()
        {
            // This gives the same value as GetSupportSeatAngleWeldCapacity. It is used only for
            // supports whose section is not an L shape.
            if (!mConnector.IsSupportSideWelded()) return null;
            return mDesigner.ReportCapacity(GetSupportReducedWeldCapacity, mLoads.Rup, 256, mConnector.Location);
        }
        #endregion

        #region Value
        // Auxiliares para cálculos
        private double GetBearingLength()
        {
            // Math.Abs makes an upward reaction produce the same bearing length as a downward one.
            // The bearing length feeds the flexural eccentricity, web crippling and local web
            // yielding.
            return mDesignCode.UnstiffenedBearingLength(mConnector.BeamPlate, mConnector.SeatAngleLength, Math.Abs(mLoads.Rup()));
        }

        private double GetEccentricity()
        {
            // This eccentricity is built from the beam-side seat leg b and the beam setback. It is
            // used only by the support weld strength.
            return mDesignCode.UnstiffenedSupportWeldEccentricity(mConnector.SeatAngleBeam.b, mConnector.BeamPlate.Setback);
        }

        private double GetBoltBearing(TGenericPlate BoltedPlate)
        {
            // Serves both the seat angle support leg and the support plate, so bearing uses each
            // plate's own VertSlot flag.
            return mDesignCode.Bearing(BoltedPlate, BoltedPlate.VertSlot, mDesignParameters.HoleDeformation);
        }

        //  Chequeo de parametros   spacing and distance to edge
        private SmallDimensionCheckConstrains CheckSeatAngleSupportSpaV()
        {
            // Compares the vertical bolt pitch on the seat's support leg with the recommended
            // spacing for its bolt. The horizontal check below uses the same minimum.
            return new SmallDimensionCheckConstrains(mConnector.SeatAngleSupportSpaV, mDesignCode.GetRecommendedSpacing(mConnector.SeatAngleSupport.Bolt), null);
        }
        private SmallDimensionCheckConstrains CheckSeatAngleSupportSpaH()
        {
            return new SmallDimensionCheckConstrains(mConnector.SeatAngleSupportSpaH, mDesignCode.GetRecommendedSpacing(mConnector.SeatAngleSupport.Bolt), null);
        }

        private SmallDimensionCheckConstrains CheckSeatAngleLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.SeatAngleSupportLeV, mDesignCode.GetMinLeV(mConnector.SeatAngleSupport, mDesignParameters.ShearedEdges), null);
        }

        private IntegerCheckConstrains CheckSeatAngleSupportWeldSize()
        {
            // The weld size is converted with WeldTools.WeldSizeToWeldD so it can be compared as
            // an integer with the minimum fillet size. The welded optimization also uses this
            // check as its limit.
            return new IntegerCheckConstrains(
                WeldTools.WeldSizeToWeldD(mConnector.SeatAngleSupportWeldSize),
                mDesignCode.MinimumSizeOfFilletWelds(mConnector.SeatAngleSupport));
        }

        private SmallDimensionCheckConstrains CheckFilletWeldLengthAtAngleSupport()
        {
            // The minimum length depends only on the weld size. ReportGeometryConnector skips this
            // check when that minimum is null.
            return new SmallDimensionCheckConstrains(mConnector.SeatAngleSupport.b, mDesignCode.MinimumLengthForFilletWelds(mConnector.SeatAngleSupportWeldSize));
        }

        private SmallDimensionCheckConstrains CheckTopAngleThickness()
        {
            return new SmallDimensionCheckConstrains(mConnector.TopAngleSupport.tp, mDesignCode.StiffenedSeatedMinimumTopAngleThickness());
        }

        private SmallDimensionCheckConstrains CheckTopAngleVerticalLeg()
        {
            // The vertical leg is taken as section leg a when TopAngleShortSideOnBeam is set, and
            // as leg b otherwise.
            return new SmallDimensionCheckConstrains(mConnector.TopAngleShortSideOnBeam ? mConnector.TopAngleBeam.Section.a : mConnector.TopAngleBeam.Section.b,
                                                     mDesignCode.StiffenedSeatedMinimumTopAngleVerticalLeg());
        }

        private IntegerCheckConstrains CheckSeatAngleBeamWeldSize()
        {
            return new IntegerCheckConstrains(
                WeldTools.WeldSizeToWeldD(mConnector.SeatAngleBeamWeldSize),
                mDesignCode.MinimumSizeOfFilletWelds(mConnector.SeatAngleBeam));
        }

        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.SupportPlate.LeH, mDesignCode.GetMinLeH(mConnector.SupportPlate, mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.LeV, mDesignCode.GetMinLeV(mConnector.BeamPlate, mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.LeH, mDesignCode.GetMinLeH(mConnector.BeamPlate, mDesignParameters.ShearedEdges));
        }

        /// <summary>
        /// The warning checks return null when they pass, or an integer code for AddWarning. The
        /// setback must be strictly less than the shorter L of the seat and top angle beam legs.
        /// For example, a setback of 0.5 with L values of 4 and 3.5 passes, while a setback of 3.5
        /// returns 11.
        /// </summary>
        private int? CheckBeamSetback()
        {
            if (mConnector.BeamPlate.Setback < Math.Min(mConnector.SeatAngleBeam.L, mConnector.TopAngleBeam.L))
                return null;

            return 11;
        }

        private int? CheckSeatAngleBeamBoltsFit()
        {
            // The beam flange width must strictly exceed the spread of the bolt columns, (ncol -
            // 1) * SpaH. For example, two columns at 3.5 need bf greater than 3.5.
            if (mConnector.BeamPlate.Section.bf > (mConnector.SeatAngleBeam.ncol - 1) * mConnector.SeatAngleBeam.SpaH)
                return null;

            return 6;
        }

        private int? CheckSeatAngleSupportBoltsFit()
        {
            // Unlike the beam-side check, equality passes here: the support width b may equal
            // (ncol - 1) * SpaH.
            if (mConnector.SupportPlate.b >= ((mConnector.SeatAngleSupport.ncol - 1) * mConnector.SeatAngleSupport.SpaH))
                return null;

            return 12;
        }



        private int? CheckConnectorFitsOnBeam()
        {
            // For a seat not bolted to the beam, the seat length must be strictly less than the
            // beam flange width.
            if (mConnector.SeatAngleLength < mConnector.BeamPlate.Section.bf)
                return null;

            return 10;
        }

        private int? CheckConnectorFitsOnSupport()
        {
            // The support must hold the seat length plus one weld size on each side. For example,
            // a seat of 6 with a 0.25 weld needs b of at least 6.5.
            if (mConnector.SupportPlate.b >= mConnector.SeatAngleLength + 2.0 * mConnector.SeatAngleSupportWeldSize)
                return null;
            return 2;
        }


        private int GetMaxBoltRowsOnSeatAngleSupport()
        {
            // The leg length left after the thickness and the edge distance, divided by the pitch,
            // plus one row. For example, (4 - 0.5 - 1.25) / 3 + 1 = 1.75 before MathEx.Trunc.
            return MathExtensions.MathEx.Trunc((mConnector.SeatAngleSupport.b - mConnector.SeatAngleSupport.tp - mConnector.SeatAngleSupportLeV) / mConnector.SeatAngleSupportSpaV + 1);
        }

        private int GetMaxBoltColsOnSeatAngleSupport()
        {
            // The available width is the support flange bf for a Parallel joint and section T
            // otherwise, less an edge distance at each side.
            int Cols = MathExtensions.MathEx.Trunc(((mConnector.SupportPositionType == JointType.Parallel ? mConnector.SupportPlate.Section.bf : mConnector.SupportPlate.Section.T) - 2 * mConnector.SeatAngleSupportLeV) / mConnector.SeatAngleSupportSpaH + 1);

            // The result is floored at two columns, so a narrow support still gives the optimizer
            // a limit of 2.
            return Math.Max(2, Cols);
        }

        // Optimization
        private void SetSection(Section Value)
        {
            // The optimizer uses this setter and GetSection to try seat angle sections.
            mConnector.SeatAngleSection = Value;
        }

        private Section GetSection()
        {
            return mConnector.SeatAngleSection;
        }

        private void InitializeOptimization()
        {
            // A bolted seat keeps the length it already has.
            if (mConnector.SeatAngleSupport.PlateType == ConnectionTypes.Bolted) return;
            // A welded seat is made as wide as the support connection width less eight weld sizes.
            // For example, a width of 10 with a 0.25 weld gives 8.
            mConnector.SeatAngleLength = mConnector.SupportConnectionWidth - 8 * mConnector.SeatAngleSupportWeldSize;
        }

        /// <summary>
        /// The seat angle section is sized against the checks on the angle itself: flexural and
        /// shear yielding of its outstanding leg.
        /// </summary>
        private void OptimizeAngleSection()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportSeatAngleFlexuralYielding);
            capacities.AddCapacity(ReportSeatAngleShearYielding);
            // The capacity set holds the report methods themselves, so each trial section is
            // re-evaluated through the same code as the report.
            mOptimizer.OptimizePlateSection(null, GetSection, SetSection, capacities);
        }

        /// <summary>
        /// A bolted seat takes bolt rows and then columns, each up to what fits on the vertical leg
        /// and the support, against the bolt shear and the bearing on angle and support.
        /// </summary>
        private void OptimizeBoltedAngleSupport()
        {
            if (mConnector.SeatAngleSupport.PlateType != ConnectionTypes.Bolted) return;
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportSeatPlateBoltCapacity);
            capacities.AddCapacity(ReportSeatAngleBoltBearing);
            capacities.AddCapacity(ReportSupportBoltBearing);
            // Rows are sized first and columns second, both with the same capacity set. The limit
            // predicate caps each count at what fits on the leg or the support.
            mOptimizer.OptimizeNRowBolts(null, () => mConnector.SeatAngleSupport.nrow, value => mConnector.SeatAngleSupport.nrow = value,
                () => mConnector.SeatAngleSupport.nrow <= GetMaxBoltRowsOnSeatAngleSupport(), capacities);
            mOptimizer.OptimizeNRowBolts(null, () => mConnector.SeatAngleSupport.ncol, value => mConnector.SeatAngleSupport.ncol = value,
                () => mConnector.SeatAngleSupport.ncol <= GetMaxBoltColsOnSeatAngleSupport(), capacities);
        }

        /// <summary>
        /// A welded seat takes its weld size against the support weld check its support shape
        /// reports, within the fillet size limits.
        /// </summary>
        private void OptimizeWeldedAngleSupport()
        {
            if (mConnector.SeatAngleSupport.PlateType == ConnectionTypes.Bolted) return;
            var capacities = new CapacityInfo();
            capacities.Reset();
            // An L-shaped support gets the seat angle weld check and any other shape gets the
            // reduced weld check, matching ReportSupportSideCapacities.
            if (mConnector.SupportPlate.Section.Shape == SectionShapes.L)
                capacities.AddCapacity(ReportSupportSeatAngleWeldCapacity);
            else
                capacities.AddCapacity(ReportSupportReducedWeldCapacity);
            // Adding the integer check keeps the weld at or above the minimum fillet size while
            // the optimizer varies it.
            capacities.AddCheckInteger(CheckSeatAngleSupportWeldSize);
            mOptimizer.OptimizeWeldedPlate(null, mConnector.SeatAngleSupport, CheckSeatAngleSupportWeldSize, capacities);
        }


        // Support side capacities
        protected double GetSeatAngleFlexuralEccentricity()
        {
            // Built from the support leg thickness, the beam setback and the bearing length. It
            // can come out negative, which the two methods below treat as a special case.
            return mDesignCode.UnstiffenedSeatedFlexuralEccentricity(mConnector.SeatAngleSupport.tp, mConnector.BeamPlate.Setback, GetBearingLength());
        }

        protected double? GetSeatAngleFlexuralYielding()
        {

            double Eccentricity = GetSeatAngleFlexuralEccentricity();

            // A negative eccentricity gives no flexural capacity. GetSeatAngleRup returns a demand
            // of 0 for the same case.
            if (Eccentricity < MathExtensions.MathEx.ZERO) return null;

            // The seat length, the leg thickness and the seat material Fy enter the flexural
            // yielding capacity.
            return mDesignCode.UnstiffenedFlexuralYielding(mConnector.SeatAngleSupport.tp, mConnector.SeatAngleMaterial.Fy, mConnector.SeatAngleLength, Eccentricity);

        }

        protected double GetSeatAngleRup()
        {
            if (GetSeatAngleFlexuralEccentricity() < MathExtensions.MathEx.ZERO) return 0.0;

            return mLoads.Rup();
        }

        protected double? GetBeamWebCrippling()
        {
            // Web crippling and local web yielding both take the same bearing length, so a change
            // to GetBearingLength moves both capacities.
            return mDesignCode.WebCrippling(mConnector.BeamPlate, GetBearingLength(), true, true);
        }

        protected double? GetBeamLocalWebYielding()
        {
            return mDesignCode.LocalWebYielding(mConnector.BeamPlate, GetBearingLength(), mConnector.BeamSectionTw, true, 0, true);
        }

        protected double? GetSeatAngleShearYielding()
        {
            // Shear yielding is taken on the seat's support leg alone.
            return mDesignCode.ShearYielding(mConnector.SeatAngleSupport);
        }

        protected double? GetSupportSeatAngleWeldCapacity()
        {
            return mDesignCode.UnstiffenedSeatedSupportWeldStrength(mConnector.SeatAngleSupport, GetEccentricity());
        }

        protected double? GetSupportShearResistance()
        {
            // The support shear is taken with the support plate and the seat support leg length b.
            return mDesignCode.UnstiffenedSupportShearCapacity(mConnector.SupportPlate, mConnector.SeatAngleSupport.b, 4.0);
        }

        protected double? GetSeatPlateBoltCapacity()
        {
            // Bolt group shear uses the support plate's hole type and the load's force angle.
            return mDesignCode.BoltGroupShear(mConnector.SeatAngleSupport, mConnector.SupportPlate.HoleType, mLoads.ForceAngle(), 0.0);
        }

        protected double? GetSeatAngleBoltBearing()
        {
            return GetBoltBearing(mConnector.SeatAngleSupport);
        }

        protected double? GetSupportBoltBearing()
        {
            // When the joint is not to a column flange and the parameters report an opposite
            // connection on the web, bearing goes through the three-argument Bearing overload with
            // 0.5. Otherwise it uses the same bearing as the seat angle.
            if (!mConnector.IsBeamToColumnFlange() && mDesignParameters.HasOppositeConnectionOnWeb)
            {
                return mDesignCode.Bearing(mConnector.SupportPlate, mDesignParameters.HoleDeformation, 0.5);
            }

            return GetBoltBearing(mConnector.SupportPlate);
        }

        protected double? GetSupportReducedWeldCapacity()
        {
            // Returns the same value as the L-shape support weld check; only the report entry
            // differs.
            return GetSupportSeatAngleWeldCapacity();
        }

        #endregion

        #region Constructores
        /// <summary>
        /// Stores the collaborators without any checks. Every later method assumes they are all
        /// set.
        /// </summary>
        public UnstiffenedSeatedDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TUnstiffenedSeatedConnector UnstiffenedSeated, DesignParametersAISC DesignParameters)
        {
            mLoads = Loads;
            mDesigner = Designer;
            mOptimizer = Optimizer;
            mConnector = UnstiffenedSeated;
            mDesignCode = DesignCodeAISC;
            mDesignParameters = DesignParameters;
        }

        #endregion

        #region Reportes

        private void ReportGeometryConnector()
        {
            // Each ReportBegin is paired with ReportEnd in a finally block, so a section is closed
            // even when a check throws.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, AISCConnectionDesign.LanguageStrings.LanguageReport.SeatAngleSupportSide);

            try
            {
                if (mConnector.SeatAngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckSeatAngleSupportSpaV, DataType.NumberWhithDimension);
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckSeatAngleSupportSpaH, DataType.NumberWhithDimension);
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckSeatAngleLeV, DataType.NumberWhithDimension);
                }
                else
                {
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.WeldSize, CheckSeatAngleSupportWeldSize, IntDataType.WeldD);

                    // The weld length is reported only when the design code gives a minimum for
                    // this weld size.
                    if (CheckFilletWeldLengthAtAngleSupport().MinValue != null)
                    {
                        mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.WeldLength, CheckFilletWeldLengthAtAngleSupport, DataType.NumberWhithDimension);
                    }
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }

            // The beam-side weld size is checked only when the seat is welded to the beam.
            if (mConnector.SeatAngleBeam.PlateType == ConnectionTypes.Welded)
            {
                mDesigner.ReportBegin(EParagraphType.GeometryCheck, AISCConnectionDesign.LanguageStrings.LanguageReport.SeatAngleBeamSide);

                try
                {
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.WeldSize, CheckSeatAngleBeamWeldSize, IntDataType.WeldD);
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }

            mDesigner.ReportBegin(EParagraphType.GeometryCheck, AISCConnectionDesign.LanguageStrings.LanguageReport.TopAngleSupportSide);

            try
            {
                mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.TopAngleThickness, CheckTopAngleThickness, DataType.NumberWhithDimension);
                mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.TopAngleVerticalLeg, CheckTopAngleVerticalLeg, DataType.NumberWhithDimension);
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            // Only a bolted support plate gets a support-side edge distance check.
            if (mConnector.SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.ReportBegin(EParagraphType.GeometryCheck, AISCConnectionDesign.LanguageStrings.LanguageReport.SupportSide(mConnector.Location));
                try
                {
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckSupportLeH, DataType.NumberWhithDimension);
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }
        }

        private void ReportGeometryBeamSide()
        {
            // Only a bolted beam plate gets the beam-side edge distance checks.
            if (mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.ReportBegin(EParagraphType.GeometryCheck, AISCConnectionDesign.LanguageStrings.LanguageReport.BeamSide(mConnector.Location));
                try
                {
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBeamLeV, DataType.NumberWhithDimension);
                    mDesigner.ReportCheck(AISCConnectionDesign.LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBeamLeH, DataType.NumberWhithDimension);
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, AISCConnectionDesign.LanguageStrings.LanguageReport.SeatAngleSupportSide);

            try
            {
                // The return values are discarded. Calling these methods writes their entries into
                // the open section.
                ReportSeatAngleFlexuralYielding();
                ReportSeatAngleShearYielding();

                if (mConnector.SeatAngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportSeatPlateBoltCapacity();
                    ReportSeatAngleBoltBearing();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, AISCConnectionDesign.LanguageStrings.LanguageReport.BeamSide(mConnector.Location));

            try
            {
                ReportBeamWebCrippling();
                ReportBeamLocalWebYielding();
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, AISCConnectionDesign.LanguageStrings.LanguageReport.SupportSide(mConnector.Location));

            try
            {
                // A bolted seat reports only support bearing. A welded seat on an L-shaped support
                // reports the weld and the support shear, and any other welded support reports
                // only the reduced weld check.
                if (mConnector.SeatAngleSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportSupportBoltBearing();
                }
                else if (mConnector.SupportPlate.Section.Shape == SectionShapes.L)
                {
                    ReportSupportSeatAngleWeldCapacity();
                    ReportSupportShearResistance();
                }
                else
                {
                    ReportSupportReducedWeldCapacity();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        #endregion

        #region Miembros Publicos
        // IDesign

        public void Optimize()
        {
            // This must come first. A welded seat's length is fixed before the section is sized,
            // because flexural yielding depends on that length.
            InitializeOptimization();

            OptimizeAngleSection();
            // Only one of these two takes effect, because each returns early for the other
            // connection type.
            OptimizeBoltedAngleSupport();
            OptimizeWeldedAngleSupport();

            // The optimizer runs once, after all three setups.
            mOptimizer.Run();
        }

        // IDesignReport

        public void Report()
        {
            // The tab indents the design code line. The empty line below separates it from the
            // template output.
            mDesigner.ReportText(string.Format("\t{0}: {1}", AISCConnectionDesign.LanguageStrings.LanguageReport.DesignCode, mDesignCode.Description));
            mDesigner.ReportText(string.Empty);

            // The template receives this object as its IDesignReport, along with a fresh
            // nomenclature and the loads' data table.
            new DesignTemplate(mDesigner, this, new EquationNomenclature(), mLoads.DataTable).Report();
        }

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // The checker is given the design code's slot adequacy test. The two plates are
            // registered before the compatibility and slot warnings are gathered.
            var wChecker = new SupportBeamWarnings(this, mDesigner, mConnector, mLoads,
                                                   mDesignCode.GetSlotsAdequateHoleType);

            wChecker.AddPlateForSlotsHoleAdequacy(mConnector.SeatAngleBeam, PositionType.Beam);
            wChecker.AddPlateForSlotsHoleAdequacy(mConnector.SeatAngleSupport, PositionType.Support);

            wChecker.AddCompatibilityWarnings();
            wChecker.AddHoleSlotsAdecuacyWarnings();

            // A bolted seat is checked for bolts fitting within the beam flange, and otherwise for
            // the seat length fitting on the beam.
            if (mConnector.SeatAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.AddWarning(this, CheckSeatAngleBeamBoltsFit());
            }
            else
            {
                mDesigner.AddWarning(this, CheckConnectorFitsOnBeam());
            }

            // Each check returns null when it passes and a code when it does not.
            mDesigner.AddWarning(this, CheckBeamSetback());

            // The support side follows the same bolted or welded split as the beam side above.
            if (mConnector.SeatAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.AddWarning(this, CheckSeatAngleSupportBoltsFit());
            }
            else
            {
                mDesigner.AddWarning(this, CheckConnectorFitsOnSupport());
            }

        }

        /// <summary>
        /// Adds no notes.
        /// </summary>
        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return mConnector.Location; }
        }


        #endregion

    }
}
