/*
 * Checks an AISC bracket connection, either a plate or a tee that is bolted or welded to its
 * support, and writes geometry checks, capacity checks and warnings to a shared ConnectionDesigner
 * report. Report() writes the design code and then hands this object, as the IDesignReport, to a
 * DesignTemplate together with the loads table. The geometry and capacity sections open a
 * paragraph with ReportBegin and close it with ReportEnd in a finally block, so every paragraph is
 * closed even if a check throws. Capacity checks pass a pair of delegates, the available strength
 * and the required force or moment, to ReportCapacity. Several strength helpers briefly overwrite
 * the thickness and width of the shared bracket plate and restore them afterwards.
 */
using System;
using Bentley.GeometryNET;
using MathExtensions;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Warnings;

namespace AISCConnectionDesign.AISC360.Design
{
    using Loads = AISCConnectionDesign.Loads;
    /// <summary>
    /// Has no state of its own beyond the injected objects, so each result is computed again from
    /// the connector and loads each time it is read.
    /// </summary>
    public class BracketDesignAISC : IDesign, IDesignReport
    {
        /// <summary>
        /// The shared bracket model. Some strength helpers temporarily change BracketSupport.tp and
        /// BracketSupport.b on it, so any code that reads it during those calls sees the
        /// substituted values.
        /// </summary>
        readonly TBracketConnector mConnector;
        readonly TDesignCodeAISC mDesignCode;
        readonly Loads.SupportBeamDesignLoadsShearConnectionsAISC mLoads;
        readonly ConnectionDesigner mDesigner;
        readonly SteelFrameConnectionOptimizer mOptimizer;
        readonly DesignParametersAISC mDesignParameters;

        #region Helpers
        /// <summary>
        /// Returns the load eccentricity measured to the critical section, never negative. For a
        /// bolted plate, half the bolt spacing is subtracted. For a welded plate, half the support
        /// flange width is subtracted, the setback is added, and L²/(2L + plate length) is
        /// subtracted, where L is the horizontal fillet length. For a tee, half the support depth
        /// and the bracket flange thickness are subtracted.
        /// </summary>
        private double EccentricityToKLine ()
        {
            double dKline;

            if (mConnector.BracketType == BracketConnectorTypes.Plate)
            {
                if (mConnector.BracketSupport.PlateType == ConnectionTypes.Bolted)
                {
                    dKline = mConnector.LoadEccentricity - mConnector.BracketSupport.SpaH / 2.0;
                }
                else
                {
                    // Example: eccentricity 6, bf 8, setback 0.5, fillet length 3 and plate length
                    // 10 give 6 - 4 + 0.5 - 9/16 = 1.9375.
                    dKline = mConnector.LoadEccentricity - mConnector.SupportPlate.Section.bf / 2.0 +
                             mConnector.PlateSetback - Math.Pow(mConnector.HorizontalFilletsLength, 2.0) /
                             (2.0 * mConnector.HorizontalFilletsLength + mConnector.PlateLength);
                }
            }
            else
            {
                dKline = mConnector.LoadEccentricity - mConnector.SupportPlate.Section.d / 2.0 -
                         mConnector.BracketSupport.Section.tf;
            }

            // A load that acts inside the critical section is clamped to zero, so the moment
            // demand and the weld eccentricity that use this value never become negative.
            dKline = Math.Max(dKline, 0);

            return dKline;
        }

        /// <summary>
        /// Any bracket type other than Tee or Plate returns 0. That value lies outside the 0.5 to
        /// 2.0 window in ReportGeometryConnector, so the width-thickness check is not reported for
        /// it.
        /// </summary>
        private double GetBracketWidthLengthRatio()
        {
            switch (mConnector.BracketType)
            {
                case BracketConnectorTypes.Tee:
                    return mDesignCode.WidthLengthRatioBracketTee(mConnector.BracketSupport.Section.d,
                                                                  mConnector.BracketSupport.Section.tf,
                                                                  mConnector.BracketLength);
                case BracketConnectorTypes.Plate:
                    return mDesignCode.WidthLengthRatioBracketPlate(mConnector.PlateWidth,
                                                                    mConnector.BracketLength);
                default:
                    return 0;
            }
        }

