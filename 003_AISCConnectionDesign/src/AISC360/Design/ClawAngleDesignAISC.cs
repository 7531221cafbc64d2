/*
 * Checks and sizes a claw-angle brace connection to AISC 360 rules. Private getters work out each
 * limit-state capacity (bolt shear, bearing, tension yielding and rupture, block shear, buckling)
 * from the shared connector geometry and the design-code object, and several return null when the
 * load they govern is zero. Paired Report methods hand each getter, with the demand it is measured
 * against, to the connection designer. The IDesignReport members group these into geometry and
 * capacity paragraphs, each opened by ReportBegin and closed by ReportEnd. Optimize registers the
 * section-driven and then the bolt-driven checks with the optimizer before Run. Many getters
 * transpose a plate of the shared connector for the length of one call and undo it in finally.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using Section = ConnectionDesignFramework.Database.Section;
using Bentley.Structural.Units;
using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design
{
     public partial class ClawAngleDesignAISC : IDesign, IDesignReport
     {
          /// <summary>
          /// Supplies the amplified axial demand in its signed, tension-only and compression-only
          /// forms; Report returns early when it is null.
          /// </summary>
          private readonly AxialDesignLoadsAISC m_loads;
          private readonly ConnectionDesigner m_designer;
          private readonly SteelFrameConnectionOptimizer m_optimizer;
          private readonly TDesignCodeAISC m_designCode;
          /// <summary>
          /// Geometry shared by every check and changed in place, both by the Transpose brackets
          /// below and by the optimizer's section and bolt-count setters.
          /// </summary>
          private readonly TClawAngleConnector m_connector;
          private readonly DesignParametersAISC m_designParameters;

          /// <summary>
          /// Each Report method pairs a capacity getter with the demand delegate it is compared
          /// against, plus a fixed integer and the connector location, and passes them to
          /// ReportCapacity; the optimizer also takes these methods as capacity entries.
          /// </summary>
          private RCapacity ReportBoltShearStrength()
          {
               return m_designer.ReportCapacity(GetBoltShearStrength, m_loads.AmplifiedAxial, 89, m_connector.Location);
          }

          private RCapacity ReportTensionYielding()
          {
               return m_designer.ReportCapacity(GetTensionYielding, m_loads.AmplifiedAxialTension, 91, m_connector.Location);
          }

          private RCapacity ReportTensionRupture()
          {
               return m_designer.ReportCapacity(GetTensionRupture, m_loads.AmplifiedAxialTension, 90, m_connector.Location);
          }

          private RCapacity ReportBoltBearing()
          {
               return m_designer.ReportCapacity(GetBoltBearing, m_loads.AmplifiedAxial, 88, m_connector.Location);
          }

          private RCapacity ReportBoltBearingAtGusset()
          {
               return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.AmplifiedAxial, 95, m_connector.Location);
          }

          private RCapacity ReportBoltBearingAtBrace()
          {
               return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.AmplifiedAxial, 86, m_connector.Location);
          }

          private RCapacity ReportBlockShearRuptureAtBrace()
          {
               return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, m_loads.AmplifiedAxialTension, 92, m_connector.Location);
          }

          private RCapacity ReportBlockShearRuptureAtGusset()
          {
               return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, m_loads.AmplifiedAxialTension, 94, m_connector.Location);
          }

          private RCapacity ReportBlockShearRuptureInBrace()
          {
               return m_designer.ReportCapacity(GetBlockShearRuptureInBrace, m_loads.AmplifiedAxialTension, 87, m_connector.Location);
          }

          /// <summary>
          /// The only tension report here that is measured against GetTotalAxialTension, which, for
          /// a connector used on both sides, is derived from the signed axial load rather than the
          /// tension-only value.
          /// </summary>
          private RCapacity ReportBlockShearRuptureInGusset()
          {
               return m_designer.ReportCapacity(GetBlockShearRuptureInGusset, GetTotalAxialTension, 96, m_connector.Location);
          }

          /// <summary>
          /// Compression demand is doubled when the connector is not one-sided, so it matches the
          /// combined force taken by the buckling check.
          /// </summary>
          private RCapacity ReportBuckling()
          {
               return m_designer.ReportCapacity(GetBuckling, GetDoubleAxialCompression, 93, m_connector.Location);
          }

          /// <summary>
          /// When GetRevisedBoltShearStrength returns null because edge bearing does not govern, no
          /// revised capacity is supplied for this entry.
          /// </summary>
          private RCapacity ReportRevisedBoltStrength()
          {
               return m_designer.ReportCapacity(GetRevisedBoltShearStrength, m_loads.AmplifiedAxial, 179, m_connector.Location);
          }

          /// <summary>
          /// Returns 2 for an I-shaped brace and 1 for every other shape; the value is passed as
          /// the last argument of FlexuralBuckling.
          /// </summary>
          private double GetTimesFactorForBuckling()
          {
               if(m_connector.BeamPlate.Section.Shape != SectionShapes.I)
               {
                    return 1;
               }
               else
               {
                    return 2;
               }
          }

          /// <summary>
          /// Composite centroid of the angle, with each leg treated as a thin rectangle: the leg
          /// over the gusset as a full t by L rectangle centred at L/2, and the free leg, minus the
          /// shared corner square, centred at t/2, over the area free*t + gusset*t - t². Example:
          /// free leg 4, gusset leg 3, t 0.5 gives (3.5*0.25 + 0.5*9) / (2*(2 + 1.5 - 0.25)) =
          /// 5.375 / 6.5 ≈ 0.83.
          /// </summary>
          private double GetX()
          {
               return ((this.GetFreeLength() - m_connector.AngleSupport.tp) * Math.Pow(m_connector.AngleSupport.tp, 2) + m_connector.AngleSupport.tp * Math.Pow(GetLengthOverGusset(), 2)) / (2 * (GetFreeLength() * m_connector.AngleSupport.tp + GetLengthOverGusset() * m_connector.AngleSupport.tp - Math.Pow(m_connector.AngleSupport.tp, 2)));
          }

          private double GetAe()
          {
               double value = 0;
               // When the bolt pattern leaves no length beyond the two horizontal edge distances,
               // the effective area is taken as zero instead of passing a zero or negative length
               // to the shear lag factor.
               if (((GetLength() - 2 * m_connector.LeH) < MathEx.ZERO))
               {
                    return value;
               }
               // Net area from GetAn and the case-2 shear lag factor are combined by the design
               // code; GetAe feeds only the tension rupture check.
               value = m_designCode.GetEffectiveArea(GetAn(), GetShearLagFactor());
               return value;
          }

          private double GetAn()
          {
               // The hole reduction uses the non-shear form (false) with the support angle's
               // vertical slot as it stands, not transposed, unlike the block shear reductions.
               double areaReductionGusset = m_designCode.GetAreaReduction(m_connector.AngleSupport.Bolt, m_connector.AngleSupport.HoleType, false, m_connector.AngleSupport.VertSlot);
               // The hole count comes from GetNofHoles, so a double connector deducts two holes
               // from the angle's gross area.
               return m_designCode.GetSectionNetArea(m_connector.AngleSupport.Section.Area, m_connector.AngleSupport.tp, areaReductionGusset, GetNofHoles());
          }

          private double GetShearLagFactor()
          {
               // Connection length is GetLength minus twice the connector's horizontal edge
               // distance, so only the span between the outer bolts counts. With 3 columns at 3
               // spacing and edge 1.5, that is 9 - 3 = 6.
               return m_designCode.GetCase2ShearLagFactor(GetX(), GetLength() - 2 * m_connector.LeH);
          }

          private double GetClawAngleLengthForBuckling()
          {
               // Buckling length spans the two horizontal edge distances plus the brace setback.
               // For example, edge 1.5 and setback 0.5 give 3.5.
               return 2 * m_connector.AngleSupport.LeH + m_connector.BeamPlate.Setback;
          }

          /// <summary>
          /// GetLengthOverGusset and GetFreeLength always split the two leg sizes a and b between
          /// them. With a = 4 and b = 3 and the long side over the gusset, the gusset leg is 4 and
          /// the free leg is 3; otherwise they swap.
          /// </summary>
          private double GetLengthOverGusset()
          {
               if(m_connector.LongSideOverGusset)
               {
                    return Math.Max(m_connector.AngleSupport.Section.a, m_connector.AngleSupport.Section.b);
               }
               else
               {
                    return Math.Min(m_connector.AngleSupport.Section.a, m_connector.AngleSupport.Section.b);
               }
          }

          private double GetFreeLength()
          {
               if (m_connector.LongSideOverGusset)
               {
                    return Math.Min(m_connector.AngleSupport.Section.a, m_connector.AngleSupport.Section.b);
               }
               else
               {
                    return Math.Max(m_connector.AngleSupport.Section.a, m_connector.AngleSupport.Section.b);
               }
          }

          private double GetLength()
          {
               double value = 0;
               if (this is null)
               {
                    return value;
               }
               // Bolt-pattern length along the angle: one spacing between each pair of adjacent
               // columns plus an edge distance at both ends. For example, 3 columns, spacing 3 and
               // edge 1.5 give 2*3 + 3 = 9.
               value = (m_connector.AngleSupport.ncol - 1) * m_connector.AngleSupport.SpaH + 2 * m_connector.AngleSupport.LeH;
               return value;
          }

          private int GetNofHoles()
          {
               if(m_connector.DoubleConnector)
               {
                    return 2;
               }
               else
               {
                    return 1;
               }
          }

          private double GetBlockShearRuptureInGussetIBrace()
          {
               double Agv, Ant, Anv;
               // Two reductions are taken from the transposed slot: the shear-form one (true) for
               // the net shear area, and the non-shear one for the net tension area.
               double areaReductionGussetShear = m_designCode.GetAreaReduction(m_connector.AngleSupport.Bolt, m_connector.AngleSupport.HoleType, true, m_connector.AngleSupport.VertSlot.Tranposed());
               double areaReductionGusset = m_designCode.GetAreaReduction(m_connector.AngleSupport.Bolt, m_connector.AngleSupport.HoleType, false, m_connector.AngleSupport.VertSlot.Tranposed());
               // Gross and net shear areas run along the bolt columns in the gusset thickness; the
               // net tension area depends on the brace depth and the angle leg lying on the
               // gusset.
               Agv = m_designCode.GussetShearGrossAreaIBrace(m_connector.AngleSupport.LeH, m_connector.AngleSupport.SpaH, m_connector.SupportPlate.tp, m_connector.AngleSupport.ncol);
               Anv = m_designCode.GussetShearNetAreaIBrace(Agv, areaReductionGussetShear, m_connector.SupportPlate.tp, m_connector.AngleSupport.ncol);
               Ant = m_designCode.GussetTensionNetAreaIBrace(m_connector.BeamPlate.Section.Depth, GetLengthOverGusset(), m_connector.AngleSupport.LeV, areaReductionGusset, m_connector.SupportPlate.tp);
               // A uniform tension stress factor of 1 is used for both gusset layouts and for the
               // brace check.
               double Ubs = 1;
               return m_designCode.BlockShearRupture(m_connector.SupportPlate, Ant, Agv, Anv, Ubs);
          }

          private double GetBlockShearRuptureInGussetTBrace()
          {
               double Agv, Ant, Anv;
               double areaReductionGusset = m_designCode.GetAreaReduction(m_connector.AngleSupport.Bolt, m_connector.AngleSupport.HoleType, true, m_connector.AngleSupport.VertSlot.Tranposed());
               Agv = m_designCode.GussetShearGrossAreaTBrace(m_connector.AngleSupport.LeH, m_connector.AngleSupport.SpaH, m_connector.SupportPlate.tp, m_connector.AngleSupport.ncol);
               Anv = m_designCode.GussetShearNetAreaTBrace(Agv, areaReductionGusset, m_connector.SupportPlate.tp, m_connector.AngleSupport.ncol);
               // For a non-I brace no net tension area is counted, so block shear in the gusset
               // rests on the shear areas alone.
               Ant = 0;
               double Ubs = 1;
               return m_designCode.BlockShearRupture(m_connector.SupportPlate, Ant, Agv, Anv, Ubs);
          }

          private void SetPlateSection(Section Value)
          {
               m_connector.Section = Value;
          }

          private Section GetPlateSection()
          {
               return m_connector.Section;
          }

          private SmallDimensionCheckConstrains CheckSupportLeV()
          {
               // Compares the support angle's transverse edge distance with the code minimum,
               // which depends on whether edges are sheared.
               var value = new SmallDimensionCheckConstrains(m_connector.AngleSupport.LeV, m_designCode.GetMinLeV(m_connector.AngleSupport, m_designParameters.ShearedEdges)); ;
               return value;
          }

          private SmallDimensionCheckConstrains CheckBeamLeV()
          {
               var value = new SmallDimensionCheckConstrains(m_connector.AngleBeam.LeV, m_designCode.GetMinLeV(m_connector.AngleBeam, m_designParameters.ShearedEdges));
               return value;
          }

          private SmallDimensionCheckConstrains CheckAngleLeH()
          {
               var value = new SmallDimensionCheckConstrains(m_connector.AngleBeam.LeH, m_designCode.GetMinLeH(m_connector.AngleBeam, m_designParameters.ShearedEdges)); ;
               return value;
          }

          private SmallDimensionCheckConstrains CheckAngleSpaH()
          {
               // Unlike the edge checks, spacing is bounded on both sides: below by the
               // recommended spacing for the bolt, and above by the maximum, which depends on
               // corrosion exposure and the angle thickness.
               var value = new SmallDimensionCheckConstrains(m_connector.AngleBeam.SpaH, m_designCode.GetRecommendedSpacing(m_connector.AngleBeam.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_connector.AngleBeam.tp)); ;
               return value;
          }

          /// <summary>
          /// Used as the multiplier for bolt groups, bearing and block shear; it equals
          /// GetNofHoles, 2 for a double connector and 1 otherwise.
          /// </summary>
          protected int GetConnectorNumber()
          {
               if(!m_connector.DoubleConnector)
               {
                    return 1;
               }
               else
               {
                    return 2;
               }
          }

          private double GetTotalAxial()
          {
               // Scales the amplified axial load by the brace section area over the area of a
               // plate tp by b. Example: load 100, area 10 and a 0.5 by 8 plate give 100*10/4 =
               // 250.
               return m_loads.AmplifiedAxial() * m_connector.BeamSectionArea / (m_connector.BeamPlate.tp * m_connector.BeamPlate.b);
          }


          private double GetTotalAxialTension()
          {
               // A one-sided connector takes the tension-only load as is; otherwise the scaled
               // signed load is used and clamped at zero, so compression yields no tension demand.
               if (m_connector.JustOneSide)
               {
                    return m_loads.AmplifiedAxialTension();
               }
               else
               {
                    return Math.Max(0, GetTotalAxial());
               }
          }

          private double GetDoubleAxialCompression()
          {
               return m_loads.AmplifiedAxialCompression() * (m_connector.JustOneSide ? 1 : 2);
          }

          private double GetAvailableShearPerBolt()
          {
               // Shear per single bolt of the beam angle, using the brace plate's hole type and
               // the bolt's minimum pretension; RevisedBoltShearStrengthApply multiplies it by the
               // connector count.
               return m_designCode.GetAvailableShearPerBolt(m_connector.AngleBeam, m_connector.BeamPlate.HoleType, 1, m_connector.Bolt.MinimumPretension, 0, false);
          }

          private double GetAvailableEdgeBoltBearingStrengthAtGusset()
          {
               // The plate is transposed only for this call; the matching call in finally undoes
               // it, even when the code check throws, so later checks see the plate as it was.
               m_connector.SupportPlate.Transpose(true);
               try
               {
                    return m_designCode.EccentricBearing(m_connector.SupportPlate, m_designParameters.HoleDeformation, 1);
               }
               finally
               {
                    m_connector.SupportPlate.Transpose(true);
               }
          }

          private double GetAvailableEdgeBoltBearingStrengthClawAngle()
          {
               m_connector.AngleSupport.Transpose(true);
               try
               {
                    return m_designCode.EccentricBearing(m_connector.AngleSupport, m_designParameters.HoleDeformation, GetConnectorNumber());
               }
               finally
               {
                    m_connector.AngleSupport.Transpose(true);
               }
          }

          private double GetAvailableAngleEdgeBoltBearingStrengthAtBrace()
          {
               m_connector.BeamPlate.Transpose(true);
               try
               {
                    return m_designCode.EccentricBearing(m_connector.BeamPlate, m_designParameters.HoleDeformation, GetConnectorNumber());
               }
               finally
               {
                    m_connector.BeamPlate.Transpose(true);
               }
          }

          private double GetMinimumAvailableEdgeBoltBearingStrength()
          {
               // The lowest edge-bolt bearing among gusset, claw angle and brace is the value
               // compared with bolt shear.
               return Math.Min(Math.Min(GetAvailableEdgeBoltBearingStrengthAtGusset(), GetAvailableEdgeBoltBearingStrengthClawAngle()), GetAvailableAngleEdgeBoltBearingStrengthAtBrace());
          }

          private bool RevisedBoltShearStrengthApply()
          {
               // Reference recording is turned off while these values are computed just to make
               // this decision, then put back to its saved state in finally, whether or not the
               // calculation throws.
               bool status = ReferencesStorage.Enabled;
               try
               {
                    ReferencesStorage.Enabled = false;
                    // Applies when edge bearing falls short of total bolt shear by more than a
                    // tolerance of MathEx.ZERO pounds of force. Example: bearing 20 against 2
                    // connectors times 15 = 30 gives -10, so the revised strength is used.
                    return (GetMinimumAvailableEdgeBoltBearingStrength() - GetConnectorNumber() * GetAvailableShearPerBolt()) < -MathEx.ZERO * GlobalUnitSystem.Force.lb;
               }
               finally
               {
                    ReferencesStorage.Enabled = status;
               }
          }

          private double? GetBoltShearStrength()
          {
               // Bolt group shear is read from the transposed beam angle, with the connector count
               // as the multiplier.
               m_connector.AngleBeam.Transpose(true);
               try
               {
                    return m_designCode.BoltGroupShear(m_connector.AngleBeam, m_connector.BeamPlate.HoleType, GetConnectorNumber(), 0, 0);
               }
               finally
               {
                    m_connector.AngleBeam.Transpose(true);
               }
          }

          private double? GetRevisedBoltShearStrength()
          {
               if (!RevisedBoltShearStrengthApply())
               {
                    return null;
               }
               else
               {
                    // Reached only when edge bearing governs; it takes the lowest edge bearing,
                    // the total bolt shear and the total bolt count.
                    return m_designCode.GetRevisedBoltShearStrengthDueToEdgeBoltBearing(GetMinimumAvailableEdgeBoltBearingStrength(), GetConnectorNumber() * GetAvailableShearPerBolt(), m_connector.BoltsCount);
               }
          }

          private double? GetTensionYielding()
          {
               // With no amplified tension there is nothing for tension yielding to resist, so the
               // check returns null instead of a capacity.
               if(MathEx.IsZero(m_loads.AmplifiedAxialTension()))
               {
                    return null;
               }
               else
               {
                    // Yielding uses the gross area of the support angle section.
                    return m_designCode.TensileYielding(m_connector.AngleSupport.Material, m_connector.AngleSupport.Section.Area);
               }
          }

          private double? GetTensionRupture()
          {
               if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
               {
                    return null;
               }
               else
               {
                    // Rupture uses the effective area from GetAe, which is zero when the bolt
                    // pattern leaves no length between the edge distances.
                    return m_designCode.TensileRupture(m_connector.AngleBeam.Material, GetAe());
               }
          }

          private double? GetBoltBearing()
          {
               m_connector.AngleSupport.Transpose(true);
               try
               {
                    // Bearing on the support angle itself, multiplied by the connector count.
                    return m_designCode.Bearing(m_connector.AngleSupport, m_designParameters.HoleDeformation,
                         GetConnectorNumber());
               }
               finally
               {
                    m_connector.AngleSupport.Transpose(true);
               }
          }

          private double? GetBoltBearingAtBrace()
          {
               m_connector.AngleBeam.Transpose(true);
               try
               {
                    // Bearing of the beam-angle bolts against the brace plate, using the brace
                    // thickness and tensile strength rather than the angle's.
                    return m_designCode.Bearing(m_connector.AngleBeam, m_connector.BeamPlate.tp, m_connector.BeamPlate.Material.Fu, GetConnectorNumber(), m_designParameters.HoleDeformation);
               }
               finally
               {
                    m_connector.AngleBeam.Transpose(true);
               }
          }

          private double? GetBoltBearingAtGusset()
          {
               m_connector.AngleSupport.Transpose(true);
               try
               {
                    // Bearing of the support-angle bolts on the gusset, using the gusset thickness
                    // and the connector's support material strength; no connector count is passed
                    // here.
                    return m_designCode.Bearing(m_connector.AngleSupport, m_connector.SupportPlate.tp, m_connector.SupportMaterialFu, m_designParameters.HoleDeformation);
               }
               finally
               {
                    m_connector.AngleSupport.Transpose(true);
               }
          }

          private double? GetBlockShearRuptureAtBrace()
          {
               // Each block shear check returns null when there is no amplified tension, as the
               // tension checks above do.
               if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
               {
                    return null;
               }
               else
               {
                    m_connector.AngleBeam.Transpose(true);
                    try
                    {
                         return m_designCode.BlockShearRupture(m_connector.AngleBeam, GetConnectorNumber());
                    }
                    finally
                    {
                         m_connector.AngleBeam.Transpose(true);
                    }
               }
          }

          private double? GetBlockShearRuptureAtGusset()
          {
               if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
               {
                    return null;
               }
               else
               {
                    m_connector.AngleSupport.Transpose(true);
                    try
                    {
                         return m_designCode.BlockShearRupture(m_connector.AngleSupport, GetConnectorNumber());
                    }
                    finally
                    {
                         m_connector.AngleSupport.Transpose(true);
                    }
               }
          }

          private double? GetBlockShearRuptureInBrace()
          {
               if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
               {
                    return null;
               }
               else
               {
                    double areaReductionBrace = m_designCode.GetAreaReduction(m_connector.AngleBeam.Bolt, m_connector.AngleBeam.HoleType, true, m_connector.AngleBeam.VertSlot.Tranposed());
                    double areaReductionBraceWeb = m_designCode.GetAreaReduction(m_connector.AngleBeam.Bolt, m_connector.AngleBeam.HoleType, false, m_connector.AngleBeam.VertSlot.Tranposed());
                    // Gross shear length runs from the edge distance through every column spacing.
                    // Example: edge 1.5, spacing 3 and 3 columns in a 0.5 plate give (1.5 + 6) *
                    // 0.5 = 3.75.
                    double Agv = (m_connector.AngleBeam.LeH + m_connector.AngleBeam.SpaH * (m_connector.AngleBeam.ncol - 1)) * m_connector.BeamPlate.tp;
                    // Takes away two and a half holes for three columns (ncol - 0.5). With a
                    // reduction of 0.875 this gives 3.75 - 0.875*2.5*0.5 ≈ 2.66.
                    double Anv = Agv - areaReductionBrace * (m_connector.AngleBeam.ncol - 0.5) * m_connector.BeamPlate.tp;
                    double Ant;
                    // With two connectors the tension plane is half the flange width left after
                    // the gage. A single connector instead measures from the flange centre, less
                    // half the gusset thickness and the free leg, plus the transverse edge
                    // distance. Both cases deduct half a hole.
                    if (m_connector.DoubleConnector)
                    {
                         Ant = ((m_connector.BeamPlate.Section.bf - m_connector.Gage) / 2 - areaReductionBraceWeb / 2) * m_connector.BeamPlate.tp;
                    }
                    else
                    {
                         Ant = (m_connector.BeamPlate.Section.bf / 2 - m_connector.SupportPlate.tp / 2 - GetFreeLength() + m_connector.LeV - areaReductionBraceWeb / 2) * m_connector.BeamPlate.tp;
                    }
                    return GetBraceBlockShearRupture(m_connector.BeamPlate, Ant, Agv, Anv, 1);
               }
          }

          /// <summary>
          /// Protected and virtual, so a derived design can replace how the brace block shear is
          /// combined; the default multiplies by the connector count.
          /// </summary>
          protected virtual double GetBraceBlockShearRupture(SteelFrameConnectionElements.Plates.TGenericPlate Plate, double Ant, double Agv, double Anv, double Ubs)
          {
               return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, Plate.Material.Fu, Plate.Material.Fy, GetConnectorNumber());
          }

          private double? GetBlockShearRuptureInGusset()
          {
               if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
               {
                    return null;
               }
               else
               {
                    // An I-shaped brace is checked with a tension plane from its depth; every
                    // other shape uses the T-brace form with shear planes only.
                    if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
                    {
                         return GetBlockShearRuptureInGussetIBrace();
                    }
                    else
                    {
                         return GetBlockShearRuptureInGussetTBrace();
                    }
               }
          }

          private double? GetBuckling()
          {
               if(MathEx.IsZero(GetDoubleAxialCompression()))
               {
                    return null;
               }
               else
               {
                    // Buckling uses the support angle's rz radius of gyration and gross area over
                    // GetClawAngleLengthForBuckling; GetTimesFactorForBuckling sets the last
                    // argument, and it is null when the compression demand is zero.
                    return m_designCode.FlexuralBuckling(m_connector.AngleSupport.Material, .65, GetClawAngleLengthForBuckling(), m_connector.AngleSupport.Section.rz, m_connector.AngleSupport.Section.Area, 1, GetTimesFactorForBuckling());
               }
          }

          private void ReportGeometryConnector()
          {
               // Each report paragraph is opened by ReportBegin and closed by ReportEnd in
               // finally, so a failing check still leaves the designer's paragraphs balanced.
               m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Angle);
               try
               {
                    // Both longitudinal geometry checks read the beam angle's edge distance and
                    // bolt spacing.
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalEdgeDistance, CheckAngleLeH, General.Core.DataType.Dimension);
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalBoltSpacing, CheckAngleSpaH, General.Core.DataType.Dimension);
               }
               finally
               {
                    m_designer.ReportEnd();
               }
          }

          private void ReportGeometryConnectorBeamSide()
          {
               m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageStrings.LanguageReport.AngleTitle, LanguageStrings.LanguageReport.Brace));
               try
               {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckBeamLeV, General.Core.DataType.Dimension);
               }
               finally
               {
                    m_designer.ReportEnd();
               }
          }

          private void ReportGeometryConnectorSupportSide()
          {
               m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageStrings.LanguageReport.AngleTitle, LanguageStrings.LanguageReport.Gusset));
               try
               {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, CheckSupportLeV, General.Core.DataType.Dimension);
               }
               finally
               {
                    m_designer.ReportEnd();
               }
          }

          private void ReportGeometryBeamSide()
          {
          }

          private void ReportGeometrySupportSide()
          {
          }

          private void ReportConnectorBeamSideCapacities()
          {
               m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageStrings.LanguageReport.AngleTitle, LanguageStrings.LanguageReport.Brace));
               try
               {
                    // The revised bolt strength is reported right after the plain bolt shear it
                    // may replace; the remaining entries cover the angle's own tension, bearing
                    // and buckling.
                    ReportBoltShearStrength();
                    ReportRevisedBoltStrength();
                    ReportTensionYielding();
                    ReportTensionRupture();
                    ReportBoltBearing();
                    ReportBuckling();
               }
               finally
               {
                    m_designer.ReportEnd();
               }
          }

          private void ReportBeamSideCapacities()
          {
               m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BeamSide(m_connector.Location));
               try
               {
                    ReportBoltBearingAtBrace();
                    ReportBlockShearRuptureAtBrace();
                    ReportBlockShearRuptureInBrace();
               }
               finally
               {
                    m_designer.ReportEnd();
               }
          }

          private void ReportSupportSideCapacities()
          {
               m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.SupportSide(m_connector.Location));
               try
               {
                    ReportBoltBearingAtGusset();
                    ReportBlockShearRuptureAtGusset();
                    ReportBlockShearRuptureInGusset();
               }
               finally
               {
                    m_designer.ReportEnd();
               }
          }

          /// <summary>
          /// Only stores the collaborators; nothing is computed until Optimize or Report runs.
          /// </summary>
          public ClawAngleDesignAISC(AxialDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TClawAngleConnector ClawAngle, DesignParametersAISC DesignParameters)
          {
               m_loads = Loads;
               m_designer = Designer;
               m_optimizer = Optimizer;
               m_designCode = DesignCodeAISC;
               m_connector = ClawAngle;
               m_designParameters = DesignParameters;
          }

          /// <summary>
          /// Geometry paragraphs run in a fixed order: angle spacing, then the brace-side and
          /// gusset-side edge distances, then the beam and support sides.
          /// </summary>
          void IDesignReport.ReportGeometry()
          {
               ReportGeometryConnector();
               ReportGeometryConnectorBeamSide();
               ReportGeometryConnectorSupportSide();
               ReportGeometryBeamSide();
               ReportGeometrySupportSide();
          }

          /// <summary>
          /// Capacity paragraphs go angle first, then the brace side, then the gusset side.
          /// </summary>
          void IDesignReport.ReportCapacities()
          {
               ReportConnectorBeamSideCapacities();
               ReportBeamSideCapacities();
               ReportSupportSideCapacities();
          }

          void IDesignReport.CollectWarnings()
          {
               // The warnings object takes the design-code method that decides adequate hole types
               // for slots; both angles are registered with their positions before the slot
               // warnings are added.
               var warnings = new SupportBeamWarnings(this, m_designer, m_connector, m_loads, m_designCode.GetSlotsAdequateHoleType);
               warnings.AddPlateForSlotsHoleAdequacy(m_connector.AngleBeam, SteelFrameConnectionElements.Warnings.PositionType.Beam);
               warnings.AddPlateForSlotsHoleAdequacy(m_connector.AngleSupport, SteelFrameConnectionElements.Warnings.PositionType.Support);
               warnings.AddHoleSlotsAdecuacyWarnings();
          }

          void IDesignReport.CollectNotes()
          {
          }

          int IDesignReport.Location
          {
               get
               {
                    return m_connector.Location;
               }
          }

          /// <summary>
          /// The angle section against the checks the angle governs (tension, buckling, bearing on
          /// the angle) and the transverse edge distances its legs give.
          /// </summary>
          private void OptimizeSection()
          {
               // Collects the checks that the angle size alone affects, so the optimizer can try
               // sections through GetPlateSection and SetPlateSection, refreshing geometry with
               // UpdateData.
               CapacityInfo capacities = new CapacityInfo();
               capacities.Reset();
               capacities.AddCapacity(ReportTensionYielding);
               capacities.AddCapacity(ReportTensionRupture);
               capacities.AddCapacity(ReportBuckling);
               capacities.AddCapacity(ReportBoltBearing);
               // Geometry constraints are added next to the capacities, since a smaller angle can
               // break the transverse edge distances on either leg.
               capacities.AddCheck(CheckBeamLeV);
               capacities.AddCheck(CheckSupportLeV);
               m_optimizer.OptimizePlateSection(m_connector.UpdateData, GetPlateSection, SetPlateSection, capacities);
          }

          /// <summary>
          /// The bolts along the angles (the beam angle holds their count, the support angle takes
          /// it) against the bolt, bearing and block shear checks.
          /// </summary>
          private void OptimizeBolts()
          {
               CapacityInfo capacities = new CapacityInfo();
               capacities.Reset();
               capacities.AddCapacity(ReportBoltShearStrength);
               capacities.AddCapacity(ReportRevisedBoltStrength);
               capacities.AddCapacity(ReportBoltBearing);
               capacities.AddCapacity(ReportBoltBearingAtGusset);
               capacities.AddCapacity(ReportBoltBearingAtBrace);
               capacities.AddCapacity(ReportBlockShearRuptureAtBrace);
               capacities.AddCapacity(ReportBlockShearRuptureAtGusset);
               capacities.AddCapacity(ReportBlockShearRuptureInBrace);
               capacities.AddCapacity(ReportBlockShearRuptureInGusset);
               // The count is read and written through delegates on the beam angle's columns, and
               // the predicate limits candidates to the angle's maximum column count.
               m_optimizer.OptimizeNRowBolts(m_connector.UpdateData, () => m_connector.AngleBeam.ncol, value => m_connector.AngleBeam.ncol = value,
                    () => m_connector.AngleBeam.ncol <= m_connector.AngleBeam.MaxColumns, capacities);
          }

          public void Optimize()
          {
               // Registers the section search and then the bolt search; m_optimizer.Run then
               // carries out what the two methods set up.
               this.OptimizeSection();
               this.OptimizeBolts();
               m_optimizer.Run();
          }

          public void Report()
          {
               if (m_loads == null)
               {
                    return;
               }

               // The template drives the IDesignReport members through this instance, using the
               // loads' data table for the load cases.
               new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
          }
     }
}
