using System;
using System.Collections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using AISCSpecifications.AISC360;
using MathExtensions;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;

namespace AISCConnectionDesign.AISC360.DesignCode
{
  public partial class TDesignCodeAISC : DesignCodeBase
  {
    /// <summary>
    /// Gets the calculation of the net area of the member, considering the shape and bolts on the flange and web
    /// </summary>
    /// <param name="MemberSection">Brace section</param>
    /// <param name="Area">Brace Area from section</param>
    /// <param name="isFlangePlateConnectionExists"></param>
    /// <param name="isWebPlateConnectionExists"></param>
    /// <param name="flangePlateConnectionType">Flange Connection Type</param>
    /// <param name="webPlateConnectionType">Web Connection Type</param>
    /// <param name="flangeSectionShape">Flange Plate Shape</param>
    /// <param name="memberSectionShape">Brace Section Shape</param>
    /// <param name="MemberMaterial">Brace Material</param>
    /// <param name="flangePlateBoltDiameter">Bolt diameter of the flange connection </param>
    /// <param name="webPlateBoltDiameter">Bolt diameter of the web connection </param>
    /// <param name="flangePlateHoleType">Hole type of the flange connection </param>
    /// <param name="webPlateHoleType">Hole type of the web connection </param>
    /// <param name="flangePlateSlotDirection">Slot direction of the flange connection </param>
    /// <param name="webPlateSlotDirection">Slot direction of the web connection </param>
    /// <param name="flangePlateNcol">Number of columns of flange plate</param>
    /// <param name="flangePlateNrow">Number of rows of flange plate</param>
    /// <param name="webPlateNcol">Number of columns of web plate</param>
    /// <param name="webPlateNrow">Number of rows of web plate</param>
    /// <param name="memberSectionTf">Brace flange thickness</param>
    /// <param name="memberSectionTfTop">Brace top flange thickness</param>
    /// <param name="memberSectionTfBot">Brace bot flange thickness</param>
    /// <param name="memberSectionTw">Brace web thickness</param>
    /// <param name="webPlateWidth">Web plate width</param>
    /// <param name="webPlateLeh">Web plate edge distance</param>
    /// <param name="flangePlateLength">Flange plate length</param>
    /// <param name="flangePlateLeh">Flange plate edge distance</param>
    /// <param name="CutLength">Brace cut length of the brace (Cut end distance)</param>
    /// <param name="FlangeAxial">Brace axial load acting on flange, this is used to determine the brace flange required strength for welded connection.</param>
    /// <param name="WebAxial">Brace axial load acting on web, this is used to determine the brace web required strength for welded connection.</param>
    /// <param name="ConsiderStaggeredBoltsBraceFlangeAndWeb">Considers staggered holes in brace when calculating the net area.</param>
    /// <param name="Depth">Brace section depth</param>
    /// <param name="webPlateFastenedLength">Fastened length of web plate</param>
    /// <param name="flangePlateFastenedLength">Fastened length of flange plate</param>
    /// <param name="flangePosition">Flange position for HSS section shapes </param>
    /// <returns>calculated area</returns>
    protected double GetNetArea(RSectionDimentionsInfo MemberSection, bool isFlangePlateConnectionExists, bool isWebPlateConnectionExists, ConnectionTypes flangePlateConnectionType, ConnectionTypes webPlateConnectionType, SectionShapes flangeSectionShape, SectionShapes memberSectionShape,
        Material MemberMaterial, double flangePlateBoltDiameter, double webPlateBoltDiameter, HoleTypes flangePlateHoleType, HoleTypes webPlateHoleType,
        SlotDirection flangePlateSlotDirection, SlotDirection webPlateSlotDirection, int flangePlateNcol, int flangePlateNrow, int webPlateNcol, int webPlateNrow,
        double memberSectionTf, double memberSectionTfTop, double memberSectionTfBot, double memberSectionTw, double webPlateWidth, double webPlateLeh, double flangePlateLength, double flangePlateLeh,
        double CutLength, double FlangeAxial, double WebAxial, double Area, double Depth, double webPlateFastenedLength, double flangePlateFastenedLength, bool ConsiderStaggeredBoltsBraceFlangeAndWeb, BuiltUpIFlangePosition flangePosition)
    {

      double calculatedArea = Area;
      // Steel pipe keeps its gross area with no net-area reduction.
      if ((memberSectionShape == SectionShapes.SteelPipe))
      {
        return calculatedArea;
      }
      if ((new ArrayList() { SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC }.Contains(memberSectionShape)))
      {
        // Rectangular and round HSS take the slotted-end net area using the cut length and wall
        // thickness.
        return m_specifications.HSSBraceNetArea(calculatedArea, CutLength, GetWebThickness(MemberSection));
      }
      //Remaining sections are for I, T, WT, 2L and C sections
      //Directly welded connection
      if (IsDirectlyWeldedConnection(isFlangePlateConnectionExists, isWebPlateConnectionExists, webPlateConnectionType))
      {
        return m_specifications.DirectlyWeldedBraceNetArea(calculatedArea);
      }
      //DirectlyBolted Directly Bolted Connections
      if (IsDirectlyBoltedConnection(isFlangePlateConnectionExists, isWebPlateConnectionExists, webPlateConnectionType, memberSectionShape))
      {
        return GetDirectlyBoltedBraceNetArea(Area, webPlateBoltDiameter, webPlateNcol, GetWebThickness(MemberSection), memberSectionShape, webPlateHoleType, webPlateSlotDirection);
      }
      else
      {
        double Uwf = 0;
        double Uwb = 0;
        double Af = 0;
        double Aw = 0;
        //Plate Bolted AISC 360-10 Section B4.3(b)
        if (isFlangePlateConnectionExists && flangePlateConnectionType == ConnectionTypes.Bolted)
        {
          Af = m_specifications.BoltHolesAreaOnFlanges(flangePlateNcol, GetFlangeThickness(MemberSection, flangePosition), GetAreaReduction(flangePlateBoltDiameter, flangePlateHoleType, false, flangePlateSlotDirection), GetNroOfLegs(memberSectionShape, flangeSectionShape));
        }
        if (isWebPlateConnectionExists && webPlateConnectionType == ConnectionTypes.Bolted)
        {
          Aw = m_specifications.BoltHolesAreaOnWeb(webPlateNcol, GetWebThickness(MemberSection), GetAreaReduction(webPlateBoltDiameter, webPlateHoleType, false, webPlateSlotDirection));
        }
        if (!ConsiderStaggeredBoltsBraceFlangeAndWeb)
        {
          // Without staggered holes, the hole areas are simply subtracted from the gross area.
          return m_specifications.BraceSimplifiedNetArea(calculatedArea, Af, Aw);
        }
        double NonStaggeredBoltedArea = Af + Aw;
        if (isFlangePlateConnectionExists & isWebPlateConnectionExists && flangePlateConnectionType == ConnectionTypes.Bolted && webPlateConnectionType == ConnectionTypes.Bolted)
        {
          // The difference in fastened length between flange and web plates is the stagger s used
          // in the s²/(4g)-type terms. It can be negative.
          double staggeredLength = flangePlateFastenedLength - webPlateFastenedLength;
          //I Sections
          if ((memberSectionShape == SectionShapes.I))
          {
            // Gauge from the web bolt line to the top flange; the next line gives the same for the
            // bottom flange, since the flanges may differ.
            double hfwb = Depth / 2 - webPlateWidth / 2 + webPlateLeh - memberSectionTfTop;
            double hfwp = Depth / 2 - webPlateWidth / 2 + webPlateLeh - memberSectionTfBot;
            double lf = (CutLength + 2 * flangePlateLength - 2 * flangePlateLeh) / 2;
            double hp = hfwb + hfwp + lf;
            Uwb = NonStaggeredBoltedArea - (GetNroOfLegs(memberSectionShape, flangeSectionShape) * staggeredLength * staggeredLength / 2 / hp * ((memberSectionTfTop * lf) + (memberSectionTw * hfwb / ((flangeSectionShape == SectionShapes.C) ? 1 : 2))) / hp + GetNroOfLegs(memberSectionShape, flangeSectionShape) * staggeredLength * staggeredLength / 2 / hp * ((memberSectionTfBot * lf) + (memberSectionTw * hfwp / ((flangeSectionShape == SectionShapes.C) ? 1 : 2))) / hp);
          }
          else
          {
            //in all  other profiles are Twbf equal to connectionPlanTop with properties ftop, tftop and Dftop
            double hfw = (Depth - webPlateWidth + 2 * webPlateLeh - memberSectionTf) / 2;
            double lf = (CutLength + 2 * flangePlateLength - 2 * flangePlateLeh) / 2;
            double hp = hfw + lf;
            // Single-flange profiles have one flange path, so s²/4 is used instead of two s²/2
            // terms.
            Uwb = NonStaggeredBoltedArea - GetNroOfLegs(memberSectionShape, flangeSectionShape) * staggeredLength * staggeredLength / 4 / hp * ((memberSectionTf * lf) + (memberSectionTw * hfw / ((flangeSectionShape == SectionShapes.C) ? 1 : 2))) / hp;
          }
          // When the flange plates are at least as long as the web plates, part of the flange
          // axial load is carried by the extra flange rows. Otherwise the extra web rows carry
          // part of the web axial load.
          if ((staggeredLength > -MathEx.ZERO))
          {
            Uwf = GetNroOfFlanges(memberSectionShape) * FlangeAxial * (flangePlateNrow - webPlateNrow) / flangePlateNrow;
          }
          else
          {
            Uwf = WebAxial * (webPlateNrow - flangePlateNrow) / webPlateNrow;
          }
        }
        // The largest deduction governs: flange holes, the staggered path, or the holes less the
        // load already carried, converted to area through Fu and phi. Uwb and Uwf stay zero when
        // not both plates are bolted.
        return calculatedArea - Math.Max(Af, Math.Max(Uwb, NonStaggeredBoltedArea - Uwf / MemberMaterial.Fu / PhiShearTensionRupture));
      }
    }