        private double GetPryingActionFactor()
        {
            // The horizontal edge distance used for prying runs from the stem face to the bolt
            // line. For example, a spacing of 5.5 and a stem of 0.5 give 2.5.
            var leH = (mConnector.BracketSpaH - mConnector.BracketSupport.Section.tw) / 2.0;

            return mDesignCode.BoltsPryingCoefficient(mConnector.BracketSupport,
                                                      GetCombinedTensionForcePerBolt(), leH);
        }

        /// <summary>
        /// Gives the tension per bolt that is used for prying. Pretensioned bolts use the
        /// out-of-plane tension computed from the bolt group. Other bolts use the required shear
        /// Rup directly.
        /// </summary>
        private double GetCombinedTensionForcePerBolt()
        {
            double dRuMax;

            if (mConnector.BracketSupport.Bolt.IsPreStressed)
            {
                //Desactivate the use of references, otherwise the Loads.Rup() function will take the ReferenceComp value
                var prev = ReferencesStorage.Enabled;
                try
                {
                    // ReferencesStorage.Enabled is a global switch, so the previous value is saved
                    // and then restored in finally. This keeps an exception from leaving
                    // references turned off for every later calculation.
                    ReferencesStorage.Enabled = false;

                    dRuMax = GetOutOfPlaneTensionForcePerBolt();
                }
                finally
                {
                    ReferencesStorage.Enabled = prev;
                }
            }
            else
            {
                dRuMax = mLoads.Rup();
            }

            return dRuMax;
        }
        #endregion
        #region Warnings
        /// <summary>
        /// Each warning check returns null when the geometry is acceptable and returns a warning
        /// identifier otherwise. AddWarning receives that result as it is.
        /// </summary>
        private int? CheckBoltSpaHOnSupport()
        {
            // The warning is raised when the bolt spacing is at least as wide as the support
            // flange. Equal values already trigger it.
            if (mConnector.BracketSpaH < mConnector.SupportPlate.Section.bf)
                return null;

            return 12;
        }

        private int? CheckBoltSpaHOnConnector()
        {
            if (mConnector.BracketSpaH < mConnector.BracketSupport.Section.bf)
                return null;

            return 18;
        }

