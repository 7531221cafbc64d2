/*
 * Checks, reports and optimizes an AISC stiffened seated beam connection using the connector,
 * design code, loads, designer, optimizer and parameters stored at construction. Each capacity
 * delegate asks the design code for one limit-state strength from the connector's current
 * geometry. A matching Report method hands that delegate, the demand mLoads.Rup and the connector
 * location to the ConnectionDesigner. The IDesignReport members group these into geometry,
 * capacity and warning paragraphs, choosing checks by stiffener type (angle, tee or plate), by a
 * bolted or welded stiffener-to-support connection, and by whether the support is an HSS or a
 * column web. Optimize registers the same Report delegates with the optimizer for the stiffener
 * section and then for the support bolts or the support weld, and only then calls Run.
 */
using System;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Warnings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design
{
    // <summary>
    // Implementation of Stiffened Seated design.
    // </summary>
    public partial class StiffenedSeatedDesignAISC : IDesign, IDesignReport
    {
        #region Fields

        /// <summary>
        /// Holds every dimension the checks read. SetSection and the two tee shear yielding methods
        /// write to it, so each computed value reflects the connector's state at the moment of the
        /// call.
        /// </summary>
        private readonly TStiffenedSeatedConnector mConnector;
        /// <summary>
        /// Supplies every strength formula, minimum dimension and spacing limit; the methods here
        /// only choose arguments and forward them.
        /// </summary>
        private readonly TDesignCodeAISC mDesignCode;
        /// <summary>
        /// Rup is the demand passed to every capacity report and DataTable feeds the report
        /// template; the whole object is also handed to the warning collector.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsAISC mLoads;
        /// <summary>
        /// Receives report paragraphs, checks and warnings; each ReportBegin issued here is paired
        /// with a ReportEnd in a finally block.
        /// </summary>
        private readonly ConnectionDesigner mDesigner;
        /// <summary>
        /// Receives the section, bolt and weld tasks registered by the Optimize methods; Run is
        /// invoked on it last.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer mOptimizer;
        /// <summary>
        /// Supplies the sheared-edge flag for edge distances, corrosion exposure for maximum
        /// spacing, hole deformation for bearing, and the opposite-web-connection flag.
        /// </summary>
        private readonly DesignParametersAISC mDesignParameters;

        #endregion

        #region Report Capacity

        // <summary>
        // Reports beam local Web Yielding capacity.
        // </summary>
        protected RCapacity ReportBeamLocalWebYielding()
        {
            // Shared pattern of every Report method: the designer gets the Get delegate instead of
            // a value, together with the demand mLoads.Rup, a fixed numeric identifier and the
            // connector location, and returns the resulting RCapacity.
            return mDesigner.ReportCapacity(
                GetBeamLocalWebYielding,
                mLoads.Rup,
                288,
                mConnector.Location);
        }

        // <summary>
        // Reports beam Web Crippling capacity.
        // </summary>
        protected RCapacity ReportBeamWebCrippling()
        {
            return mDesigner.ReportCapacity(
                GetBeamWebCrippling,
                mLoads.Rup,
                55,
                mConnector.Location);
        }

        // <summary>
        // Reports stiffener top side bearing capacity.
        // </summary>
        protected RCapacity ReportStiffenerTopSideBearing()
        {
            // Also registered with the section optimizer, so this check is used both in the report
            // and in sizing the stiffener.
            return mDesigner.ReportCapacity(
                GetStiffenerTopSideBearing,
                mLoads.Rup,
                167,
                mConnector.Location);
        }

        // <summary>
        // Reports support bolt shear capacity.
        // </summary>
        protected RCapacity ReportSupportBoltCapacity()
        {
            // Bolt shear applies only when the stiffener is bolted to the support; for any other
            // connection the method returns null and nothing is reported.
            if (!mConnector.IsSupportSideBolted())
            {
                return null;
            }
            return mDesigner.ReportCapacity(
                GetSupportBoltCapacity,
                mLoads.Rup,
                140,
                mConnector.Location);
        }

        // <summary>
        // Reports support bolt bearing capacity.
        // </summary>
        protected RCapacity ReportSupportBoltBearing()
        {
            // Same bolted-only guard as the bolt shear report; a welded support side gives null.
            if (!mConnector.IsSupportSideBolted())
            {
                return null;
            }
            return mDesigner.ReportCapacity(
                GetSupportBoltBearing,
                mLoads.Rup,
                237,
                mConnector.Location);
        }

        // <summary>
        // Reports stiffener bolt bearing capacity.
        // </summary>
        protected RCapacity ReportStiffenerBoltBearing()
        {
            // Bolted-only as well, since bearing on the stiffener holes needs bolts.
            if (!mConnector.IsSupportSideBolted())
            {
                return null;
            }
            return mDesigner.ReportCapacity(
                 GetStiffenerBoltBearing,
                 mLoads.Rup,
                 136,
                 mConnector.Location);
        }

        // <summary>
        // Reports seat angle Shear Yielding capacity.
        // </summary>
        protected RCapacity ReportSeatAngleShearYielding()
        {
            return mDesigner.ReportCapacity(
                GetSeatAngleShearYielding,
                mLoads.Rup,
                154,
                mConnector.Location);
        }

        // <summary>
        // Reports seat angle Shear Rupture capacity.
        // </summary>
        protected RCapacity ReportSeatAngleShearRupture()
        {
            return mDesigner.ReportCapacity(
                GetSeatAngleShearRupture,
                mLoads.Rup,
                151,
                mConnector.Location);
        }

        // <summary>
        // Reports seat tee flange Shear Yielding capacity.
        // </summary>
        protected RCapacity ReportSeatTeeFlangeShearYielding()
        {
            return mDesigner.ReportCapacity(
                GetSeatTeeFlangeShearYielding,
                mLoads.Rup,
                158,
                mConnector.Location);
        }

        // <summary>
        // Reports seat tee Stem Shear Yielding capacity.
        // </summary>
        protected RCapacity ReportSeatTeeStemShearYielding()
        {
            return mDesigner.ReportCapacity(
                GetSeatTeeStemShearYielding,
                mLoads.Rup,
                159,
                mConnector.Location);
        }

        // <summary>
        // Reports seat tee Flange Shear Rupture capacity.
        // </summary>
        protected RCapacity ReportSeatTeeFlangeShearRupture()
        {
            return mDesigner.ReportCapacity(
                GetSeatTeeFlangeShearRupture,
                mLoads.Rup,
                157,
                mConnector.Location);
        }

        // <summary>
        // Reports support weld capacity.
        // </summary>
        protected RCapacity ReportSupportWeldCapacity()
        {
            // Weld capacity is reported only for a welded support side; a bolted one returns null.
            if (!mConnector.IsSupportSideWelded())
            {
                return null;
            }
            return mDesigner.ReportCapacity(
                GetSupportWeldCapacity,
                mLoads.Rup,
                162,
                mConnector.Location);
        }

        // <summary>
        // Reports stiffener shear yielding capacity.
        // </summary>
        protected RCapacity ReportStiffenerShearYielding()
        {
            return mDesigner.ReportCapacity(
                GetStiffenerShearYielding,
                mLoads.Rup,
                150,
                mConnector.Location);
        }

        // <summary>
        // Reports shear support web capacity.
        // </summary>
        protected RCapacity ReportSupportWebCapacity()
        {
            // Called only from ReportSupportSideCapacities, for a non-HSS support on a column web.
            return mDesigner.ReportCapacity(
                GetSupportWebCapacity,
                mLoads.Rup,
                260,
                mConnector.Location);
        }

        // <summary>
        // Reports shear support face capacity.
        // </summary>
        protected RCapacity ReportSupportFaceCapacity()
        {
            // Called only for an HSS support, and only when FaceCapacityAvailable holds.
            return mDesigner.ReportCapacity(
                GetSupportFaceCapacity,
                mLoads.Rup,
                243,
                mConnector.Location);
        }

        // <summary>
        // Reports support reduced weld capacity.
        // </summary>
        protected RCapacity ReportSupportReducedWeldCapacity()
        {
            // Guarded like the weld capacity report, whose value it takes through
            // GetSupportReducedWeldCapacity.
            if (!mConnector.IsSupportSideWelded())
            {
                return null;
            }
            return mDesigner.ReportCapacity(
                GetSupportReducedWeldCapacity,
                mLoads.Rup,
                256,
                mConnector.Location);
        }
        # endregion

        # region Misc
        // <summary>
        // Returns if the support is an HSS.
        // </summary>
        private bool SupportIsHSS() => mConnector.SupportPlate.Section.Shape == SectionShapes.HSS;

        // <summary>
        // Gets support shear fillet lenght depending on the stiffener type.
        // </summary>
        private double GetSupportShearFilletLenght()
        {
            // Length along the support by stiffener type: an angle uses its total length, a welded
            // tee its depth less the flange thickness (d = 8, tf = 0.5 gives 7.5), a bolted tee
            // its total length, and a plate its own length.
            switch (mConnector.StiffenerType)
            {
                case StiffenerTypes.Angle:
                    return mConnector.TotalStiffenerLength;
                case StiffenerTypes.Tee:
                    if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Welded)
                    {
                        return mConnector.StiffenerSupport.Section.d - mConnector.StiffenerSupport.Section.tf;
                    }
                    return mConnector.TotalStiffenerLength;
                case StiffenerTypes.Plate:
                    return mConnector.StiffenerPlateLength;
            }
            // Reached only for a stiffener type outside the three cases. The zero length then
            // flows into the weld, web and HSS face calculations and into FaceCapacityAvailable.
            return 0.0;
        }

        // <summary>
        // Gets stiffener w depending on stiffener type.
        // </summary>
        private double GetStiffenerW()
        {
            // Width the stiffener gives the seat: the seat plate width for an angle, the tee
            // length for a welded tee, the section depth d for a bolted tee, and the plate width
            // for a plate. It feeds the bearing length, the weld eccentricity and the support web
            // and face capacities.
            switch (mConnector.StiffenerType)
            {
                case StiffenerTypes.Angle:
                    return mConnector.SeatPlateWidth;
                case StiffenerTypes.Tee:
                    if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Welded)
                    {
                        return mConnector.TeeLength;
                    }
                    else
                    {
                        return mConnector.StiffenerSupport.Section.d;
                    }
                case StiffenerTypes.Plate:
                    return mConnector.StiffenerPlateWidth;
            }
            // An unlisted stiffener type gives zero width, which then enters the bearing length
            // and the eccentricity.
            return 0.0;
        }

        // <summary>
        // Gets warning for angle not fitting in support.
        // </summary>
        private int? CheckConnectorFitsOnSupport()
        {
            // Equal widths already count as not fitting, because the comparison is
            // less-than-or-equal.
            if (mConnector.SupportPlate.b <= mConnector.SeatPlateWidth)
            {
                return 2;
            }
            return null;
        }

        // <summary>
        // Gets warning for seat not fitting HSS for plate type.
        // </summary>
        private int? CheckSeatedPlateFitOnHSSSupport()
        {
            // Usable flat width of the HSS face is b less three wall thicknesses T; for b = 8 and
            // T = 0.5, B = 6.5.
            double B = mConnector.SupportPlate.b - 3 * mConnector.SupportPlate.Section.T;
            // Width the plate stiffener needs is 0.4 of its length plus its thickness. A plate 12
            // long and 0.5 thick needs 5.3, which fits in 6.5, so no warning is returned.
            double BStiffener = 0.4 * mConnector.StiffenerPlateLength + mConnector.StiffenerPlateThickness;
            if (B < BStiffener)
            {
                return 63;
            }
            return null;
        }
        // <summary>
        // Gets warning for angle support bolts will not fit in support.
        // </summary>
        private int? CheckSeatAngleSupportBoltsFit()
        {
            // The bolt gauge spans (ncol - 1) spaces. Two columns at SpaH = 3 need 3, so a support
            // 8 wide passes; a single column needs 0 and warns only when b is zero or less.
            if (mConnector.SupportPlate.b <= (mConnector.StiffenerSupport.ncol - 1) * mConnector.StiffenerSupport.SpaH)
            {
                return 12;
            }
            return null;

        }

        // <summary>
        // Gets connector section.
        // </summary>
        private Section GetSection()
        {
            // Getter and setter are passed as delegates to OptimizePlateSection so the optimizer
            // can read and replace the stiffener section.
            return mConnector.Section;
        }

        // <summary>
        // Sets connector section.
        // </summary>
        private void SetSection(Section Value)
        {
            mConnector.Section = Value;
        }

        // <summary>
        // Returns if the support side capacities are reported.
        // </summary>
        private bool SupportSideReportAvailable()
        {
            // True for any HSS support, for a non-HSS support on a column web, or whenever the
            // stiffener is bolted. A welded stiffener on a non-HSS support that is not a column
            // web therefore gets no support capacity paragraph.
            return SupportIsHSS() ||
                (mConnector.SupportPositionType == JointType.BeamToColumnWeb && !SupportIsHSS()) ||
                mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted;
        }
        #endregion

        #region Design Methods

        // <summary>
        // Returns bearing length DC.
        // </summary>
        private double GetBearingLength() => mDesignCode.StiffenedSeatedBearingLength(GetStiffenerW(), mConnector.BeamPlate.Setback);

        // <summary>
        // Returns weld eccentricity.
        // </summary>
        private double WeldEccentricity() => mDesignCode.StiffenedSeatWeldEccentricity(GetStiffenerW());

        // <summary>
        // Returns if face capacity occurs.
        // </summary>
        private bool FaceCapacityAvailable()
        {
            // B is the support plate width and L the stiffener length on the support from
            // GetSupportShearFilletLenght.
            double B = mConnector.SupportPlate.b;
            double L = GetSupportShearFilletLenght();
            // Requires B - 0.2L to differ from zero by at least MathEx.ZERO and (B - 0.4L)(7B +
            // 0.4L) to be at least MathEx.ZERO. B = 10, L = 12 gives 7.6 and 5.2 x 74.8 = 388.96,
            // so the face check is included; B = 4, L = 12 gives -0.8 x 32.8 = -26.24, so it is
            // skipped.
            return (Math.Abs(B - 0.2 * L) >= MathEx.ZERO) && ((B - 0.4 * L) * (7 * B + 0.4 * L) >= MathEx.ZERO);
        }
        #endregion
        
        #region Dimension Checks
        // <summary>
        // Checks seat plate thickness.
        // </summary>
        private SmallDimensionCheckConstrains CheckSeatPlateThickness()
        {
            // Each Check method pairs the current value with the code limits, and
            // ReportGeometryConnector passes it to the designer through ReportCheck.
            return new SmallDimensionCheckConstrains(mConnector.SeatPlateThickness, mDesignCode.StiffenedSeatedMinimumThickness());
        }

        // <summary>
        // Checks support stiffener horizontal edge distance.
        // </summary>
        private SmallDimensionCheckConstrains CheckStiffenerLeH()
        {
            // The minimum edge distance depends on the plate and on whether edges are sheared, a
            // flag taken from the design parameters.
            return new SmallDimensionCheckConstrains(mConnector.StiffenerSupport.LeH,
                mDesignCode.GetMinLeH(mConnector.StiffenerSupport, mDesignParameters.ShearedEdges));
        }
     
        // <summary>
        // Check support plate horizontal edge distance.
        // </summary>
        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.SupportPlate.LeH,
                mDesignCode.GetMinLeH(mConnector.SupportPlate, mDesignParameters.ShearedEdges));
        }

        // <summary>
        // Checks support stiffener vertical edge distance.
        // </summary>
        private SmallDimensionCheckConstrains CheckStiffenerLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.StiffenerSupport.LeV,
                mDesignCode.GetMinLeV(mConnector.StiffenerSupport, mDesignParameters.ShearedEdges));
        }

        // <summary>
        // Checks support stiffener spacing Horizontal.
        // </summary>
        private SmallDimensionCheckConstrains CheckStiffenerSupportSpaH()
        {
            // Spacing is bounded below by the recommended spacing for the stiffener bolt. It is
            // bounded above by the maximum spacing for the thinner of the support and stiffener
            // plates, which also depends on corrosion exposure; the vertical check uses the same
            // bounds.
            return new SmallDimensionCheckConstrains(mConnector.StiffenerSupport.SpaH, mDesignCode.GetRecommendedSpacing(mConnector.StiffenerSupport.Bolt),
    mDesignCode.GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed, Math.Min(mConnector.SupportPlate.tp, mConnector.StiffenerSupport.tp)));
        }

        // <summary>
        // Checks support stiffener spacing vertical.
        // </summary>
        private SmallDimensionCheckConstrains CheckStiffenerSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(mConnector.StiffenerSupport.SpaV,
                mDesignCode.GetRecommendedSpacing(mConnector.StiffenerSupport.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed,
                Math.Min(mConnector.SupportPlate.tp, mConnector.StiffenerSupport.tp)));
        }

        // <summary>
        // Checks support stiffener weld size.
        // </summary>
        private IntegerCheckConstrains CheckStiffenerSupportWeldSize()
        {
            // Weld sizes are integers, so an IntegerCheckConstrains holds the current size against
            // the code minimum for that plate.
            return new IntegerCheckConstrains(mConnector.StiffenerSupport.WeldD, mDesignCode.MinimumSizeOfFilletWelds(mConnector.StiffenerSupport));
        }

        // <summary>
        // Checks top angle beam side weld size.
        // </summary>
        private IntegerCheckConstrains CheckTopAngleBeamWeldSize()
        {
            return new IntegerCheckConstrains(mConnector.AngleBeam.WeldD, mDesignCode.MinimumSizeOfFilletWelds(mConnector.AngleBeam));
        }

        // <summary>
        // Checks top angle support side weld size.
        // </summary>
        private IntegerCheckConstrains CheckTopAngleSupportWeldSize()
        {
            return new IntegerCheckConstrains(mConnector.AngleSupport.WeldD, mDesignCode.MinimumSizeOfFilletWelds(mConnector.AngleSupport));
        }

        // <summary>
        // Checks top angle thickness.
        // </summary>
        private SmallDimensionCheckConstrains CheckTopAngleThickness()
        {
            return new SmallDimensionCheckConstrains(mConnector.AngleSupport.tp, mDesignCode.StiffenedSeatedMinimumTopAngleThickness());
        }

        // Checks top angle vertical leg.
        private SmallDimensionCheckConstrains CheckTopAngleVerticalLeg()
        {
            // The vertical leg is leg a when the short side lies on the beam, otherwise leg b.
            return new SmallDimensionCheckConstrains(mConnector.TopAngleShortSideOnBeam ? mConnector.AngleSupport.Section.a : mConnector.AngleSupport.Section.b,
                mDesignCode.StiffenedSeatedMinimumTopAngleVerticalLeg());
        }

        // <summary>
        // Checks plate stiffener thickness.
        // </summary>
        private SmallDimensionCheckConstrains CheckPlateStiffenerThickness()
        {
            // The minimum plate stiffener thickness takes the beam web thickness and yield stress,
            // the stiffener yield stress, the stiffener weld size, the plate width and the modulus
            // E.
            double MinSpan = mDesignCode.StiffenedSeateMinimumStiffenerThickness(mConnector.BeamSectionTw, mConnector.BeamMaterialFy,
                mConnector.Material.Fy, mConnector.StiffenerSupport.WeldD, mConnector.StiffenerPlateWidth, mConnector.Material.E);
            return new SmallDimensionCheckConstrains(mConnector.StiffenerPlateThickness, MinSpan);
        }

        #endregion

        #region Capacities Delegates

        // <summary>
        // Returns beam local web yielding capacity.
        // </summary>
        protected double? GetBeamLocalWebYielding()
        {
            // Rn holds the bearing length computed from the stiffener width and the beam setback,
            // so here it is a length, not a strength.
            double Rn = GetBearingLength();
            // Half the bearing length is compared with the full beam depth d: a bearing length of
            // 4 against d = 18 gives 2 < 18, so the flag is true.
            bool FarFromMember = Rn / 2 < mConnector.BeamPlate.Section.d + MathEx.ZERO;
            return mDesignCode.LocalWebYielding(mConnector.BeamPlate, Rn, mConnector.BeamSectionTw, FarFromMember, 0, true);
        }

        // <summary>
        // Returns beam web crippling capacity.
        // </summary>
        protected double? GetBeamWebCrippling()
        {
            double Rn = GetBearingLength();
            // Here half the bearing length is compared with half the beam depth; for d = 18, a
            // bearing length of 4 gives 2 < 9 and sets the flag.
            bool FarFromMember = Rn / 2 < mConnector.BeamPlate.Section.d / 2 + MathEx.ZERO;
            return mDesignCode.WebCrippling(mConnector.BeamPlate, Rn, FarFromMember, true);
        }

        // <summary>
        // Returns stiffener top side bolt bearing.
        // </summary>
        protected double? GetStiffenerTopSideBearing()
        {
            // Top side bearing uses the same bearing length together with the thickness of the
            // beam-side connector.
            return mDesignCode.TopSideBoltBearing(mConnector.StiffenerSupport, GetBearingLength(), mConnector.BeamSideConnectorThickness);
        }

        // <summary>
        // Returns support bolt shear capacity.
        // </summary>
        protected double? GetSupportBoltCapacity()
        {
            // Bolt group shear on the stiffener bolts takes its hole type from the support plate
            // rather than from the stiffener.
            return mDesignCode.BoltGroupShear(mConnector.StiffenerSupport, mConnector.SupportPlate.HoleType, 90, 0);
        }

        // <summary>
        // Returns support bolt bearing capacity.
        // </summary>
        protected double? GetSupportBoltBearing()
        {
            // On a support that is not a column flange and that also carries an opposite
            // connection on its web, the bearing call gets an extra 0.5 argument; otherwise the
            // default overload is used.
            if (!mConnector.IsBeamToColumnFlange() && mDesignParameters.HasOppositeConnectionOnWeb)
            {
                return mDesignCode.Bearing(mConnector.SupportPlate, mDesignParameters.HoleDeformation, 0.5);
            }
            return mDesignCode.Bearing(mConnector.SupportPlate, mDesignParameters.HoleDeformation);
        }

        // <summary>
        // Returns stiffener bolt bearing capacity.
        // </summary>
        protected double? GetStiffenerBoltBearing()
        {
            return mDesignCode.Bearing(mConnector.StiffenerSupport, mDesignParameters.HoleDeformation);
        }

        // <summary>
        // Returns stiffener shear yielding.
        // </summary>
        protected double? GetStiffenerShearYielding()
        {
            return mDesignCode.ShearYielding(mConnector.StiffenerSupport);
        }

        // <summary>
        // Returns seat angle shear rupture.
        // </summary>
        protected double? GetSeatAngleShearRupture()
        {
            // Angle rupture and tee flange rupture make the same call on the stiffener support
            // plate, with 2 as the last argument.
            return mDesignCode.ShearRupture(mConnector.StiffenerSupport, 2);
        }

        // <summary>
        // Returns seat angle shear yielding.
        // </summary>
        protected double? GetSeatAngleShearYielding()
        {
            // Angle shear yielding passes the stiffener length explicitly, together with 2;
            // stiffener yielding and tee stem yielding use the one-argument overload.
            return mDesignCode.ShearYielding(mConnector.StiffenerSupport, mConnector.StiffenerSupport.Length, 2);
        }

        // <summary>
        // Returns seat tee flange shear rupture.
        // </summary>
        protected double? GetSeatTeeFlangeShearRupture()
        {
            return mDesignCode.ShearRupture(mConnector.StiffenerSupport, 2);
        }

        // <summary>
        // Returns seat tee flange shear yielding.
        // </summary>
        protected double? GetSeatTeeFlangeShearYielding()
        {
            double? Result = null;
            // The plate thickness is saved because the next step overwrites it on the shared
            // connector.
            double OldTp = mConnector.StiffenerSupport.tp;
            try
            {
                // Setting tp to the tee flange thickness makes the generic shear yielding formula
                // work on the flange. The finally block restores the saved value even if the call
                // throws, so later checks and the optimizer see the real tp.
                mConnector.StiffenerSupport.tp = mConnector.StiffenerSupport.Section.tf;
                Result = mDesignCode.ShearYielding(mConnector.StiffenerSupport, mConnector.StiffenerSupport.Length, 2);
            }
            finally
            {
                mConnector.StiffenerSupport.tp = OldTp;
            }
            return Result;
        }

        // <summary>
        // Returns seat tee stem shear yielding.
        // </summary>
        protected double? GetSeatTeeStemShearYielding()
        {
            double? Result = null;
            double OldTp = mConnector.StiffenerSupport.tp;
            try
            {
                // Same temporary swap, this time using the stem thickness tw, again restored in
                // finally.
                mConnector.StiffenerSupport.tp = mConnector.StiffenerSupport.Section.tw;
                Result = mDesignCode.ShearYielding(mConnector.StiffenerSupport);
            }
            finally
            {
                mConnector.StiffenerSupport.tp = OldTp;
            }
            return Result;
        }

        // <summary>
        // Returns support face capacity.
        // </summary>
        protected double? GetSupportFaceCapacity()
        {
            // The HSS face capacity takes the support plate, the length on the support and the
            // stiffener width.
            return mDesignCode.SupportHSSFaceCapacity(mConnector.SupportPlate, GetSupportShearFilletLenght(), GetStiffenerW());
        }

        // <summary>
        // Returns support web capacity.
        // </summary>
        protected double? GetSupportWebCapacity()
        {
            // Support web capacity also uses the seat plate length, alongside the length on the
            // support and the stiffener width.
            return mDesignCode.SupportWebCapacity(mConnector.SupportPlate, mConnector.SeatPlateLength, GetSupportShearFilletLenght(), GetStiffenerW());
        }

        // <summary>
        // Returns support weld capacity.
        // </summary>
        protected double? GetSupportWeldCapacity()
        {
            // Weld capacity on the stiffener support plate uses the length on the support and the
            // eccentricity derived from the stiffener width.
            return mDesignCode.StiffenedSeatWeldCapacity(mConnector.StiffenerSupport, GetSupportShearFilletLenght(), WeldEccentricity());
        }

        // <summary>
        // Returns support reduced weld capacity.
        // </summary>
        protected double? GetSupportReducedWeldCapacity()
        {
            // Returns the same value as the full weld capacity, so the reduced weld report shows
            // that number under its own identifier.
            return GetSupportWeldCapacity();
        }

        #endregion

        #region IDesign
        
        // <summary>
        // Create an instance;.
        // </summary>
        public StiffenedSeatedDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC Loads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TStiffenedSeatedConnector StiffenedSeated, DesignParametersAISC DesignParameters)
        {
            // Only stores the collaborators; no check runs until Report or Optimize is called.
            mLoads = Loads;
            mDesigner = Designer;
            mOptimizer = Optimizer;
            mConnector = StiffenedSeated;
            mDesignCode = DesignCodeAISC;
            mDesignParameters = DesignParameters;
        }
        #endregion

        #region IDesignReport

        #region Report Geometry

        // <summary>
        // Report connector geometry dimension checks.
        // </summary>
        private void ReportGeometryConnector()
        {
            // Each paragraph opened with ReportBegin is closed in finally, so a check that throws
            // still leaves the designer's paragraphs balanced.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Stiffener);
            try
            {
                mDesigner.ReportCheck(LanguageReport.SeatPlateThickness, CheckSeatPlateThickness, DataType.INCH_POINT_16);

                // Bolted stiffeners get spacing and edge distance checks; welded ones get the weld
                // size check and, for plate stiffeners only, the minimum thickness.
                if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    mDesigner.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckStiffenerSupportSpaV, DataType.INCH_POINT_16);
                    mDesigner.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckStiffenerSupportSpaH, DataType.INCH_POINT_16);
                    mDesigner.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckStiffenerLeV, DataType.INCH_POINT_16);
                    mDesigner.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckStiffenerLeH, DataType.INCH_POINT_16);
                }
                else
                {
                    mDesigner.ReportCheck(LanguageReport.WeldSize, CheckStiffenerSupportWeldSize, IntDataType.WeldD);
                    if (mConnector.StiffenerType == StiffenerTypes.Plate)
                    {
                        mDesigner.ReportCheck(LanguageReport.Thickness, CheckPlateStiffenerThickness, DataType.INCH_POINT_16);
                    }
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }

            // A second paragraph covers the top angle: thickness and vertical leg always, plus
            // both weld sizes when the top angle is welded to the beam.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TopAngleSupportSide);
            try
            {
                mDesigner.ReportCheck(LanguageReport.TopAngleThickness, CheckTopAngleThickness, DataType.INCH_POINT_16);
                mDesigner.ReportCheck(LanguageReport.TopAngleVerticalLeg, CheckTopAngleVerticalLeg, DataType.INCH_POINT_16);
                if (mConnector.AngleBeam.PlateType == ConnectionTypes.Welded)
                {
                    mDesigner.ReportCheck(LanguageReport.TopAngleWeldSizeBeamSide, CheckTopAngleBeamWeldSize, IntDataType.WeldD);
                    mDesigner.ReportCheck(LanguageReport.TopAngleWeldSizeBeamSide, CheckTopAngleSupportWeldSize, IntDataType.WeldD);
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }
 
        // <summary>
        // Reports support side geometry dimension checks.
        // </summary>
        private void ReportGeometrySupportSide()
        {
            // Only a bolted support plate has an edge distance to check; otherwise no support
            // paragraph is opened.
            if (mConnector.SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
                try
                {
                    mDesigner.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportLeH, DataType.INCH_POINT_16);
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }
        }

        // <summary>
        // Reports beam side geoemtry dimension checks.
        // </summary>
        private void ReportGeometryBeamSide()
        {

        }

        #endregion

        #region Report Capacities

         // <summary>
        // Report connector support side capacities.
        // </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            // Top side bearing is reported for every stiffener, followed by the bolted or welded
            // checks. A connection type that is neither adds nothing, and plate stiffeners also
            // get shear yielding.
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.StiffenerSupportSide);
            try
            {
                ReportStiffenerTopSideBearing();

                if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBoltedConnectorSupportSideCapacities();
                }
                else if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Welded)
                {
                    ReportWeldedConnectorSupportSideCapacities();
                }

                if (mConnector.StiffenerType == StiffenerTypes.Plate)
                {
                    ReportStiffenerShearYielding();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        // <summary>
        // Report bolted connector support side capacities.
        // </summary>
        private void ReportBoltedConnectorSupportSideCapacities()
        {
            // Bolt shear and stiffener bearing come first. An angle then gets its own yielding and
            // rupture checks and returns, while any non-angle stiffener gets the three tee checks.
            ReportSupportBoltCapacity();
            ReportStiffenerBoltBearing();
            if (mConnector.StiffenerType == StiffenerTypes.Angle)
            {
                ReportSeatAngleShearYielding();
                ReportSeatAngleShearRupture();
                return;
            }
            ReportSeatTeeStemShearYielding();
            ReportSeatTeeFlangeShearYielding();
            ReportSeatTeeFlangeShearRupture();
        }

        // <summary>
        // Report welded connector support side capacities.
        // </summary>
        private void ReportWeldedConnectorSupportSideCapacities()
        {
            ReportSupportWeldCapacity();
        }

        // <summary>
        // Report bolted support side capacities.
        // </summary>
        private void ReportBoltedSupportSideCapacities()
        {
            ReportSupportBoltBearing();
        }

        // <summary>
        // Report welded support side capacities.
        // </summary>
        private void ReportWeldedSupportSideCapacities()
        {
            // Support weld checks exist only for an HSS support: face capacity when
            // FaceCapacityAvailable holds, then the reduced weld capacity.
            if (SupportIsHSS())
            {
                if (FaceCapacityAvailable())
                {
                    ReportSupportFaceCapacity();
                }
                ReportSupportReducedWeldCapacity();
            }
        }

        // <summary>
        // Report beam side capacities.
        // </summary>
        private void ReportBeamSideCapacities()
        {
            // Beam web yielding and crippling are reported for every design, in a single beam
            // paragraph.
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportBeamLocalWebYielding();
                ReportBeamWebCrippling();
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        // <summary>
        // Report support side capacities.
        // </summary>
        private void ReportSupportSideCapacities()
        {
            // The whole support paragraph is skipped when SupportSideReportAvailable is false.
            if (!SupportSideReportAvailable())
            {
                return;
            }
            mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                // Web capacity applies to a non-HSS support on a column web. Bolted stiffeners
                // then add support bolt bearing, and welded ones the HSS checks.
                if (mConnector.SupportPositionType == JointType.BeamToColumnWeb && mConnector.SupportPlate.Section.Shape != SectionShapes.HSS)
                {
                    ReportSupportWebCapacity();
                }
                if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBoltedSupportSideCapacities();
                }
                else
                {
                    ReportWeldedSupportSideCapacities();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }
        #endregion

        #region System.IDesignReport
        // <summary>;
        // Report geometry.
        // </summary>
        void IDesignReport.ReportGeometry()
        {
            // Sets the paragraph order in the report: connector first, then beam side, then
            // support side.
            ReportGeometryConnector();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        // <summary>
        // Report capacities.
        // </summary>
        void IDesignReport.ReportCapacities()
        {
            // Capacities appear in the order stiffener support side, beam, then support.
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        // <summary>
        // Report warnings.
        // </summary>
        void IDesignReport.CollectWarnings()
        {
            // The warnings helper gets the design code's slot hole adequacy function as a
            // delegate.
            SupportBeamWarnings warnings = new SupportBeamWarnings(this, mDesigner,
                mConnector, mLoads, mDesignCode.GetSlotsAdequateHoleType);

            // Slot adequacy for the stiffener support plate at the middle position is registered
            // before the generic compatibility and slot warnings.
            warnings.AddPlateForSlotsHoleAdequacy(mConnector.StiffenerSupport, PositionType.Middle);
            warnings.AddCompatibilityWarnings();
            warnings.AddHoleSlotsAdecuacyWarnings();

            // Each fit check returns a warning code, or null when the part fits. Bolted stiffeners
            // check the bolt gauge; welded ones check the plate fit on an HSS face or the seat
            // width on any other support.
            if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                mDesigner.AddWarning(this, CheckSeatAngleSupportBoltsFit());
            }
            else
            {
                if (SupportIsHSS())
                {
                    mDesigner.AddWarning(this, CheckSeatedPlateFitOnHSSSupport());
                }
                else
                {
                    mDesigner.AddWarning(this, CheckConnectorFitsOnSupport());
                }
            }
        }

        // <summary>
        // Report notes.
        // </summary>
        void IDesignReport.CollectNotes()
        {

        }

        // <summary>
        // Connection location.
        // </summary>
        int IDesignReport.Location => mConnector.Location;
        #endregion
        #endregion

        #region Main

        // <summary>
        // The stiffener section (angle or tee) is sized against the checks the report gives the
        // stiffener on its support side; a plate stiffener has no section to choose.
        // </summary>
        private void OptimizeConnectorSection()
        {
            if (mConnector.StiffenerType == StiffenerTypes.Plate) return;
            // Reset starts from an empty set. The delegates added are the same Report methods the
            // report uses, so the bolted-only and welded-only ones return null outside their case.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportStiffenerTopSideBearing);
            // The set follows ReportConnectorSupportSideCapacities: angle checks, tee checks, or
            // the support weld.
            if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                if (mConnector.StiffenerType == StiffenerTypes.Angle)
                {
                    capacities.AddCapacity(ReportSeatAngleShearYielding);
                    capacities.AddCapacity(ReportSeatAngleShearRupture);
                }
                else
                {
                    capacities.AddCapacity(ReportSeatTeeStemShearYielding);
                    capacities.AddCapacity(ReportSeatTeeFlangeShearYielding);
                    capacities.AddCapacity(ReportSeatTeeFlangeShearRupture);
                }
            }
            else
            {
                capacities.AddCapacity(ReportSupportWeldCapacity);
            }
            // The getter and setter let the optimizer read and replace the connector's section.
            mOptimizer.OptimizePlateSection(null, GetSection, SetSection, capacities);
        }

        // <summary>
        // Bolt rows and columns on the stiffener's support leg against the bolt shear and the
        // bearing on stiffener and support; the rows fit within the stiffener length on the support.
        // </summary>
        private void OptimizeBoltedSupport()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportSupportBoltCapacity);
            capacities.AddCapacity(ReportStiffenerBoltBearing);
            // Support bolt bearing is added only when the support paragraph would also be
            // reported.
            if (SupportSideReportAvailable())
            {
                capacities.AddCapacity(ReportSupportBoltBearing);
            }
            // Bolt rows are constrained by CheckStiffenerSupportBoltsLength, which uses the
            // stiffener length on the support.
            mOptimizer.OptimizeBoltedPlate(null, mConnector.StiffenerSupport, CheckStiffenerSupportBoltsLength, capacities);
        }

        // <summary>
        // The room for the bolt rows: the stiffener length on the support.
        // </summary>
        private SmallDimensionCheckConstrains CheckStiffenerSupportBoltsLength()
        {
            double length = GetSupportShearFilletLenght();
            // The length is passed as both the checked value and the last bound, with null in the
            // middle; for a welded tee with d = 8 and tf = 0.5 that length is 7.5.
            return new SmallDimensionCheckConstrains(length, null, length);
        }

        // <summary>
        // The stiffener-to-support weld size against the support weld checks the report gives,
        // within the fillet size limits.
        // </summary>
        private void OptimizeWeldedSupport()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportSupportWeldCapacity);
            if (SupportIsHSS())
            {
                if (FaceCapacityAvailable())
                {
                    capacities.AddCapacity(ReportSupportFaceCapacity);
                }
                capacities.AddCapacity(ReportSupportReducedWeldCapacity);
            }
            // The weld size check is registered as an integer constraint and is also passed as the
            // check argument of OptimizeWeldedPlate.
            capacities.AddCheckInteger(CheckStiffenerSupportWeldSize);
            mOptimizer.OptimizeWeldedPlate(null, mConnector.StiffenerSupport, CheckStiffenerSupportWeldSize, capacities);
        }

        // <summary>
        // Optimizes Connection.
        // </summary>
        public void Optimize()
        {
            // The section task is registered before the bolt or weld task, and Run is called only
            // after both are in place.
            OptimizeConnectorSection();
            if (mConnector.StiffenerSupport.PlateType == ConnectionTypes.Bolted)
            {
                OptimizeBoltedSupport();
            }
            else
            {
                OptimizeWeldedSupport();
            }
            mOptimizer.Run();
        }

        // <summary>
        // Report connection design.
        // </summary>
        public void Report()
        {
            // Writes the design code description line and a blank line ahead of the template
            // report.
            mDesigner.ReportText($"\t{LanguageReport.DesignCode}: {mDesignCode.Description}");
            mDesigner.ReportText(string.Empty);
            // The template receives this object as the IDesignReport, together with the
            // nomenclature and the load data table.
            new DesignTemplate(mDesigner, this, new global::AISCConnectionDesign.Design.EquationNomenclature(), mLoads.DataTable).Report();
        }
        #endregion
    }
}