    /// <summary>
    /// Gets the net area for bolted hollow sections.
    /// </summary>
    /// <param name="connectionType">Type of the connection.</param>
    /// <param name="Ag">The gross area.</param>
    /// <param name="t">The thickness.</param>
    /// <param name="cutLength">Length of the cut.</param>
    /// <param name="boltDiameter">Bolt diameter.</param>
    /// <param name="holeType">Hole type.</param>
    /// <param name="slotDirection">Slot direction.</param>
    /// <param name="nbolts">The number of bolts.</param>
    public double GetNetAreaForBoltedHollowSections(HollowSectionEndConnectionType connectionType, double Ag, double t, double cutLength, double boltDiameter, HoleTypes holeType, SlotDirection slotDirection, int nbolts)
    {
      switch (connectionType)
      {
        case HollowSectionEndConnectionType.Slotted1:
        case HollowSectionEndConnectionType.Slotted2:
        case HollowSectionEndConnectionType.Welded:
          // Slotted and welded hollow-section ends are taken at their gross area.
          return Ag;
        case HollowSectionEndConnectionType.Slitted1:
        case HollowSectionEndConnectionType.Slitted2:
          // The last argument is the number of wall cuts: 2 for these slit types and 4 for
          // Slitted3.
          return m_specifications.HSSBraceBoltedNetArea(Ag, cutLength, t, 2);
        case HollowSectionEndConnectionType.Slitted3:
          return m_specifications.HSSBraceBoltedNetArea(Ag, cutLength, t, 4);
        case HollowSectionEndConnectionType.Bolted:
          // Bolts pass through two walls of the hollow section, so the hole area is counted twice.
          double Ah = m_specifications.PlateBoltHolesArea(nbolts, t, GetAreaReduction(boltDiameter, holeType, false, slotDirection), 2);
          return m_specifications.DirectlyBoltedBraceNetArea(Ag, Ah);
        default:
          // Any value not listed here throws.
          throw new ArgumentException("Unknown connection type");
      }
    }