        private int? CheckConnectorWidthOnSupport()
        {
            if (mConnector.BracketSupport.b < mConnector.SupportPlate.Section.bf)
                return null;

            return 2;
        }
        #endregion
        #region Check Delegates
        /// <summary>
        /// Each check builds a constraint from the actual value, a minimum and, where given, a
        /// maximum. ReportCheck calls these as delegates, so they read the current geometry each
        /// time they run.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBracketLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BracketSupport.LeV,
                                                     mDesignCode.GetMinLeV(mConnector.BracketSupport,
                                                                           mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBracketLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BracketSupport.LeH, mDesignCode.GetMinLeH(mConnector.BracketSupport, mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBracketSpaH()
        {
            // The maximum spacing uses the thinner of the support plate and the bracket plate, so
            // the thinner part controls.
            return new SmallDimensionCheckConstrains(mConnector.BracketSupport.SpaH,
                                                     mDesignCode.
                                                         GetRecommendedSpacing(mConnector.BracketSupport.Bolt),
                                                     mDesignCode.
                                                         GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed,
                                                         Math.Min(mConnector.SupportPlate.tp,
                                                                  mConnector.BracketSupport.tp)));
        }

        private SmallDimensionCheckConstrains CheckBracketSpaV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BracketSupport.SpaV,
                                                     mDesignCode.
                                                         GetRecommendedSpacing(mConnector.BracketSupport.Bolt),
                                                     mDesignCode.
                                                         GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed,
                                                                               Math.Min(mConnector.SupportPlate.tp,
                                                                                        mConnector.BracketSupport.tp)));
        }

        private IntegerCheckConstrains CheckBracketWeldSize()
        {
            return new IntegerCheckConstrains(mConnector.BracketSupport.WeldD,
                                              mDesignCode.MinimumSizeOfFilletWelds(mConnector.BracketSupport));
        }
								 
        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.SupportPlate.LeH,
                                                     mDesignCode.GetMinLeH(mConnector.SupportPlate,
                                                                           mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBracketBucklingRatioWidthLength()
        {
            return new SmallDimensionCheckConstrains(GetBracketWidthLengthRatio(),
                                                     mDesignCode.LocalBucklingWidthLengthMinRatio(),
                                                     mDesignCode.LocalBucklingWidthLengthMaxRatio());
        }

        private SmallDimensionCheckConstrains CheckBracketBucklingRatioWidthThickness()
        {
            // The lower bound is null, so only the maximum width-thickness ratio is checked. That
            // maximum depends on the width-length ratio and on the bracket yield stress.
            return new SmallDimensionCheckConstrains(CheckBracketBucklingRatioWidthThicknessWidthThicknessRatio(),
                                                     null,
                                                     mDesignCode.
                                                         LocalBucklingWidthThicknessMaxRatio(GetBracketWidthLengthRatio(), mConnector.BracketSupport.Material.Fy));
        }
        #endregion
        #region Collect Warnings
        private void CollectWarningsSupportBoltedPlate()
        {
            mDesigner.AddWarning(this, CheckBoltSpaHOnSupport(), WarningTypes.Warning);

            // The spacing check against the connector flange applies only to tees. A plate bracket
            // has no flange to compare against.
            if (mConnector.BracketType == BracketConnectorTypes.Tee)
                mDesigner.AddWarning(this, CheckBoltSpaHOnConnector(), WarningTypes.Warning);
        }

        private void CollectWarningsSupportWeldedPlate()
        {
            mDesigner.AddWarning(this, CheckConnectorWidthOnSupport(), WarningTypes.Warning);
        }
        #endregion

        #region Dependent Variables
        /// <summary>
        /// Uses the tee's depth, flange and stem dimensions, or the plate's width and thickness.
        /// Any other bracket type returns 0.
        /// </summary>
        private double CheckBracketBucklingRatioWidthThicknessWidthThicknessRatio()
        {
            switch (mConnector.BracketType)
            {
                case BracketConnectorTypes.Tee:
                    return mDesignCode.WidthThicknessRatioBracketTee(mConnector.BracketSupport.Section.d,
                                                                     mConnector.BracketSupport.Section.tf,
                                                                     mConnector.BracketSupport.Section.tw);
                case BracketConnectorTypes.Plate:
                    return mDesignCode.WidthThicknessRatioBracketPlate(mConnector.PlateWidth,
                                                                       mConnector.PlateThickness);
                default:
                    return 0;
            }
        }

        private double GetOutOfPlaneShearForcePerBolt()
        {
            // The bolt count is the number of columns times the number of rows on the support
            // plate, and the required shear is divided over that count.
            var nBolts = mConnector.SupportPlate.ncol * mConnector.SupportPlate.nrow;
            return mDesignCode.GetBoltOutOfPlaneShearPerBolt(mLoads.Rup(), nBolts);
        }

        private double GetOutOfPlaneTensionForcePerBolt()
        {
            return mDesignCode.GetBoltOutOfPlaneTensileForcePerBolt(mConnector.SupportPlate,
                                                                    mConnector.BracketSupport,
                                                                    mLoads.Rup(),
                                                                    mLoads.Axial(),
                                                                    mConnector.LoadEccentricity,
                                                                    mConnector.IsBoltGroupNAatCG);
        }

        /// <summary>
        /// The two branches differ only in the force argument. Pretensioned bolts pass the computed
        /// out-of-plane tension per bolt, and other bolts pass Rup.
        /// </summary>
        private double? GetBoltOutOfPlaneShearCapacityPerBolt()
        {
            if (mConnector.BracketSupport.Bolt.IsPreStressed)
            {
                return mDesignCode.
                    GetAvailableShearPerBolt(mConnector.BracketSupport,
                                             mConnector.BracketSupport.HoleType,
                                             1,
                                             GetOutOfPlaneTensionForcePerBolt(),
                                             90.0,
                                             false);
            }
            return mDesignCode.
                GetAvailableShearPerBolt(mConnector.BracketSupport,
                                         mConnector.BracketSupport.HoleType,
                                         1,
                                         mLoads.Rup(),
                                         90.0,
                                         false);
        }

        private double? GetBoltOutOfPlaneTensionCapacityPerBolt()
        {
            // Math.Abs lets a negative amplified load give the same capacity as a positive one.
            return mDesignCode.GetAvailableTensionPerBolt(mConnector.BracketSupport,
                                                          Math.Abs(mLoads.AmplifiedRup()), 2);
        }

        /// <summary>
        /// Uses the bracket's own rows times columns as the bolt count, not the support plate's
        /// grid. The available tension must not be null, because .Value throws on a null value.
        /// </summary>
        private double? GetBoltShearFactoredTension()
        {
            var nBolts = mConnector.BracketNrow * mConnector.BracketNcol;

            var dAvailableTensionPerBolt = GetBoltOutOfPlaneTensionCapacityPerBolt();

            return mDesignCode.BoltsTensionCapacityPryingAction(dAvailableTensionPerBolt.Value,
                                                                GetPryingActionFactor(),
                                                                nBolts);
        }

        private double? GetBracketBoltCapacity()
        {
            // Only a plate bracket passes its load eccentricity to the bolt-group shear. A tee
            // passes 0.0. The hole type comes from the support plate.
            return mDesignCode.
                BoltGroupShear(mConnector.BracketSupport,
                               mConnector.SupportPlate.HoleType,
                               mLoads.ForceAngle(),
                               mConnector.BracketType == BracketConnectorTypes.Plate ? mConnector.LoadEccentricity : 0.0);
        }

        private double? GetConnectorBlockShear()
        {
            // A tee uses the general block shear rupture with 2.0, and a plate uses the
            // plate-specific variant with 2.0.
            if (mConnector.BracketType == BracketConnectorTypes.Tee)
                return mDesignCode.BlockShearRupture(mConnector.BracketSupport, 2.0);

            return mDesignCode.BlockShearRuptureBracketPlate(mConnector.BracketSupport, 2.0);
        }

        private double? GetConnectorBoltBearing()
        {
            return mDesignCode.Bearing(mConnector.BracketSupport, mDesignParameters.HoleDeformation);
        }

        private double? GetConnectorShearRupture()
        {
            // A tee passes 2.0 and a plate passes 1.0 as the second argument.
            return mDesignCode.ShearRupture(mConnector.BracketSupport,
                                            mConnector.BracketType == BracketConnectorTypes.Tee ? 2.0 : 1.0);
        }

        private double? GetConnectorShearYielding()
        {
            // The original thickness is saved before the try block so that finally can always
            // restore it. For a tee, the stem thickness is used during the call.
            var dThickness = mConnector.BracketSupport.tp;

            try
            {
                if (mConnector.BracketType == BracketConnectorTypes.Tee)
                    mConnector.BracketSupport.tp = mConnector.BracketSupport.Section.tw;

                return mDesignCode.ShearYielding(mConnector.BracketSupport);
            }
            finally
            {
                mConnector.BracketSupport.tp = dThickness;
            }
        }

        private double? GetFlexuralYielding()
        {
            // Uses the same pattern as shear yielding: a tee is checked with its stem thickness,
            // and the plate thickness is put back in finally.
            var dThickness = mConnector.BracketSupport.tp;

            try
            {
                if (mConnector.BracketType == BracketConnectorTypes.Tee)
                    mConnector.BracketSupport.tp = mConnector.BracketSupport.Section.tw;

                return mDesignCode.BracketPlateFlexuralYielding(mConnector.BracketSupport);
            }
            finally
            {
                mConnector.BracketSupport.tp = dThickness;
            }
        }

        private double? GetFlexuralRupture()
        {
            return mDesignCode.FlexuralRuptureBracketPlate(mConnector.BracketSupport);
        }

        private double? GetFlexuralYieldingAtTheFreeEdge()
        {
            // Both width and thickness are saved because a tee replaces both of them, while a
            // plate replaces only the width.
            var dWidth = mConnector.BracketSupport.b;
            var dThickness = mConnector.BracketSupport.tp;

            try
            {
                if (mConnector.BracketType == BracketConnectorTypes.Tee)
                {
                    // For a tee, the free edge is the stem depth, the section depth minus the
                    // flange thickness, and its thickness is the stem thickness.
                    mConnector.BracketSupport.b = mConnector.BracketSupport.Section.d -
                                                  mConnector.BracketSupport.Section.tf;
                    mConnector.BracketSupport.tp = mConnector.BracketSupport.Section.tw;
                }
                else
                {
                    // For a welded plate, the horizontal fillet length is taken off the width. For
                    // example, a plate width of 10 with fillets of 3 gives a free edge of 7.
                    mConnector.BracketSupport.b =
                        mConnector.PlateWidth - (mConnector.BracketSupport.PlateType == ConnectionTypes.Welded ? mConnector.HorizontalFilletsLength : 0);
                }

                return mDesignCode.FlexuralYieldingOnFreeEdge(mConnector.BracketSupport);
            }
            finally
            {
                mConnector.BracketSupport.b = dWidth;
                mConnector.BracketSupport.tp = dThickness;
            }
        }

        private double? GetSupportBoltBearing()
        {
            return mDesignCode.Bearing(mConnector.SupportPlate, mDesignParameters.HoleDeformation);
        }

        private double? GetWeldCapacity()
        {
            return mDesignCode.
                WeldGroupShear(mConnector.BracketSupport,
                               mLoads.ForceAngle(),
                               mConnector.BracketType == BracketConnectorTypes.Tee ? 0.0 : EccentricityToKLine());
        }

        /// <summary>
        /// The moment demand is the clamped eccentricity times Rup. For example, 1.9375 × 50 =
        /// 96.875. Both flexural checks compare against this value instead of against Rup.
        /// </summary>
        private double GetRequiredMomentStrength()
        {
            return EccentricityToKLine() * mLoads.Rup();
        }
        #endregion

        #region Report Geometry
        private void ReportGeometryConnector()
        {
            mDesigner.ReportBegin(EParagraphType.GeometryCheck,
                                  mConnector.BracketType == BracketConnectorTypes.Tee
                                      ? LanguageReport.BracketTee
                                      : LanguageReport.BracketPlate);
            // A bolted bracket reports spacing and edge-distance checks, and a welded bracket
            // reports only the weld size.
            try
            {
                if (mConnector.BracketSupport.PlateType == ConnectionTypes.Bolted)
                {
                    mDesigner.ReportCheck(LanguageReport.VerticalBoltSpacing,
                                          CheckBracketSpaV,
                                          DataType.Distance);

                    mDesigner.ReportCheck(LanguageReport.HorizontalBoltSpacing,
                                          CheckBracketSpaH,
                                          DataType.Distance);

                    mDesigner.ReportCheck(LanguageReport.VerticalEdgeDistance,
                                          CheckBracketLeV,
                                          DataType.Distance);

                    mDesigner.ReportCheck(LanguageReport.HorizontalEdgeDistance,
                                          CheckBracketLeH,
                                          DataType.Distance);
                }
                else
                {
                    mDesigner.ReportCheck(LanguageReport.WeldSize,
                                          CheckBracketWeldSize,
                                          IntDataType.WeldD);
                }

                if (mConnector.BracketType == BracketConnectorTypes.Plate)
                {
                    mDesigner.ReportCheck(LanguageReport.PlateLocalBucklingRatioWidthLength,
                        CheckBracketBucklingRatioWidthLength,
                        DataType.DimensionLess);
                }
                else
                {
                    mDesigner.ReportCheck(LanguageReport.TeeStemLocalBucklingRatioWidthLength,
                        CheckBracketBucklingRatioWidthLength,
                        DataType.DimensionLess);
                }

                // The width-thickness check is reported only when the width-length ratio lies
                // within 0.5 to 2.0, with MathEx.ZERO as tolerance on both ends.
                // GetBracketWidthLengthRatio runs twice here, so each call recomputes the ratio.
                if (GetBracketWidthLengthRatio() > 0.5 - MathEx.ZERO && GetBracketWidthLengthRatio() < 2.0 + MathEx.ZERO)
                {
                    if (mConnector.BracketType == BracketConnectorTypes.Plate)
                    {
                        mDesigner.ReportCheck(LanguageReport.PlateLocalBucklingRatioWidthThickness,
                                              CheckBracketBucklingRatioWidthThickness,
                                              DataType.DimensionLess);
                    }
                    else
                    {
                        mDesigner.ReportCheck(LanguageReport.TeeStemLocalBucklingRatioWidthThickness,
                                              CheckBracketBucklingRatioWidthThickness,
                                              DataType.DimensionLess);
                    }
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        /// <summary>
        /// Only a bolted support side gets a geometry paragraph, which holds only the support
        /// horizontal edge distance. A welded support writes nothing.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (mConnector.BracketSupport.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(mConnector.Location));
                try
                {
                    mDesigner.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportLeH, DataType.Distance);
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }
        }

        private void ReportGeometryBeamSide()
        {
        }
        #endregion
        #region Report Capacities
        /// <summary>
        /// Writes one capacity paragraph for the bracket. Bolted brackets report bolt, bearing and
        /// block shear checks, welded brackets report weld capacity, and every bracket then reports
        /// shear yielding and both flexural yielding checks.
        /// </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, mConnector.BracketType == BracketConnectorTypes.Tee ? LanguageReport.BracketTee 
                                                                                                               : LanguageReport.BracketPlate);
            try
            {
                //Support Side
                if (mConnector.BracketSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBracketBoltCapacity();
                    ReportConnectorBoltBearing();
                    ReportConnectorBlockShear();

                    if (mConnector.BracketType == BracketConnectorTypes.Tee)
                    {
                        // The out-of-plane bolt shear and tension checks are reported only for
                        // tees. The combined prying check is added only when the bolts are not
                        // pretensioned.
                        ReportBoltOutOfPlaneShearCapacityPerBolt();
                        ReportBoltOutOfPlaneTensionCapacityPerBolt();

                        if (!mConnector.BracketSupport.Bolt.IsPreStressed)
                            ReportBoltShearFactoredTension();
                    }

                    // Flexural rupture is reported only for plates. Tees get flexural yielding
                    // only.
                    if (mConnector.BracketType == BracketConnectorTypes.Plate)
                        ReportFlexuralRupture();

                    if (mConnector.BracketType == BracketConnectorTypes.Tee)
                    {
                        ReportConnectorShearRupture();
                    }
                    else
                    {
                        ReportConnectorShearRupture();
                    }
                }
                else
                {
                    ReportWeldCapacity();
                }

                //Beam Side
                if (mConnector.BracketType == BracketConnectorTypes.Tee)
                {
                    ReportConnectorShearYielding();
                }
                else
                {
                    ReportConnectorShearYielding();
                }

                ReportFlexuralYielding();
                ReportFlexuralYieldingAtTheFreeEdge();
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        /// <summary>
        /// Bearing on the support plate is reported in its own paragraph, and only when the support
        /// side is bolted.
        /// </summary>
        private void ReportSupportSideCapacities()
        {
            if (mConnector.BracketSupport.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(mConnector.Location));
                try
                {
                    ReportSupportBoltBearing();
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the given objects without any checks. Nothing is copied, so the connector that is
        /// passed in is the one the strength helpers change for a short time.
        /// </summary>
        public BracketDesignAISC(Loads.SupportBeamDesignLoadsShearConnectionsAISC Loads, ConnectionDesigner Designer,
                                 SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC,
                                 TBracketConnector Bracket, DesignParametersAISC DesignParameters)
        {
            mLoads = Loads;
            mDesigner = Designer;
            mOptimizer = Optimizer;
            mConnector = Bracket;
            mDesignCode = DesignCodeAISC;
            mDesignParameters = DesignParameters;
        }
        #endregion

        #region IDesignReport Members
         /// <summary>
         /// Writes the connector geometry paragraph, then the beam side and then the support side.
         /// </summary>
         void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            ReportConnectorSupportSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // GetSlotsAdequateHoleType is passed as a delegate, so SupportBeamWarnings chooses
            // hole types through the design code. The bracket plate is registered at the connector
            // position before the slot warnings are added.
            var supportWarnings = new SupportBeamWarnings(this,
                                                          mDesigner,
                                                          mConnector,
                                                          mLoads,
                                                          mDesignCode.GetSlotsAdequateHoleType);

            supportWarnings.AddPlateForSlotsHoleAdequacy(mConnector.BracketSupport, PositionType.Connector);

            supportWarnings.AddHoleSlotsAdecuacyWarnings();

            // Only one of the two warning sets runs, chosen by whether the bracket is bolted or
            // welded to the support.
            if (mConnector.BracketSupport.PlateType == ConnectionTypes.Bolted)
            {
                CollectWarningsSupportBoltedPlate();
            }
            else
            {
                CollectWarningsSupportWeldedPlate();
            }
        }

        void IDesignReport.CollectNotes()
        {
            //Nothing to report
        }

        int IDesignReport.Location
        {
            get { return mConnector.Location; }
        }
        #endregion


        #region IDesign Members
        /// <summary>
        /// Writes a tab-indented design code line and a blank line, then lets DesignTemplate
        /// produce the report from this object, the equation nomenclature and the loads data table.
        /// </summary>
        public void Report()
        {
            mDesigner.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, mDesignCode.Description));
            mDesigner.ReportText(string.Empty);

            var ReportTemplate = new DesignTemplate(mDesigner, this, new global::AISCConnectionDesign.Design.EquationNomenclature(), mLoads.DataTable);

            ReportTemplate.Report();
        }

        public void Optimize()
        {
            
        }
        #endregion

        #region Reports Capacities
        /// <summary>
        /// Each report method below returns null and writes nothing when the support side does not
        /// match, so it can be called safely from any branch. Otherwise it returns the result of
        /// ReportCapacity, with a numeric identifier and the connector location.
        /// </summary>
        private RCapacity ReportBracketBoltCapacity()
        {
            // check shear on bolt group
            if (!mConnector.IsSupportSideBolted())
                return null;

            return mDesigner.ReportCapacity(GetBracketBoltCapacity,
                                            mLoads.Rup,
                                            124, 
                                            mConnector.Location);
        }

        private RCapacity ReportConnectorBoltBearing()
        {
            //Bolt Bearing Connector Side
            if (!mConnector.IsSupportSideBolted())
                return null;

            return mDesigner.ReportCapacity(GetConnectorBoltBearing,
                                            mLoads.Rup, 
                                            136,
                                            mConnector.Location);
        }

        private RCapacity ReportSupportBoltBearing()
        {
            //Bolt Bearing Support Side
            if (!mConnector.IsSupportSideBolted())
                return null;

            return mDesigner.ReportCapacity(GetSupportBoltBearing,
                                            mLoads.Rup, 
                                            237,
                                            mConnector.Location);
        }

        /// <summary>
        /// Both flexural checks compare capacity with the moment from GetRequiredMomentStrength.
        /// The other checks compare with Rup or with a per-bolt force.
        /// </summary>
        private RCapacity ReportFlexuralYielding()
        {
            return mDesigner.ReportCapacity(GetFlexuralYielding, GetRequiredMomentStrength, 147, mConnector.Location);
        }

        private RCapacity ReportFlexuralRupture()
        {
            return mDesigner.ReportCapacity(GetFlexuralRupture, GetRequiredMomentStrength, 146, mConnector.Location);
        }

        private RCapacity ReportFlexuralYieldingAtTheFreeEdge()
        {
            return mDesigner.ReportCapacity(GetFlexuralYieldingAtTheFreeEdge, mLoads.Rup, 131, mConnector.Location);
        }

        private RCapacity ReportConnectorShearYielding()
        {
            return mDesigner.ReportCapacity(GetConnectorShearYielding, mLoads.Rup, 135, mConnector.Location);
        }

        private RCapacity ReportConnectorShearRupture()
        {
            //For welded tees the flange is assumed to not be able to accommodate the design rupture force at the end of the connection
            if (!mConnector.IsSupportSideBolted())
                return null;

            return mDesigner.ReportCapacity(GetConnectorShearRupture, mLoads.Rup, 134, mConnector.Location);
        }

        private RCapacity ReportConnectorBlockShear()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;

            //Shear
            return mDesigner.ReportCapacity(GetConnectorBlockShear, mLoads.Rup, 139, mConnector.Location);
        }

        private RCapacity ReportBoltOutOfPlaneShearCapacityPerBolt()
        {
            //Considering that the Net Section is on the Tee, and that there is n bolts on two rows along the connection,
            //shear is taken as full shear on one bolt and tension on the other one.
            //The tension is that from a single row of bolts loaded out of plane, computed earlier.
            if (!mConnector.IsSupportSideBolted())
                return null;

            // The demand is the required shear divided over the support plate's bolts, while the
            // capacity accounts for tension as described above.
            return mDesigner.ReportCapacity(GetBoltOutOfPlaneShearCapacityPerBolt,
                                            GetOutOfPlaneShearForcePerBolt,
                                            148,
                                            mConnector.Location);
        }

        private RCapacity ReportBoltOutOfPlaneTensionCapacityPerBolt()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;

            return mDesigner.ReportCapacity(GetBoltOutOfPlaneTensionCapacityPerBolt,
                                            GetOutOfPlaneTensionForcePerBolt ,
                                            149, 
                                            mConnector.Location);
        }

        private RCapacity ReportBoltShearFactoredTension()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;

            // The capacity is the tension strength reduced for prying over the bracket bolts, and
            // it is compared with the out-of-plane tension per bolt.
            return mDesigner.ReportCapacity(GetBoltShearFactoredTension,
                                            GetOutOfPlaneTensionForcePerBolt, 
                                            125,
                                            mConnector.Location);
        }

        private RCapacity ReportWeldCapacity()
        {
            // This is the only check that requires a welded support side. It compares the
            // eccentric weld-group strength with Rup.
            if (!mConnector.IsSupportSideWelded())
                return null;

            return mDesigner.ReportCapacity(GetWeldCapacity,
                                            mLoads.Rup,
                                            162, 
                                            mConnector.Location);
        }
        #endregion
    }
}
