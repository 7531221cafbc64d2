using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using General.DataRepository;
using SteelFrameConnectionElements;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using LanguageReport = AASHTOConnectionDesign.LanguageStrings.LanguageReport;

using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// This is the main class for calculation of the Web Plate.
    /// For the background of the abbreviations used in the code see the class <see cref="AASHTOConnectionDesign.LanguageStrings.LanguageReport"/>
    /// </summary>
    internal partial class WebPlateDesign : IDesignReport
    {
        #region Private variables

        /// <summary>
        /// Last strength design load ID for negative analysis (Only valid for LRFD)
        /// </summary>
        private int m_LastDesignID = -1;

        /// <summary>
        /// Last service load ID for negative analysis (Only valid for LRFD)
        /// </summary>
        private int m_LastServiceID = -1;

        #endregion Private variables

        #region Constructor

        /// <summary>
        /// Instantiation of <see cref="WebPlateDesign"/> object
        /// </summary>
        /// <param name="loads">AASHTO specific design loads for FrameShear connections. For more details see <see cref="MemberDesignLoadsShearConnectionsAASHTO"/></param>
        /// <param name="designer">Connection design object which is responsible for writing reports into word document</param>
        /// <param name="optimizer">Connection optimization object which is responsible for activating optimization points</param>
        /// <param name="designCode">AASHTO specific design code object for FrameShear connections. For more details see <see cref="DesignCodeAASHTO"/></param>
        /// <param name="member">Beam data for either left or right beam. For more details see <see cref="MemberDesignInfo"/></param>
        /// <param name="memberOpposite">Beam data for either right or left beam. For more details see <see cref="MemberDesignInfo"/></param>
        /// <param name="location">
        /// The location of the web plate.<br/>
        /// 1 - web plate is located on the left hand side of the beam.<br/>
        /// 2 - web plate is located on the right hand side of the beam.
        /// </param>
        public WebPlateDesign(MemberDesignLoadsShearConnectionsAASHTO loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAASHTO designCode,
                        BoltGroupDesignInfo bolts, WebPlateDesignInfo webPlate, MemberDesignInfo member, MemberDesignInfo memberOpposite, int location,
                        ref List<int> _permLoadIdsAlreadyLoggedPos, ref List<int> _permLoadIdsAlreadyLoggedNeg)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_location = location;
            m_bolts = bolts;
            m_webPlate = webPlate;
            m_member = member;
            m_memberOpposite = memberOpposite;
           
            // Initializing local variables
            LoadIdsAlreadyLoggedPos = new List<int>();
            LoadIdsAlreadyLoggedNeg = new List<int>();
            // The permanent lists are shared by reference with the caller, so logged load IDs
            // persist across plate instances. The temporary lists are owned by this instance.
            PermLoadIdsAlreadyLoggedPos = _permLoadIdsAlreadyLoggedPos;
            PermLoadIdsAlreadyLoggedNeg = _permLoadIdsAlreadyLoggedNeg;
            mDesignLoadDetails = new List<DesignLoadDetails>();
            mDesignLoadDetails.Clear();
            mServiceLoadDetails = new List<DesignLoadDetails>();
            mServiceLoadDetails.Clear();
            mFatigueLoadDetails = new List<FatigueLoadDetails>();
            mFatigueLoadDetails.Clear();
            mStrengthLoadDetailsLRFD8  = new List<StrengthLoadDetailsLRFD8>();
            mServiceLoadDetailsLRFD8 = new List<ServiceLoadDetailsLRFD8>();
        }

        #endregion Constructor

        #region Capacities


        private double GetHoleDiaOnMember()
        {
            return m_designCode.GetMaxBoltHoleDia(m_bolts.Diameter, m_member.HoleType == HoleTypes.Standard);
        }

        /// <summary>
        /// Calculates total bearing resistance at bolt holes per AASHTO-L1 `2015 (6.13.2.9-3) for bolts on Span 1 side.
        /// </summary>
        private double? GetTotalBoltBearingResistanceLRFD8()
        {
            // BoltsRows times the horizontal capacity, which already sums over the columns. A null
            // on either side makes the product null, and that term then adds nothing to the
            // resultant.
            double? Rn_horizontal = BoltsRows * GetBoltBearingOnWebPlateCapacityHorizontal();
            double? Rn_vertical = BoltsColumns * GetBoltBearingOnWebPlateCapacityVertical();
            // Resultant of the two directions: sqrt(H² + V²). A null direction counts as 0, so if
            // both are null the result is 0 rather than null. Example: H = 300 and V = 400 give
            // 500.
            return Math.Sqrt(((Rn_horizontal != null) ? Rn_horizontal.Value : 0.0) * ((Rn_horizontal != null) ? Rn_horizontal.Value : 0.0) + ((Rn_vertical != null) ? Rn_vertical.Value : 0.0) * ((Rn_vertical != null) ? Rn_vertical.Value : 0.0));
        }


        /// <summary>
        /// Calculates the design capacity of bolt holes (LRFD)
        /// </summary>
        private double? GetBoltBearingOnWebPlateCapacityResultant()
        {
            double Fnu = 0,
                   tw = 0,
                   ClearDepthAtBolts = 0;
            // The web data source is picked from LeftBeam.Parameters.IsTubGirder for both plates.
            // For tub girders the left or right tub web is then chosen by IsLeftPlate, not by
            // m_member.
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                tw = m_member.tw;
                // Plate girder sections use the separate web tensile strength, not the section's
                // general value.
                Fnu = m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun;
                ClearDepthAtBolts = m_member.ClearDepth; //AASHTO -  13.6.1.4: Use depth of the web clear of flanges. 
            }
            else
            {
                if (IsLeftPlate)
                {
                    tw = LeftBeam.Parameters.LeftBeamTubWebThickness;
                    Fnu = LeftBeam.Parameters.LeftBeamTubWebFu;
                    ClearDepthAtBolts = LeftBeam.Parameters.LeftBeamTubWebHeight;
                }
                else
                {
                    tw = RightBeam.Parameters.RightBeamTubWebThickness;
                    Fnu = RightBeam.Parameters.RightBeamTubWebFu;
                    ClearDepthAtBolts = RightBeam.Parameters.RightBeamTubWebHeight;
                }
            }

            // End clear distance in the vertical direction is the smaller of two values: one pitch
            // less half a hole, and half of the web depth left over beyond the bolt group, less
            // half a hole. Example: ClearDepth 40, pitch 3, 5 rows, hole 1: (40 - 12)/2 - 0.5 =
            // 13.5, against 3 - 0.5 = 2.5, so le1 = 2.5.
            double le1 = Math.Min(m_bolts.LongitudinalSpacing - 0.5 * GetHoleDiaOnMember(), (ClearDepthAtBolts - m_bolts.LongitudinalSpacing*(BoltsRows-1))/2 - GetHoleDiaOnMember()/2);
            double le2 = m_bolts.LongitudinalSpacing - GetHoleDiaOnMember();
            double le3 = m_bolts.InternalEdgeDistance - 0.5 * GetHoleDiaOnMember();
            double le4 = m_bolts.TransverseSpacing - GetHoleDiaOnMember();
            // One governing clear distance, the smallest of all four, is used for every hole. This
            // makes a single conservative capacity per bolt.
            double le = Math.Min(le1, Math.Min(le2, Math.Min(le3, le4)));

            double Rn = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, le, tw, Fnu);
            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rn);   
        }

        /// <summary>
        /// Calculates total bearing resistance at bolt holes. It assumes full shear is carried horizontally AASHTO13.4.5.5
        /// </summary>
        private  double? GetBoltBearingOnWebPlateCapacityHorizontal()
        {
            double Fnu = 0, tw = 0;
             if (!LeftBeam.Parameters.IsTubGirder)
            {
                tw = m_member.tw;
                Fnu = m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun;
            }
            else
            {
                if (IsLeftPlate)
                {
                    tw = LeftBeam.Parameters.LeftBeamTubWebThickness;
                    Fnu = LeftBeam.Parameters.LeftBeamTubWebFu;
                }
                else
                {
                    tw = RightBeam.Parameters.RightBeamTubWebThickness;
                    Fnu = RightBeam.Parameters.RightBeamTubWebFu;
                }
            }

            // First, consider end bolt row. Horizontal edge distance means distance to the end of the plate which is 
            // perpendicular to web of the girder.
            double le = m_bolts.InternalEdgeDistance - 0.5 * GetHoleDiaOnMember();
            double Bearing_Positive_Moment_End = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, le, tw, Fnu);
            double BearingFactored_Positive_Moment_End = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Bearing_Positive_Moment_End);

            //Second, consider rest of the bolt rows
            le = m_bolts.TransverseSpacing - GetHoleDiaOnMember();
            double Bearing_Positive_Moment_Typical = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, le, tw, Fnu);
            double BearingFactored_Positive_Moment_Typical = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Bearing_Positive_Moment_Typical);

            // Multiply with number of bolts with respect to columns
            return BearingFactored_Positive_Moment_End + BearingFactored_Positive_Moment_Typical * (BoltsColumns - 1);
        }

        /// <summary>
        /// Calculates total bearing resistance at bolt holes.It assumes full shear is carried vertically
        /// </summary>
        private  double? GetBoltBearingOnWebPlateCapacityVertical()
        {
            double Fnu = 0, tw = 0,ClearDepthAtBolts = 0;
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                tw = m_member.tw;
                Fnu = m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun;
                ClearDepthAtBolts = m_member.ClearDepth; //AASHTO -  13.6.1.4: Use depth of the web clear of flanges. 
            }
            else
            {
                if (IsLeftPlate)
                {
                    tw = LeftBeam.Parameters.LeftBeamTubWebThickness;
                    Fnu = LeftBeam.Parameters.LeftBeamTubWebFu;
                    ClearDepthAtBolts = LeftBeam.Parameters.LeftBeamTubWebHeight;
                }
                else
                {
                    tw = RightBeam.Parameters.RightBeamTubWebThickness;
                    Fnu = RightBeam.Parameters.RightBeamTubWebFu;
                    ClearDepthAtBolts = RightBeam.Parameters.RightBeamTubWebHeight;
                }
            }

            // First, consider end bolt row. Horizontal edge distance means distance to the end of the plate which is 
            // perpendicular to web of the girder.
            double le = Math.Min(m_bolts.LongitudinalSpacing - 0.5 * GetHoleDiaOnMember(), (ClearDepthAtBolts - m_bolts.LongitudinalSpacing * (BoltsRows - 1)) / 2 - GetHoleDiaOnMember() / 2);
            double Bearing_Positive_Moment_End = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, le, tw, Fnu);
            double BearingFactored_Positive_Moment_End = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Bearing_Positive_Moment_End);

            //Second, consider rest of the bolt rows
            le = m_bolts.LongitudinalSpacing - GetHoleDiaOnMember();
            double Bearing_Positive_Moment_Typical = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, le, tw, Fnu);
            double BearingFactored_Positive_Moment_Typical = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Bearing_Positive_Moment_Typical);

            // Multiply with number of bolts with respect to rows
            return BearingFactored_Positive_Moment_End + BearingFactored_Positive_Moment_Typical * (BoltsRows - 1);
        }

        private  double GetHoleDiaOnWebPlate()
        {
            return m_designCode.GetMaxBoltHoleDia(m_bolts.Diameter, m_webPlate.HoleType == HoleTypes.Standard);
        }

        /// <summary>
        /// Capacity of bolt holes on web plate
        /// </summary>
        private double? GetBoltBearingOnSplicePlateCapacity()
        {
            double le1 = m_webPlate.VerticalEdgeDistance - 0.5 * GetHoleDiaOnWebPlate();
            double le2 = m_webPlate.HorizontalEdgeDistance - 0.5 * GetHoleDiaOnWebPlate();
            double le3 = m_bolts.LongitudinalSpacing - GetHoleDiaOnWebPlate();
            double le4 = m_bolts.TransverseSpacing - GetHoleDiaOnWebPlate();
            // The plate uses its own hole type and its own edge distances. The member side uses
            // the member's hole type.
            double le = Math.Min(le1, Math.Min(le2, Math.Min(le3, le4)));

            double Rn = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, le, m_webPlate.PlateThickness, m_webPlate.fun);
            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rn);
        }

        /// <summary>
        /// Block shear capacity AASHTO-LRFD 6.13.4
        /// </summary>
        private  double? GetBlockShearCapacityOfWebSpliceCapacity()
        {
            double Anv2 = 0, Agv2 = 0, Agv3 = 0;
            // Double plates double every area, since each plate gives its own shear planes.
            int CountSpliceTimesTwo = m_webPlate.DoublePlate ? 2: 1;
            // The net area subtracts (BoltsColumns - 0.5) holes, because the outer edge passes
            // through half a hole. Example: edge 1.5, 2 columns at 3, hole 1, t 0.5: 0.5·(1.5 + 3
            // - 1.5) = 1.5.
            Anv2 = CountSpliceTimesTwo * m_webPlate.PlateThickness * (m_webPlate.HorizontalEdgeDistance + (BoltsColumns - 1) * m_bolts.TransverseSpacing - (BoltsColumns - 0.5) * GetHoleDiaOnWebPlate());

            // This value subtracts holes but is passed as the gross vertical area to
            // FactoredBlockShearResistance. Agv3, the area without hole deduction, is passed last.
            Agv2 = CountSpliceTimesTwo * m_webPlate.PlateThickness * (m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing - (BoltsRows - 0.5) * GetHoleDiaOnWebPlate());
            Agv3 = CountSpliceTimesTwo * m_webPlate.PlateThickness * (m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);

            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                                                             m_webPlate.fun,
                                                             Agv2,
                                                             Anv2,
                                                             m_webPlate.fyn,
                                                             Agv3);
        }

        /// <summary>
        /// Nominal yield stress AASTHO-10 13.6.1.3.2
        /// </summary>
        private  double? GetFlexuralYieldingofSplicePlateCapacity()
        {
            // From AASHTO_L1_2014 onward a force capacity is returned: plate area over
            // (2·PlateWidth + Gap)/2 times the factored stress. Older codes return the factored
            // stress alone, so the units differ by code version.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                double Fy = (m_webPlate.DoublePlate ? 2 : 1) * m_webPlate.PlateThickness * (2.0 * PlateWidth + LeftBeam.Gap) / 2 * m_designCode.FactoredFlexureYeidingStress(m_webPlate.fyn);
                return Fy;
            }
            else
                return m_designCode.FactoredFlexureYeidingStress(m_webPlate.fyn);
        }

        /// <summary>
        /// Link AASHTO13.4.6
        /// </summary>
        private  double? GetFactoredShearYieldingCapacity()
        {
            // The gross shear plane spans two vertical edge distances plus the pitches. Example:
            // edge 1.5, 4 rows at 3, t 0.5: 0.5·(3 + 9) = 6.
            double Agv = (m_webPlate.DoublePlate ? 2 : 1) * m_webPlate.PlateThickness * ( //AASHTO - 13.4.6, t_p is unconditional here
                                  2 * m_webPlate.VerticalEdgeDistance +
                                  (BoltsRows - 1) * m_bolts.LongitudinalSpacing);

            return m_designCode.FactoredShearYieldingGrossArea(m_webPlate.fyn, Agv);
        }

        /// <summary>
        /// Link AASHTO13.4.6
        /// </summary>
        private  double? GetFactoredShearRuptureCapacity()
        {
            // Each row removes one full hole from the net section. With the example above and a
            // hole of 1: 0.5·(12 - 4) = 4.
            double Anv = (m_webPlate.DoublePlate ? 2 : 1) * m_webPlate.PlateThickness * ( //AASHTO - 13.4.6, t_p is unconditional here
                                  2 * m_webPlate.VerticalEdgeDistance + 
                                  (BoltsRows - 1) * m_bolts.LongitudinalSpacing - 
                                  (BoltsRows) * GetHoleDiaOnWebPlate());

            return m_designCode.FactoredShearRuptureNetArea(m_member.Parameters.HoleReductionFactor, m_webPlate.fun, Anv);
        }

        /// <summary>
        /// Gets the max fatigue stress range based on detail category.
        /// </summary>
        /// <returns>The max fatigue stress range.</returns>
        private  double? GetMaxAllowedFatigueStressRange()
        {
            return LeftBeam.Parameters.MaxFatigueStressRange;
        }


        #endregion Private Capacities

        #region Checks
        /// <summary>
        /// Check Vertical Spacing of bolts AASHTO13.4.4.2
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltLongSpacing()
        {
            // The maximum spacing depends on the splice plate thickness, not the web thickness.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.GetMinBoltSpacing(m_bolts.Diameter), m_designCode.GetMaxBoltSpacing(m_webPlate.PlateThickness));
        }

        /// <summary>
        /// Check transverse Spacing of bolts AASHTO13.4.4.2
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltTransvSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.GetMinBoltSpacing(m_bolts.Diameter),
                                                                       m_designCode.GetMaxBoltSpacing(m_webPlate.PlateThickness));
        }

        /// <summary>
        /// Check Long Edge Distance AASHTO-L1-2014 13.4.3
        /// </summary>
        private SmallDimensionCheckConstrains CheckLongEndDistance()
        {
            // The minimum end distance is always requested with the second argument true, whatever
            // the hole type or edge type.
            return new SmallDimensionCheckConstrains(m_webPlate.VerticalEdgeDistance, m_designCode.GetMinEndDistance(m_bolts.Diameter, true),
                                                                              m_designCode.GetMaxEndDistance(m_webPlate.PlateThickness));
        }

        /// <summary>
        /// Check transv Edge Distance AASHTO13.4.3
        /// </summary>
        private SmallDimensionCheckConstrains CheckTransvEndDistance()
        {
            return new SmallDimensionCheckConstrains(m_webPlate.HorizontalEdgeDistance, m_designCode.GetMinEndDistance(m_bolts.Diameter, true), m_designCode.GetMaxEndDistance(m_webPlate.PlateThickness));
        }

        /// <summary>
        /// AASHTO13.4.2 Clear distance between last row of bolts on beam side and first row of bolts on web plate
        /// </summary>
        private SmallDimensionCheckConstrains CheckHalfCrossOverDistance()
        {
            // The internal edge distance toward the girder end is held to the same end-distance
            // limits as the plate edges.
            return new SmallDimensionCheckConstrains(m_bolts.InternalEdgeDistance, m_designCode.GetMinEndDistance(m_bolts.Diameter, true), m_designCode.GetMaxEndDistance(m_webPlate.PlateThickness));
        }

        /// <summary>
        /// Check Web plate height AASHTO painter 12.10.10
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateHeight()
        {
            double clearDepth = 0;
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                clearDepth = m_member.ClearDepth;

            }
            else
            {
                if (IsLeftPlate)
                    clearDepth = LeftBeam.Parameters.LeftBeamTubWebHeight;
                else
                    clearDepth = RightBeam.Parameters.RightBeamTubWebHeight;
            }

            // Only the Top position adds DistanceTopGirder to the top clearance, taking the larger
            // value. Mid-depth and any other position use the fixed clearances, so those two
            // branches give the same result.
            if (m_webPlate.ConnectionPosition == ConnectionPosition.CenterLocated)
                return new SmallDimensionCheckConstrains(
                           EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null,
                           EqMaxPlateHeight.Calc(clearDepth,
                                                 /*Fixed variable*/m_member.Parameters.MinTopClearance,
                                                 /*Fixed variable*/m_member.Parameters.MinBottomClearance));
            else if (m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated)
                return new SmallDimensionCheckConstrains(
                           EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null,
                           EqMaxPlateHeight.Calc(clearDepth,
                                                 Math.Max(m_member.DistanceTopGirder, m_member.Parameters.MinTopClearance),
                                                 /*Fixed variable*/m_member.Parameters.MinBottomClearance));
            else
                return new SmallDimensionCheckConstrains(
                           EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null,
                           EqMaxPlateHeight.Calc(clearDepth,
                                                /*Fixed variable*/m_member.Parameters.MinTopClearance,
                                                /*Fixed variable*/m_member.Parameters.MinBottomClearance));
        }


        /// <summary>
        /// Minimum number of bolt Rows
        /// </summary>
        private IntegerCheckConstrains CheckNumberOfBoltRows()
        {
            return new IntegerCheckConstrains(BoltsRows, m_designCode.GetMinNumberOfBoltRows());
        }

        /// <summary>
        /// Minimum number of bolt Columns
        /// </summary>
        private IntegerCheckConstrains CheckNumberOfBoltColumns()
        {
            return new IntegerCheckConstrains(BoltsColumns, m_designCode.GetMinNumberOfBoltColumns());
        }

        private SmallDimensionCheckConstrains CheckFillerPlateRequirement()
        {
            double Thickness1 = 0, Thickness2 = 0;
            if (!LeftBeam.Parameters.IsTubGirder)
            {
                Thickness1 = m_member.tw;
                Thickness2 = m_memberOpposite.tw;
            }
            else
            {
                if (IsLeftPlate)
                {
                    Thickness1 = LeftBeam.Parameters.LeftBeamTubWebThickness;
                    Thickness2 = RightBeam.Parameters.RightBeamTubWebThickness;
                }
                else
                {
                    Thickness1 = RightBeam.Parameters.RightBeamTubWebThickness;
                    Thickness2 = LeftBeam.Parameters.LeftBeamTubWebThickness;
                }
            }

            // The sign matters. A filler is reported only when the opposite web is thicker than
            // this member's web, so each side can need it separately.
            Quantity diff = (Thickness2 - Thickness1).FromDataType(DataType.Length);

            // The threshold is 1/16 in, converted to the current unit system. A difference exactly
            // equal to it is not a filler case.
            if (diff.Value > 0.0625 * GlobalUnitSystem.Length.In)
            {
                if (ReferencesStorage.Enabled)
                {

                    ReferencesStorage.AddEquation(String.Format("Filler Plate is Required. Required filler plate thickness = {0}{1}{0}.",
                       "~*B~", diff.ToString("N5", true)), "", PriorityType.High);
                    ReferencesStorage.AddEquation("No additional check is required.", "", PriorityType.High);
                }
                // The filler check result carries the thickness difference, or 0 when no filler is
                // needed, as a bare value with no limits.
                return new SmallDimensionCheckConstrains(Thickness2 - Thickness1);
            }
            else
            {
                if (ReferencesStorage.Enabled)
                {
                    Quantity diff2 = (0.0625 * GlobalUnitSystem.Length.In).FromDataType(DataType.Length);

                    ReferencesStorage.AddEquation(String.Format("Filler Plate is not required as the difference in web thickness <= {0}{1}{0}.",
                     "~*B~", diff2.ToString("N5", true)), "", PriorityType.High);
                }
                return new SmallDimensionCheckConstrains(0);
            }

        }

        private double GetMinimumPlateThickness()
        {
            return m_designCode.MinimumSplicePlateThickness();
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness, GetMinimumPlateThickness());
        }

        #endregion Checks


        #region ReportChecks
        /// <summary>
        /// Plasces all the data requires to write inside the word document. Writes geometry checks.
        /// </summary>
        private void ReportGeometryChecks()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.WebPlate);
            // ReportEnd must pair with ReportBegin even if a check throws. Otherwise the report's
            // section nesting stays open.
            try // To ensure that if error happenes in writing of reports then the ReportEnd is called. (for robustness)
            {
                m_designer.ReportCheck(LanguageReport.NumberOfBoltRows, CheckNumberOfBoltRows);
                m_designer.ReportCheck(LanguageReport.NumberOfBoltCols, CheckNumberOfBoltColumns);
                // Spacing is only checked when there are at least two bolts in that direction;
                // with one there is no spacing to check.
                if (BoltsRows > 1)
                    m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckBoltLongSpacing, DataType.Length);
                if (BoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransvSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEndDistance, CheckLongEndDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEndDistance, CheckTransvEndDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromLastBoltRowToEdgeOfBeam, CheckHalfCrossOverDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.PlateHeight, CheckPlateHeight, DataType.Length);
                m_designer.ReportCheck(LanguageReport.FillerPlate, CheckFillerPlateRequirement, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion ReportChecks

        #region ReportCapacities
        
        /// <summary>
        /// It's sufficient for LRFD to only have the store the page number of group of checks, but not the actual check. 
        /// This function copies the permanent list to temporary list to store it and then copies it back to the original
        /// state
        /// It is copied before calling a report capacity function (ReportBoltBearingOnWebHorizontalPositiveFlexure())
        /// of two sided load (negative/positive). It is understood that when the capacity report is generated, the list
        /// of check point load IDs would be populated with the page info.
        /// </summary>
        private void CopyAlreadyLoggedLoadIs()
        {
            // This resets the per-check lists from the permanent lists. Each report call then
            // starts from the load IDs already logged by earlier checks, and not from what the
            // previous check added to the temporary list.
            LoadIdsAlreadyLoggedPos.Clear();
            foreach (int i in PermLoadIdsAlreadyLoggedPos)
            {
                LoadIdsAlreadyLoggedPos.Add( i);
            }

            LoadIdsAlreadyLoggedNeg.Clear();
            foreach (int i in PermLoadIdsAlreadyLoggedNeg)
            {
                LoadIdsAlreadyLoggedNeg.Add(i);
            }
        }

        /// <summary>
        /// Stores the particular load Id of one of few load id of a two sides load.
        /// </summary>
        /// <param name="cap">Strength Capacity of the 2 sides load</param>
        private void SaveOnlyCriticalLoadIdAsLoggedToPositive(RCapacity cap)
        {
            // Only the critical load ID of a check is made permanent, and only while references
            // are being stored, so that later checks can skip re-logging it. Duplicates are not
            // added.
            if (cap != null && ReferencesStorage.Enabled)
            {
                int loadId = cap.CriticLoadID;
                if (!PermLoadIdsAlreadyLoggedPos.Contains(loadId))
                {
                    PermLoadIdsAlreadyLoggedPos.Add(loadId);
                }
            }
        }

        /// <summary>
        /// Stores the particular load Id of one of few load id of a two sides load.
        /// </summary>
        /// <param name="cap">Strength Capacity of the 2 sides load</param>
        private void SaveOnlyCriticalLoadIdAsLoggedToNegative(RCapacity cap)
        {
            if (cap != null && ReferencesStorage.Enabled)
            {
                int loadId = cap.CriticLoadID;
                if (!PermLoadIdsAlreadyLoggedNeg.Contains(loadId))
                {
                    PermLoadIdsAlreadyLoggedNeg.Add(loadId);
                }
            }
        }


        private void ReportConnectorCapacities()
        {
            // ReportBegin sits inside the try, so ReportEnd in finally runs even if ReportBegin
            // throws.
            try// To ensure that if error happens in writing of reports then the ReportEnd is called. (for robustness)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WebPlate);

                RCapacity rCap = null;

                // Plate-only checks run once, for location 1. Location 2 opens and closes an empty
                // WebPlate section.
                if (Location == 1)
                {
                    if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                    {
                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFactoredShearYieldingOnGrossAreaOfSplicePlateLRFD8();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFactoredShearRuptureOnNetAreaOfSplicePlateLRFD8();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportBlockShearLimitStateOfSplicePlateLRFD8();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);
                    }
                    else
                    {
                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFlexuralYieldingofSplicePlatePositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFlexuralYieldingofSplicePlateNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFactoredShearYieldingOnGrossAreaOfSplicePlatePositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFactoredShearYieldingOnGrossAreaOfSplicePlateNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFactoredShearRuptureOnNetAreaOfSplicePlatePositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportFactoredShearRuptureOnNetAreaOfSplicePlateNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportBlockShearLimitStateOfSplicePlatePositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportBlockShearLimitStateOfSplicePlateNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);
                    }
                }
                // This closes the WebPlate section before the bolts section opens. The finally
                // block closes the bolts section, so every Begin has exactly one End.
                m_designer.ReportEnd();

                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WebBolts);

                // Code versions from AASHTO_L1_2014 on use single combined LRFD8 checks logged as
                // positive. Older versions report positive and negative flexure separately.
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportTotalBoltBearingResistanceLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);
                }
                else
                {
                    if (Location == 1)
                    {
                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportShearResistanceOfBoltsPositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportShearResistanceOfBoltsNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);
                    }

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportBoltBearingOnWebResultantPositiveFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    // This negative-flexure result is saved to the positive list, unlike the other
                    // negative checks.
                    rCap = ReportBoltBearingOnWebResultantNegativeFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportBoltBearingOnWebHorizontalPositiveFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportBoltBearingOnWebHorizontalNegativeFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportBoltBearingOnWebVerticalPositiveFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportBoltBearingOnWebVerticalNegativeFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);

                    if (Location == 1)
                    {                        
                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportBoltBearingOnSplicePlatePositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportBoltBearingOnSplicePlateNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);
                    }
                }
                if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportSlipResistanceOfBoltLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportShearResistanceOfBoltLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);
                }
                else
                {
                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportSlipResistanceOfBoltPositiveFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportSlipResistanceOfBoltNegativeFlexure();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);
                }

                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    if (Location == 1)
                    {
                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportPermanentDeflectionOfSplicePlatePositiveFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                        CopyAlreadyLoggedLoadIs();
                        rCap = ReportPermanentDeflectionOfSplicePlateNegativeFlexure();
                        SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);
                    }
                }

                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportFatigueResistanceOfTopSide();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(rCap);

                    CopyAlreadyLoggedLoadIs();
                    rCap = ReportFatigueResistanceOfBottomSide();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(rCap);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion ReportCapacities

        #region Interface members
        public void ReportGeometry()
        {
            // Both plate locations share the same geometry, so geometry checks would be duplicated
            // for location 2.
            if (Location == 1) // Only report geometry once
            {
                ReportGeometryChecks();
            }
        }

        public void ReportCapacities()
        {
            ReportConnectorCapacities();
        }

        public void CollectWarnings()
        {
            // Not in use for web plate
        }

        public void CollectNotes()
        {
            // Not in use for web plate
        }

        public int Location
        {
            get { return m_location; }
        }

        #endregion
    }
}