    #region Constructor

    public TDesignCodeAISC(WeldGroupList WeldGroupList, SpecificationAISC specifications)
    {
      FWeldGroupList = WeldGroupList;
      m_specifications = specifications;
    }
    #endregion

    #region AISC Same Properties which is  used by the gusset plate design  calculation

    public AISCFactors Factors
    {
      get
      {
        return m_specifications.Factors;
      }
      set
      {
        m_specifications.Factors = value;
      }
    }
    /// <summary>
    /// Gets PhiOmega factor
    /// </summary>
    /// <returns>PhiOmega factor</returns>
    public double PhiOmega
    {
      get
      {
        return this.Factors.PhiOmega;
      }
    }
    /// <summary>Gets Phi for Block Shear Rupture 
    /// </summary>
    /// <returns>Phi for Block Shear Rupture 
    /// </returns>
    public double PhiBlockShearRupture
    {
      get
      {
        return this.Factors.PhiBlockShearRupture;
      }
    }
    /// <summary>Gets Phi for shear
    /// </summary>
    /// <returns>Phi for shear
    /// </returns>
    public double PhiV
    {
      get
      {
        return this.Factors.PhiV;
      }
    }
    /// <summary>Gets Phi for Shear based on frame type
    /// </summary>
    /// <returns>Phi for Shear
    /// </returns>
    public double PhiFrameTypeV(MomentFrameType MomentFrameType)
    {
      return this.Factors.PhiFrameTypeV(this.GetConvertedMomentFrameType(MomentFrameType));
    }
    /// <summary>Gets PhiTensionYielding
    /// </summary>
    /// <returns>PhiTensionYielding factor
    /// </returns>
    public double PhiTensionYielding
    {
      get
      {
        return this.Factors.PhiTensionYielding;
      }
    }
    /// <summary>Gets PhiTensionYielding according to Frame Type
    /// </summary>
    /// <returns>PhiTensionYielding factor
    /// </returns>
    public double PhiFrameTypeTensionYielding(MomentFrameType MomentFrameType)
    {
      return this.Factors.PhiFrameTypeTensionYielding(this.GetConvertedMomentFrameType(MomentFrameType));
    }
    /// <summary>Gets PhiYieldingFactor
    /// </summary>
    /// <returns>PhiYieldingFactor factor
    /// </returns>
    public double PhiYieldingFactor
    {
      get
      {
        return this.Factors.PhiYieldingFactor;
      }
    }
    /// <summary>Gets PhiPc
    /// </summary>
    /// <returns>PhiPc factor
    /// </returns>
    public double PhiPc
    {
      get
      {
        return this.Factors.PhiPc;
      }
    }
    /// <summary>
    /// Gets PhiForCompressionBuckling
    /// </summary>
    /// <returns>PhiForCompressionBuckling</returns>
    public double PhiCompressionBuckling
    {
      get
      {
        return this.Factors.PhiCompressionBuckling;
      }
    }

    /// <summary>Gets PhiPanelZoneShearYielding
    /// </summary>
    /// <returns>PhiPanelZoneShearYielding factor
    /// </returns>
    public double PhiPanelZoneShearYielding
    {
      get
      {
        return this.Factors.PhiPanelZoneShearYielding;
      }
    }
    /// <summary>Gets PhiConcreteBearing
    /// </summary>
    /// <returns>PhiConcreteBearing factor
    /// </returns>
    public double PhiConcreteBearing
    {
      get
      {
        return this.Factors.PhiConcreteBearing;
      }
    }
    /// <summary>Gets PhiShearYielding
    /// </summary>
    /// <returns>PhiShearYielding factor</returns>
    public double PhiShearYielding
    {
      get
      {
        return this.Factors.PhiShearYielding;
      }
    }
    /// <summary>Gets PhiEEPShearYielding
    /// </summary>
    /// <returns>PhiEEPShearYielding factor
    /// </returns>
    public double PhiEEPShearYielding
    {
      get
      {
        return this.Factors.PhiEEPShearYielding;
      }
    }
    /// <summary>Gets PhiShearTensionRupture
    /// </summary>
    /// <returns>PhiShearTensionRupture factor
    /// </returns>
    public double PhiShearTensionRupture
    {
      get
      {
        return this.Factors.PhiShearTensionRupture;
      }
    }
    /// <summary>Gets Phi for HSS shear yielding
    /// </summary>
    /// <returns>Phi for HSS shear yielding
    /// </returns>
    public double PhiHSSSRectYielding
    {
      get
      {
        return this.Factors.PhiHSSShearYielding;
      }
    }

    /// <summary>
    /// Gets the phi for crippling of  the member at the bolted or weld
    /// </summary>
    /// <returns>Phi for crippling</returns>
    public double PhiCrippling
    {
      get
      {
        return this.Factors.PhiCrippling;
      }
    }
    /// <summary>Gets the PhiOmegaSeismicCompression for Yielding based for STL and High St. Except for an Axial  HSS Brace on Connections
    /// </summary>
    /// <returns>the PhiOmegaSeismicCompression for yielding 
    /// </returns>
    public double PhiOmegaSC(StrengthLevel StrengthLevel)
    {
      return this.Factors.PhiOmegaSC(GetConvertedStrengthLevel(StrengthLevel));
    }
    /// <summary>Gets PhiPanelZoneShearRequiredStrength
    /// </summary>
    /// <returns>PhiPanelZoneShearRequiredStrength factor
    /// </returns>
    public double PhiPanelZoneShearRequiredStrength(MomentFrameType frameType)
    {
      return this.Factors.PhiPanelZoneShearRequiredStrength(this.GetConvertedMomentFrameType(frameType));
    }
    /// <summary>
    /// Gets PhiForDuctileLimitStates according to the Moment Frame Type
    /// </summary>
    /// <returns>PhiForDuctileLimitStates factor</returns>
    public double PhiForDuctileLimitStates(MomentFrameType frameType)
    {
      return this.Factors.PhiForDuctileLimitStates(this.GetConvertedMomentFrameType(frameType));
    }
    /// <summary>Gets for local bending in the bolted or welded i section for connections with a bending moment
    /// </summary>
    /// <returns>the phi for local bending
    /// </returns>
    public double PhiLocalBending
    {
      get
      {
        return this.Factors.PhiLocalBending;
      }
    }
    /// <summary>Gets phi for web compression buckling in the bolted or welded i section for connections with a bending moment
    /// </summary>
    /// <returns>the phi for web compression buckling
    /// </returns>
    public double PhiWebCompressionBuckling
    {
      get
      {
        return this.Factors.PhiWebCompressionBuckling;
      }
    }
    /// <summary>
    /// Clears the stack storage for references of the code methods
    /// </summary>
    public void ClearReferences()
    {
      ReferencesStorage.Clear();
    }

    /// <summary>
    /// The tolerance value for lengths
    /// </summary>
    /// <returns>the tolerance value</returns>
    public static double ToleranceForLengths()
    {
      // Tolerances are fixed physical amounts expressed in the active unit system: 0.01 in, 0.001
      // lb, 0.001 lb·in and 0.0001 ksi.
      return 0.01 * GlobalUnitSystem.Length.In;
    }
    /// <summary>
    /// The tolerance value for forces
    /// </summary>
    /// <returns>the tolerance value</returns>
    public static double ToleranceForForces()
    {
      return 0.001 * GlobalUnitSystem.Force.lb;
    }
    /// <summary>
    /// The tolerance value for moments
    /// </summary>
    /// <returns>the tolerance value</returns>
    public static double ToleranceForMoments()
    {
      return 0.001 * GlobalUnitSystem.Force.lb * GlobalUnitSystem.Length.In;
    }
    /// <summary>
    /// The tolerance value for stresses
    /// </summary>
    /// <returns>the tolerance value</returns>
    public static double ToleranceForStresses()
    {
      return 0.0001 * GlobalUnitSystem.Stress.ksi;
    }
    /// <summary>
    /// Gets  the maximum allowed capacity force using the  section area and the limiting yield value
    /// </summary>
    public static double MaximumAllowedCapacityForce(double Ag, double Fy)
    {
      // Squash-load bound Fy·Ag, with no resistance factor applied.
      return Fy * Ag;
    }
    #endregion



    #region EndPlateSplice

    /// <summary>Bolts in tension capacity for end plates with two sides per bolt in tension
    /// </summary>
    public double EndPlateSpliceMoment2SidesBoltsInTension(int NTensionBolts, Bolt Bolt, double EndPlateThickness, double PlateFpl, double e1prima, double dprima, double weq, double SectionWallThickness, double SectionDepth, double aP)
    {
      return m_specifications.EndPlateSpliceMoment2SidesBoltsInTension(NTensionBolts, Bolt, EndPlateThickness, PlateFpl, e1prima, dprima, weq, SectionWallThickness, SectionDepth, aP);
    }
    /// <summary>
    /// Gets Fpl value based on bolt and end plate steel grade
    /// </summary>
    public double EndPlateSpliceMomentFpl(double PlateFyp, double PlateFup)
    {
      return m_specifications.EndPlateSpliceMomentFpl(PlateFyp, PlateFup); ;
    }
    /// <summary>
    /// F' and Pu' in AISC 360-10 2-162
    /// </summary>
    public double EndPlateSpliceMoment4SidesBoltsInTension(Bolt Bolt, double e2, double dPrima, double e1Prima)
    {
      return m_specifications.EndPlateSpliceMoment4SidesBoltsInTension(Bolt, e2, dPrima, e1Prima);
    }
    /// <summary>Factor W_eq
    /// </summary>
    /// <returns>Gets the W eq factor.
    /// </returns>
    public double EndPlateSpliceMomentWeq(double Myl, double SectionDepth, double SectionWallThickness, double EndPlateThickness, double PlateFpl, int NTensionBolts, double BoltHoleDiameter, double e1prima, double dPrima)
    {
      return m_specifications.EndPlateSpliceMomentWeq(Myl, SectionDepth, SectionWallThickness, EndPlateThickness, PlateFpl, NTensionBolts, BoltHoleDiameter, e1prima, dPrima);
    }
    /// <summary>Factor M_yl
    /// </summary>
    /// <returns>Gets the M_yl.
    /// </returns>
    public double EndPlateSpliceMomentMyl(double EndPlateWidth, double EndPlateThickness, double PlateFyp, double dprima, double e1prima, double SectionWidth,
                                                             double SectionDepth, double SectionWallThickness, double e2, double u, double c, double BoltHoleDiameter)
    {
      return m_specifications.EndPlateSpliceMomentMyl(EndPlateWidth, EndPlateThickness, PlateFyp, dprima, e1prima, SectionWidth,
                         SectionDepth, SectionWallThickness, e2, u, c, BoltHoleDiameter);
    }

    /// <summary>
    /// Plate bending for endplates with two sides per bolt in tension, maximum moment the end plate can support
    /// </summary>
    public double EndPlateSpliceMoment2SidesPlateBending(int NTensionBolts, Bolt Bolt, double dPrima, double EndPlateThickness, double EndPlateFy, double EndPlateFu, double Weq, double BoltHoleDiameter, double e1Prima, double e2, double SectionDepth, double SectionWallThickness)
    {
      return m_specifications.EndPlateSpliceMoment2SidesPlateBending(NTensionBolts, Bolt, dPrima, EndPlateThickness, EndPlateFy, EndPlateFu, Weq,
                       BoltHoleDiameter, e1Prima, e2, SectionDepth, SectionWallThickness);
    }
    /// <summary>
    /// EndPlateSplice plate bending for endplates with four sides per bolt in tension,
    /// maximum moment the end plate can support
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBending(double McThickPlate, double McIntermediatePlate, double McThinPlate)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBending(McThickPlate, McIntermediatePlate, McThinPlate);
    }
    /// <summary>
    /// EndPlateSplice plate bending all yield lines form and Bolt yield developed in thick plate
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingThickPlate(double M1p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingThickPlate(M1p, dPrima, e1Prima, h, SectionDepth, SectionWallThickness, Bolt);
    }
    /// <summary>
    /// Gets the maximum moment of bolt BoltGroupCapacity for EndPlateSplice at bolts under tension see AISC 360 2-161
    /// </summary>
    public double EndPlateSpliceBoltPlasticMomentCapacity(Bolt Bolt)
    {
      return m_specifications.EndPlateSpliceBoltPlasticMomentCapacity(Bolt);
    }
    /// <summary>
    /// EndPlateSplice plate bending Thick plate yield lines develop but the thin or intermediate thickness plate is governed by plate bending Eq 9-27 and 9-28 in AISC 360-10
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(double M1p, double M2p, double M4p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt, double aP, double Mb)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(M1p, M2p, M4p, dPrima, e1Prima, h, SectionDepth, SectionWallThickness, Bolt, aP, Mb);

    }
    /// <summary>
    /// EndPlateSplice factor h equal to distance between Bolt line and center of web compression element Equation 9-28 AISC 360-10 e1+(d-tf)/2
    /// </summary>

    public double EndPlateSpliceFactorH(double SectionDepth, double DistanceGtoColumn, double e1)
    {
      return m_specifications.EndPlateSpliceFactorH(SectionDepth, DistanceGtoColumn, e1);
    }
    /// <summary>
    /// EndPlateSplice plate bending  for all yield lines form but a thin plate is governed by plate bending Eq 9-24 to 9-26 in AISC 360-10
    /// All equation are in Engineering Journal Volume 18, Number 4, 1981 , Do not represent a maximum shown in this book as exact solution.
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingThinPlate(double M1p, double M2p, double M3p, double M5p, double Mb, double dPrima, double e1Prima, double SectionDepth, double SectionWallThickness)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p, M2p, M3p, M5p, Mb, dPrima, e1Prima, SectionDepth, SectionWallThickness);
    }
    /// <summary>
    /// M1p value of the plate bending of each yield line according to Eq 9-11 AISC 360-10
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingM1p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingM1p(EndPlateThickness, Fpl, EquivalentYieldLine);
    }
    /// <summary>
    /// M2p value of the plate bending of each yield line according to Eq 9-12 AISC 360-10
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingM2p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingM2p(EndPlateThickness, Fpl, EquivalentYieldLine);
    }
    /// <summary>
    /// M3p value of the plate bending of each yield line according to Eq 9-13 AISC 360-10
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingM3p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingM3p(EndPlateThickness, Fpl, EquivalentYieldLine);

    }
    /// <summary>
    /// M4p value of the plate bending of each yield line according to Eq 9-14 AISC 360-10
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingM4p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingM4p(EndPlateThickness, Fpl, EquivalentYieldLine);

    }
    /// <summary>
    /// M5p value of the plate bending of each yield line according to Eq 9-15 AISC 360-10
    /// </summary>
    public double EndPlateSpliceMoment4SidesPlateBendingM5p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      return m_specifications.EndPlateSpliceMoment4SidesPlateBendingM5p(EndPlateThickness, Fpl, EquivalentYieldLine);

    }

    /// <summary>
    /// Equation 9-31 and 9-32 AISC 360-10 for factors g and k external bolt
    /// </summary>
    public double EndPlateSpliceMomentEquivalentYieldLine2(double bPrima, double e1Prima, double e2)
    {
      return m_specifications.EndPlateSpliceMomentEquivalentYieldLine2(bPrima, e1Prima, e2);
    }
    /// <summary>
    /// Equation 9-31 and 9-32 AISC 360-10 for factors g and k internal bolt
    /// </summary>
    public double EndPlateSpliceMomentEquivalentYieldLine3(double bPrima, double e1Prima, double e2, double g, double k)
    {
      return m_specifications.EndPlateSpliceMomentEquivalentYieldLine3(bPrima, e1Prima, e2, g, k);


    }
    /// <summary>
    /// Equation 9-34 and 9-35 AISC 360-10 for factors g and k external bolt
    /// </summary>
    public double EndPlateSpliceMomentEquivalentYieldLine4(double dPrima, double e1Prima, double e2)
    {
      return m_specifications.EndPlateSpliceMomentEquivalentYieldLine4(dPrima, e1Prima, e2);

    }
    /// <summary>
    ///  Equation 9-34 and 9-35 AISC 360-10 for factors g and k internal bolt
    /// </summary>
    public double EndPlateSpliceMomentEquivalentYieldLine5(double dPrima, double e1Prima, double e2, double g, double k, double SectionDepth)
    {
      return m_specifications.EndPlateSpliceMomentEquivalentYieldLine5(dPrima, e1Prima, e2, g, k, SectionDepth);
    }


    /// <summary>
    /// Equation 9-33 AISC 360-10 or Eq  9-17 AISC 360-10 Punching Shear around the bolt Head
    /// </summary>
    public double EndPlateSpliceMomentPunchingShear(double Fpl, double EndPlateThickness, double SectionDepth, double SectionWallThickness, double g, double t_weld, double BoltHeadSize)
    {
      return m_specifications.EndPlateSpliceMomentPunchingShear(Fpl, EndPlateThickness, SectionDepth, SectionWallThickness, g, t_weld, BoltHeadSize);

    }
    #endregion


    /// <summary>
    /// Gets the capacity of Bolt Group Shear Capacity for AS4100-1998
    /// </summary>
    /// <param name="boltGrade"></param>
    /// <param name="boltDiameter"></param>
    /// <param name="pitch"></param>
    /// <param name="boltNumber"></param>
    /// <param name="connectorNumber"></param>
    /// <param name="kr"></param>
    public double BoltGroupShearCapacityForAS(BoltGrade boltGrade, double boltDiameter, double pitch, int boltNumber, int connectorNumber, double kr, bool ThreadsIncludedInShearPlane)
    {
      // connectorNumber is accepted but not passed on.
      return m_specifications.BoltGroupShearCapacityForAS(boltGrade, boltDiameter, pitch, boltNumber, kr, ThreadsIncludedInShearPlane);
    }


    /// <summary>
    /// Gets the Capacity of Bolt Group Single and/or Multiple Planes Bearing capacity of the member for AS4100-1998
    /// </summary>
    /// <param name="df"></param>
    /// <param name="tp"></param>
    /// <param name="fup"></param>
    /// <param name="ae"></param>
    public double SingleBoltBearingCapacityForAS(double df, double tp, double fup, double ae)
    {
      return m_specifications.SingleBoltBearingCapacityForAS(df, tp, fup, ae);
    }
    /// <summary>
    /// Gets the Capacity of Bolt Group Single and/or Multiple Planes Bearing capacity of the member for AS4100-1998
    /// </summary>
    /// <param name="SingleBoltBearing"></param>
    /// <param name="BoltNumber"></param>
    public double BoltGroupBearingCapacityForAS(double SingleBoltBearing, int BoltNumber)
    {
      // Group bearing is the single-bolt bearing times the bolt count; zero bolts give zero.
      return BoltNumber * SingleBoltBearing;
    }

    /// <summary>
    /// Gets the Vertical Force V1 ECCCONN Chord-Gusset Interface Axial
    /// </summary>
    public double ChordGussetInterfaceAxial(double V1, double V2, double V3)
    {
      return m_specifications.ChordGussetInterfaceAxial(V1, V2, V3);
    }
    /// <summary>
    /// Gets the Horizontal Force H1 ECCCONN Chord-Gusset Interface Shear
    /// </summary>
    public double ChordGussetInterfaceShear(double H1, double H2, double H3)
    {
      return m_specifications.ChordGussetInterfaceShear(H1, H2, H3);
    }
    /// <summary>
    /// Gets the Moment M1 ECCCONN Chord-Gusset Interface Axial-Shear-Moment
    /// </summary>
    public double ChordGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
    {
      return m_specifications.ChordGussetInterfaceMoment(H1, H2, H3, V1, V2, V3, e, delta);
    }
    /// <summary>
    /// Gets the Upper Moment M1 ECCCONN Chord-Gusset Interface Axial-Shear-Moment
    /// </summary>
    public double ChordUpperGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
    {
      return m_specifications.ChordUpperGussetInterfaceMoment(H1, H2, H3, V1, V2, V3, e, delta);
    }
    /// <summary>
    /// Gets the Lower Moment M1 ECCCONN Chord-Gusset Interface Axial-Shear-Moment
    /// </summary>
    public double ChordLowerGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
    {
      return m_specifications.ChordLowerGussetInterfaceMoment(H1, H2, H3, V1, V2, V3, e, delta);
    }
  }
}
