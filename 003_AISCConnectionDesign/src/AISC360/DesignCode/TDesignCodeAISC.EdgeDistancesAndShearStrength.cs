using System;
using System.Collections;
using AISCConnectionDesign.AISC360.Calculators;
using AISCSpecifications.AISC360;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace AISCConnectionDesign.AISC360.DesignCode;

public partial class TDesignCodeAISC : DesignCodeBase
{
    /// <summary>
    /// Only the bolt diameter is taken from the Bolt. The other arguments pass through unchanged,
    /// with the hole type moved to the last position as the diameter-based overload expects.
    /// </summary>
    public double GetMinLeV(Bolt Bolt, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot)
    {
        return GetMinLeV(Bolt.Diameter, Sheared, VertSlot, HoleType);
    }

    /// <summary>
    /// Reads the bolt, hole type and slot direction stored on the plate, so those plate fields must
    /// be set before calling; only the sheared-edge flag comes from the caller.
    /// </summary>
    public double GetMinLeV(TGenericPlate Plate, bool ShearedEdges)
    {
        return GetMinLeV(Plate.Bolt, Plate.HoleType, ShearedEdges, Plate.VertSlot);
    }

    /// <summary>
    /// This function returns the minimum edge distance calculated
    /// from its respective formula in AISC 360-10 for a bolt with
    /// certain diameter, specifying if the edge is sheared or not.
    /// The minimum edge distance is calculated according
    /// to AISC 360-10, table J3.4.
    /// </summary>
    /// <param name="Bolt"></param>
    /// <param name="HoleType"></param>
    /// <param name="Sheared"></param>
    /// <param name="VertSlot"></param>
    /// <param name="IsAdequateConnection"></param>
    /// <returns></returns>
    public double GetMinLeV(Bolt Bolt, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot, bool IsAdequateConnection)
    {
        // The hole type and slot direction are converted to the specification library's enums
        // before the call, because that library does not take the framework's types.
        return m_specifications.GetMinLeV(Bolt.Diameter, GetConvertedHoleTypes(HoleType), Sheared, GetConvertedSlotDirection(VertSlot), IsAdequateConnection);
    }

    /// <summary>
    /// This function returns the minimum edge distance calculated
    /// from its respective formula in AISC 360-10 for a plate type
    /// </summary>
    /// <param name="Plate"></param>
    /// <param name="ShearedEdges"></param>
    /// <param name="IsAdequateConnection"></param>
    /// <returns></returns>

    public double GetMinLeV(TGenericPlate Plate, bool ShearedEdges, bool IsAdequateConnection)
    {
        // Same unpacking as the two-argument plate overload, with the adequacy flag passed through
        // to the Bolt-based overload.
        return GetMinLeV(Plate.Bolt, Plate.HoleType, ShearedEdges, Plate.VertSlot, IsAdequateConnection);
    }

    /// <summary>
    /// This function returns the minimum horizontal edge distance calculated
    /// from its respective formula in AISC 360-10 for a bolt with
    /// certain diameter, specifying if the edge is sheared or not.
    /// The minimum edge distance is calculated according
    /// to AISC 360-10, table J3.4.
    /// </summary>
    /// <param name="Bolt"></param>
    /// <param name="HoleType"></param>
    /// <param name="Sheared"></param>
    /// <param name="VertSlot"></param>
    /// <returns></returns>
    public double GetMinLeH(Bolt Bolt, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot)
    {
        // Follows the same diameter-only path as the vertical overload, but ends in the horizontal
        // edge-distance rule.
        return GetMinLeH(Bolt.Diameter, Sheared, VertSlot, HoleType);
    }

    /// <summary>
    /// This function returns the minimum horizontal edge distance calculated
    /// from its respective formula in AISC 360-10 for a bolt with
    /// certain diameter, specifying if the edge is sheared or not.
    /// The minimum edge distance is calculated according
    /// to AISC 360-10, table J3.4.
    /// </summary>
    /// <param name="Plate"></param>
    /// <param name="ShearedEdges"></param>
    /// <returns></returns>
    public double GetMinLeH(TGenericPlate Plate, bool ShearedEdges)
    {
        // Plate fields supply the bolt, hole type and slot direction, so a plate with a null Bolt
        // fails when Bolt.Diameter is read further down.
        return GetMinLeH(Plate.Bolt, Plate.HoleType, ShearedEdges, Plate.VertSlot);
    }

    /// <summary>
    /// This function returns the minimum horizontal edge distance calculated
    /// from its respective formula in AISC 360-10 for a given bolt diameter
    /// </summary>
    /// <param name="BoltDiameter">The diameter of the bolt that corresponds to the connection</param>
    /// <param name="ShearedEdges">Indicates if the edge is sheared</param>
    /// <param name="VertSlot">Slot direction of the plate</param>
    /// <param name="HoleType"></param>
    /// <returns></returns>


    public double GetMinLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
    {
        // The enums are converted in this overload, so every GetMinLeH overload in this class that
        // takes a Bolt or a plate reaches the specification library through this call.
        return m_specifications.GetMinLeH(BoltDiameter, ShearedEdges, GetConvertedSlotDirection(VertSlot),
            GetConvertedHoleTypes(HoleType));
    }

    /// <summary>
    /// This function returns the minimum horizontal edge distance calculated
    /// from its respective formula in AISC 360-10 for a bolt with
    /// certain diameter, specifying if the edge is sheared or not.
    /// The minimum edge distance is calculated according
    /// to AISC 360-10, table J3.4.
    /// </summary>
    /// <param name="Bolt"></param>
    /// <param name="HoleType"></param>
    /// <param name="Sheared"></param>
    /// <param name="VertSlot"></param>
    /// <param name="IsAdequateConnection"></param>
    /// <returns></returns>
    public double GetMinLeH(Bolt Bolt, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot, bool IsAdequateConnection)
    {
        // Resolves through the diameter-based overload above, the same path the four-argument Bolt
        // overload takes.
        return GetMinLeH(Bolt.Diameter, Sheared, VertSlot, HoleType);
    }

    /// <summary>
    /// This function returns the minimum horizontal edge distance calculated
    /// from its respective formula in AISC 360-10 for a bolt with
    /// certain diameter, specifying if the edge is sheared or not.
    /// The minimum edge distance is calculated according
    /// to AISC 360-10, table J3.4.
    /// </summary>
    /// <param name="Plate"></param>
    /// <param name="ShearedEdges"></param>
    /// <param name="IsAdequateConnection"></param>
    /// <returns></returns>
    public double GetMinLeH(TGenericPlate Plate, bool ShearedEdges, bool IsAdequateConnection)
    {
        // Unpacks the plate and passes the flag on to the five-argument Bolt overload.
        return GetMinLeH(Plate.Bolt, Plate.HoleType, ShearedEdges, Plate.VertSlot, IsAdequateConnection);
    }

    /// <summary>
    /// Forwards the anchor diameter unchanged; the result is whatever minimum the specification
    /// library returns for that diameter.
    /// </summary>
    public double GetAnchorMinDistanceToPlate(double Diameter)
    {
        return m_specifications.GetAnchorMinDistanceToPlate(Diameter);
    }

    public double GetRecommendedSpacing(Bolt Bolt)
    {
        // Uses only the diameter, so two bolts of equal diameter always get the same recommended
        // spacing whatever their grade or pretension.
        return GetRecommendedSpacing(Bolt.Diameter);
    }

    public double GetRecommendedSpacing(double BoltDiameter)
    {
        return m_specifications.GetRecommendedSpacing(BoltDiameter);
    }

    /// <summary>
    /// The corrosion flag and the thinner plate's thickness are both needed, since the
    /// specification library receives them together.
    /// </summary>
    public double GetMaximumBoltSpacing(bool ConsiderCorrosion, double ThinnerPlateThickness)
    {
        return m_specifications.GetMaximumBoltSpacing(ConsiderCorrosion, ThinnerPlateThickness);
    }

    public double GetMaximumBoltSpacingGeneral(double PlateThickness)
    {
        return m_specifications.GetMaximumBoltSpacingGeneral(PlateThickness);
    }

    public double GetMaxBoltEdgeDistance(double PlateThickness)
    {
        return m_specifications.GetMaxBoltEdgeDistance(PlateThickness);
    }

    /// <summary>
    /// Takes only the beam flange width; the other end-plate spacing limits are computed by their
    /// own methods.
    /// </summary>
    public double GetEEPMaximumBoltSpacing(double Bfb)
    {
        return m_specifications.GetEEPMaximumBoltSpacing(Bfb);
    }

    public double GetEEPMinimumBoltSpacing(double twb, double k1c, double Db, double Wsize, double Dh)
    {
        // Forwards the web thickness, column k1, bolt diameter, weld size and hole dimension in
        // the same order they are received.
        return m_specifications.GetEEPMinimumBoltSpacing(twb, k1c, Db, Wsize, Dh);
    }

    public double GetMaxBoltDiameter()
    {
        return m_specifications.GetMaxBoltDiameter();
    }

    public double GetMinBoltDistanceToTensionFlange(double Diameter)
    {
        return m_specifications.GetMinBoltDistanceToTensionFlange(Diameter);
    }

    public double GetMinShearPlateLeH(double Diameter)
    {
        return m_specifications.GetMinShearPlateLeH(Diameter);
    }

    public double GetMinShearPlateBeamLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
    {
        return m_specifications.GetMinShearPlateBeamLeH(BoltDiameter, ShearedEdges, GetConvertedSlotDirection(VertSlot), GetConvertedHoleTypes(HoleType));
    }

    public double GetMinSeatAngleBoltSpacing()
    {
        return m_specifications.GetMinSeatAngleBoltSpacing();
    }

    /// <summary>
    /// Returns true when Plate is null, so a missing plate never makes the slot check fail.
    /// </summary>
    public bool GetSlotsAdequateHoleType(TGenericPlate Plate, bool SlottedHolesAdequacy)
    {
        var Result = true;
        // For a non-null plate its Bolt must also be non-null, because IsPreStressed is read from
        // it to decide slot adequacy.
        if (Plate != null)
            Result = GetSlotsAdequateHoleType(Plate.PlateType, Plate.HoleType, Plate.Bolt.IsPreStressed, SlottedHolesAdequacy);

        return Result;
    }

    public bool GetSlotsAdequateHoleType(ConnectionTypes PlateType, HoleTypes HoleType, bool PrestressedBolts,
        bool SlottedHolesAdequacy)
    {
        // The plate type is converted to the library's connection type along with the hole type,
        // and the pretension and adequacy flags pass through unconverted.
        return m_specifications.GetSlotsAdequateHoleType(GetConvertedConnectionType(PlateType), GetConvertedHoleTypes(HoleType), PrestressedBolts, SlottedHolesAdequacy);
    }

    public double GetWorkableGage(double MinimumGage)
    {
        return m_specifications.GetWorkableGage(MinimumGage);
    }

    /// <summary>
    /// Passes the hole count n straight through as an int; the net area formula lives entirely in
    /// the specification library.
    /// </summary>
    private double GetNetArea(int n, double Length, double HoleDimension, double t)
    {
        return m_specifications.GetNetArea(n, Length, HoleDimension, t);
    }

    private double GetPlateInertiaMinusHoles(double PlateThickness, double PlateLength, double BoltNrow,
        double HoleDimension, double SumSqrDist)
    {
        // BoltNrow is a double here even though row counts elsewhere in the class are ints; it is
        // forwarded without rounding.
        return m_specifications.GetPlateInertiaMinusHoles(PlateThickness, PlateLength, BoltNrow, HoleDimension, SumSqrDist);
    }

    /// <summary>
    /// This function calculates the plate section modulus. For Extended
    /// end plates, the calculation is made as per Part-16 section J4.3
    /// </summary>
    /// <param name="plateType"></param>
    /// <param name="bolt"></param>
    /// <param name="HoleType"></param>
    /// <param name="slotDirection"></param>
    /// <param name="nrow"></param>
    /// <param name="spaV"></param>
    /// <param name="tp"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    private double BoltedPlateElasticSectionModulus(ConnectionTypes plateType, Bolt bolt, HoleTypes HoleType, SlotDirection slotDirection, int nrow, double spaV,
        double tp, double length)
    {
        // Only the bolt diameter reaches the library, so the elastic modulus depends on bolt size,
        // hole type, slot direction, row count, vertical spacing, thickness and length.
        return m_specifications.BoltedPlateElasticSectionModulus(GetConvertedConnectionType(plateType), bolt.Diameter, GetConvertedHoleTypes(HoleType), GetConvertedSlotDirection(slotDirection),
            nrow, spaV, tp, length);
    }

    private double BoltedPlateElasticSectionModulus(TGenericPlate Plate)
    {
        // Reads nrow, SpaV, tp and L from the plate, so each of them has to be set before the
        // modulus is requested.
        return BoltedPlateElasticSectionModulus(Plate.PlateType, Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.nrow, Plate.SpaV, Plate.tp, Plate.L);
    }

    private double PlasticSectionModulus(TGenericPlate Plate)
    {
        // Uses only thickness and length, treating the plate as a plain rectangle with no
        // allowance for holes.
        return PlasticSectionModulus(Plate.tp, Plate.L);
    }

    /// <summary>
    /// Adds the top flange, web and bottom flange as three rectangles, each given as width, height
    /// and the depth of its own centroid below the top edge. For example, with d = 10, tfTop =
    /// tfBot = 0.5 and tw = 0.3, the web is 9 high with its centroid at 0.5 + 4.5 = 5, and the
    /// bottom flange centroid is at 9.75.
    /// </summary>
    private void AddSegmentsForISection(PlasticSectionModulusCalculator calculator, double d, double tw, double bfTop, double tfTop, double bfBot, double tfBot)
    {
        calculator.AddRectangle(bfTop, tfTop, tfTop / 2);
        calculator.AddRectangle(tw, (d - tfTop) - tfBot, tfTop + (d - tfTop - tfBot) / 2);
        calculator.AddRectangle(bfBot, tfBot, d - tfBot / 2);
    }

    private void AddSegmentsForTSection(PlasticSectionModulusCalculator calculator, double d, double tw, double bf,
        double tf, bool inverted)
    {
        // An inverted T keeps its flange at the top edge and hangs the web below it. The web
        // height is d - tf, and its centroid sits at tf plus half that height.
        if (inverted)
        {
            calculator.AddRectangle(bf, tf, tf / 2);
            calculator.AddRectangle(tw, d - tf, tf + (d - tf) / 2);
        }
        else
        {
            // A non-inverted T starts with the web at the top and places the flange last, so with
            // d = 9 and tf = 0.5 the web is 8.5 high, centred at 4.25, and the flange is centred
            // at 8.75.
            calculator.AddRectangle(tw, d - tf, (d - tf) / 2);
            calculator.AddRectangle(bf, tf, d - tf / 2);
        }
    }

    private double GetCopedSectionPlasticModulus(double d, double bfTop, double bfBot, double tfTop, double tfBot, double tw, double dct, double ct, double dcb, double cb)
    {
        // A new calculator is created on every call, so rectangles from earlier calls never carry
        // over into this result.
        PlasticSectionModulusCalculator calculator = new();
        // Top-cope-only case: dct and ct must both exceed the length tolerance while dcb stays
        // below it. The depth is reduced by the top cope depth.
        if (dct > DesignTolerances.Length && ct > DesignTolerances.Length && dcb < DesignTolerances.Length)
        {
            var dNew = d - dct;
            if (dct.IsLessThan(tfTop))
            {
                var tfTopNew = tfTop - dct;
                AddSegmentsForISection(calculator, dNew, tw, bfTop, tfTopNew, bfBot, tfBot);
            }
            else
            {
                // When the cope reaches or passes the top flange thickness, the top flange is
                // dropped and a T with the bottom flange at the base is used. Example: d = 10, dct
                // = 1 and tfTop = tfBot = 0.5 gives dNew = 9 and a web 8.5 high.
                AddSegmentsForTSection(calculator, dNew, tw, bfBot, tfBot, false);
            }
        }
        else if (dct < DesignTolerances.Length && dcb > DesignTolerances.Length && cb > DesignTolerances.Length)
        {
            var dNew = d - dcb;
            if (dcb.IsLessThan(tfBot))
            {
                var tfBotNew = tfBot - dcb;
                AddSegmentsForISection(calculator, dNew, tw, bfTop, tfTop, bfBot, tfBotNew);
            }
            else
            {
                // If the bottom flange is fully removed, what remains is an inverted T hanging
                // from the intact top flange.
                AddSegmentsForTSection(calculator, dNew, tw, bfTop, tfTop, true);
            }
        }
        else if (dct > DesignTolerances.Length && ct > DesignTolerances.Length && dcb > DesignTolerances.Length && cb > DesignTolerances.Length)
        {
            var dNew = d - dcb - dct;
            if (dct.IsLessThan(tfTop) && dcb.IsLessThan(tfBot))
            {
                // The flange parameters are local copies, so reducing them here changes only this
                // calculation and not the caller's values.
                tfTop -= dct;
                tfBot -= dcb;
                AddSegmentsForISection(calculator, dNew, tw, bfTop, tfTop, bfBot, tfBot);
            }
            else if (dct.IsLessThan(tfTop) && !dcb.IsLessThan(tfBot))
            {
                tfTop -= dct;
                AddSegmentsForTSection(calculator, dNew, tw, bfTop, tfTop, true);
            }
            else if (!dct.IsLessThan(tfTop) && dcb.IsLessThan(tfBot))
            {
                tfBot -= dcb;
                AddSegmentsForTSection(calculator, dNew, tw, bfBot, tfBot, false);
            }
            else
                calculator.AddRectangle(tw, dNew, dNew / 2);
        }
        else
        {
            AddSegmentsForISection(calculator, d, tw, bfTop, tfTop, bfBot, tfBot);
        }

        // The plastic modulus comes from whatever rectangles the chosen branch added, with
        // positions measured from the original or reduced top edge.
        return calculator.PlasticModulus();
    }

    private double GetPlateBucklingSlenderness(double ho, double Fy, double tw, double c)
    {
        // The slenderness depends on the height, yield stress, web thickness and distance c passed
        // in; this class only forwards them.
        return m_specifications.GetPlateBucklingSlenderness(ho, Fy, tw, c);
    }

    private double GetConservativeBucklingStress(double Lambda, double Fy)
    {
        return m_specifications.GetConservativeBucklingStress(Lambda, Fy);
    }

    private double EEP4YieldLineMechanismParameter(double Width, double SpaH, double Pfo, double Pfi, double Lev,
        double h0, double h1, bool Stiffened)
    {
        // The stiffened flag is forwarded so the library can pick its own yield-line pattern for a
        // four-bolt end plate.
        return m_specifications.EEP4YieldLineMechanismParameter(Width, SpaH, Pfo, Pfi, Lev, h0, h1, Stiffened);
    }

    private double EEP4YieldLineColumnMechanismParameter(double SupportSectionBf, double BeamSectionTf, double SpaH, double Pfo, double Pfi, double h0, double h1, double Lev, bool IsColumnEnd,
        double ColumnStiffenerThickness)
    {
        return m_specifications.EEP4YieldLineColumnMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, Pfo, Pfi, h0, h1, Lev, IsColumnEnd, ColumnStiffenerThickness);
    }

    private double EEP4YieldLineColumnMechanismParameter(double SupportSectionBf, double BeamSectionTf, double SpaH, double Pfo, double Pfi, double h0, double h1, double Lev, bool IsColumnEnd)
    {
        // Fills in a zero column stiffener thickness for callers that have no stiffener, then
        // reaches the full overload.
        return EEP4YieldLineColumnMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, Pfo, Pfi, h0, h1, Lev, IsColumnEnd, 0);
    }

    private double EEP8StiifenedYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double Pfo,
        double Pfi, double Lev, double h1, double h2, double h3, double h4)
    {
        // Forwards the eight-bolt stiffened parameters in the same order they are received,
        // including the four bolt distances h1 to h4.
        return m_specifications.EEP8StiifenedYieldLineMechanismParameter(Width, SpaH, SpaV, Pfo, Pfi, Lev, h1, h2, h3, h4);
    }

    private double EEP8YieldLineColumnMechanismParameter(double SupportSectionBf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h1, double h2, double h3,
        double h4, double Lev, bool IsColumnEnd, double ColumnStiffenerThickness)
    {
        return m_specifications.EEP8YieldLineColumnMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h1, h2, h3, h4, Lev, IsColumnEnd, ColumnStiffenerThickness);
    }

    private double EEP8YieldLineColumnMechanismParameter(double SupportSectionBf, double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h1, double h2, double h3,
        double h4, double Lev, bool IsColumnEnd)
    {
        // As with the four-bolt version, omitting the stiffener thickness passes 0 to the full
        // overload.
        return EEP8YieldLineColumnMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h1, h2, h3, h4, Lev, IsColumnEnd, 0);
    }

    private double GetBearingLength(bool BeamReaction, double BearingLength, double k)
    {
        return m_specifications.GetBearingLength(BeamReaction, BearingLength, k);
    }

    private double GetShearEffectiveLength(double L, double Lh, int n)
    {
        // Lh is the per-hole reduction and n the number of holes along the length; see
        // ShearEffectiveLength for how these are chosen.
        return m_specifications.GetShearEffectiveLength(L, Lh, n);
    }

    private double GetTensionStressFactor(bool IsStressUniform)
    {
        return m_specifications.GetTensionStressFactor(IsStressUniform);
    }

    private bool IsSectionI(SectionShapes SectionShape)
    {
        // The list holds only SectionShapes.I, so the method returns true for that shape alone and
        // false for every other shape.
        ArrayList Shapes = new ArrayList();
        Shapes.Add(SectionShapes.I);

        return Shapes.Contains(SectionShape);
    }

    private double SectionCentroidX(double tftop, double tfbot, double bftop, double bfbot, double tw, double d)
    {
        // Each flange term is the area of one flange outstand beyond the web face, with its lever
        // arm measured from the web centreline. The result is the x centroid of half the section
        // on one side of that centreline.
        var NFlangeT = tftop * (bftop / 2 - tw / 2);
        var NFlangeB = tfbot * (bfbot / 2 - tw / 2);
        var NWebY1 = (bftop / 2 - tw / 2) / 2 + tw / 2;
        var NWebY2 = (bfbot / 2 - tw / 2) / 2 + tw / 2;
        // Half the web thickness times the full depth is the web share of that half section; its
        // centroid is tw / 4 from the centreline. Example: bf = 8, tf = 0.5, tw = 0.4 and d = 10
        // give (1.9 × 2.1 × 2 + 2 × 0.1) / (1.9 × 2 + 2) ≈ 1.41.
        var AreaWeb = tw / 2 * d;
        var SumOfDist = tw / 4;
        return (NFlangeT * NWebY1 + NFlangeB * NWebY2 + AreaWeb * SumOfDist) / (NFlangeT + NFlangeB + AreaWeb);
    }

    private double SectionCentroidX(TGenericPlate Member)
    {
        // The section's single tf and bf are used for both flanges, so this overload assumes equal
        // top and bottom flanges.
        return SectionCentroidX(Member.Section.tf, Member.Section.tf, Member.Section.bf, Member.Section.bf,
            Member.Section.tw, Member.Section.d);
    }

    private double SectionCentroidY(double tf, double bf, double tw, double d)
    {
        // Takes a quarter section, meaning half the flange width and half the web thickness over
        // half the depth. The result is its y centroid measured from the outer flange face.
        var NFlange = tf * (bf / 2);
        var NWeb = tw * (d / 2 - tf) / 2;
        var NWebY = tf / 2;
        // The web lever arm is the midpoint of the web portion between the flange and mid-depth.
        // Example: bf = 8, tf = 0.5, tw = 0.4 and d = 10 give (2 × 0.25 + 0.9 × 2.75) / (2 + 0.9)
        // ≈ 1.03.
        var NFlangeY = (d - 2 * tf) / 4 + tf;
        return (NFlange * NWebY + NWeb * NFlangeY) / (NFlange + NWeb);
    }

    private double SectionCentroidY(TGenericPlate Member)
    {
        return SectionCentroidY(Member.Section.tf, Member.Section.bf, Member.Section.tw, Member.Section.d);
    }

    private void CalculateShearAreasForInternalBlock(TGenericPlate Plate, double dhh, out double AgvIn, out double AnvIn)
    {
        // Both areas use the plate's thickness, horizontal edge distance, horizontal spacing and
        // column count. Only the net area also deducts the hole dimension dhh, once for each hole
        // as the called method applies it.
        AgvIn = GetPlateBlockShearGrossShearAreaInside(Plate.tp, Plate.LeH, Plate.SpaH, Plate.ncol);
        AnvIn = GetPlateBlockShearNetShearAreaInside(Plate.tp, Plate.LeH, Plate.SpaH, dhh, Plate.ncol);
    }

    private double GetSupportLeVForEEPlate(double LeV, double SpaV, int BoltRows, bool IsColumnEnd)
    {
        double result;

        // With fewer than two bolt rows there is no vertical spacing to use, so the edge distance
        // governs; otherwise the vertical spacing is taken.
        if (BoltRows < 2)
            result = LeV;
        else
            result = SpaV;

        // At a column end the value is capped by LeV. Example: LeV = 1.5, SpaV = 3 and two rows
        // give 3, but 1.5 at a column end.
        if (IsColumnEnd)
            result = Math.Min(result, LeV);

        return result;
    }

    private double GetLocalWebYielding(double k, double Fy, double Thickness, bool ColumnEnd, double n)
    {
        return m_specifications.GetLocalWebYielding(k, Fy, Thickness, ColumnEnd, n);
    }

    public double CapPlateLocalWebYielding(double beamK, double beamFy, double plateThickness, double N,
        double beamTw)
    {
        // The beam web thickness is passed as the last argument, after the plate thickness and
        // bearing length N, in the order the library method expects.
        return m_specifications.LocalWebYieldingCapPlate(beamK, beamFy, plateThickness, N, beamTw);
    }

    protected double ElasticCriticalStress(double E, double K, double L, double r)
    {
        return m_specifications.ElasticCriticalStress(E, K, L, r);
    }

    protected double ElasticCriticalStress(Material Material, double K, double L, double r)
    {
        // Only the material's E is used here; Fy enters later in CriticalStressBuckling.
        return ElasticCriticalStress(Material.E, K, L, r);
    }

    protected double CriticalStressBuckling(Material Material, double K, double L, double r, double Q)
    {
        // The elastic buckling stress is worked out first and then combined with Fy and the
        // reduction factor Q to give the critical stress.
        var NFe = ElasticCriticalStress(Material, K, L, r);
        return CriticalStressBuckling(Material.Fy, NFe, Q);
    }

    protected double CriticalStressBuckling(double Fy, double Fe, double Q)
    {
        return m_specifications.CriticalStressBuckling(Fy, Fe, Q);
    }

    protected double GetEffectivePlasticModulus(SectionShapes SectionShape, double Zxx, double tf, double d, double RBSc)
    {
        return m_specifications.GetEffectivePlasticModulus(GetConvertedSectionShapes(SectionShape), Zxx, tf, d, RBSc);
    }

    protected double GetEffectivePlasticModulus(Section Section, double RBSc)
    {
        // Reads Shape, Zxx, tf and d from the section and converts the shape before the library
        // applies the reduced-section cut RBSc.
        return GetEffectivePlasticModulus(Section.Shape, Section.Zxx, Section.tf, Section.d, RBSc);
    }

    /// <summary>
    /// Returns the plate net area with a Hole Dimension LeH
    /// </summary>
    /// <param name="bp"></param>
    /// <param name="Lh"></param>
    /// <param name="tp"></param>
    /// <returns></returns>
    protected double GetEEPlateNetArea(double bp, double Lh, double tp)
    {
        return m_specifications.GetEEPlateNetArea(bp, Lh, tp);
    }

    /// <summary>
    /// Returns the plate net area with a Hole Dimension LeH for Extended End Plates
    /// </summary>
    /// <param name="Plate"></param>
    /// <returns></returns>

    protected double GetEEPlateNetArea(TGenericPlate Plate)
    {
        // The hole dimension comes from GetAreaReduction for the plate's bolt, hole type and slot
        // direction, and is passed as Lh against the plate width b.
        var area_reduction = GetAreaReduction(Plate.Bolt, Plate.HoleType, true, Plate.VertSlot);
        return GetEEPlateNetArea(Plate.b, area_reduction, Plate.tp);
    }

    protected double GetWidthToThicknessRatioLimitNonCompactFlanges(Material Material,
        ConnectedElementType MemberElementType)
    {
        // Only Fy and E are taken from the material, and the member element type is converted to
        // the library's enum.
        return m_specifications.GetWidthToThicknessRatioLimitNonCompactFlanges(Material.Fy, Material.E, GetConvertedConnectedElementType(MemberElementType));
    }

    protected double GetWidthToThicknessRatioLimitNonCompactWebs(Material Material,
        ConnectedElementType MemberElementType)
    {
        return m_specifications.GetWidthToThicknessRatioLimitNonCompactWebs(Material.Fy, Material.E, GetConvertedConnectedElementType(MemberElementType));
    }

    protected double GetMemberFlangeSlendernessRatio(RSectionDimentionsInfo Section)
    {
        // Passes every dimension the library might need for any shape, so fields that do not apply
        // to a shape are still read from the section.
        return m_specifications.GetMemberFlangeSlendernessRatio(GetConvertedSectionShapes(Section.Shape), Section.bf, Section.tf, Section.d, Section.tw, Section.b, Section.t);
    }

    protected double GetMemberWebSlendernessRatio(RSectionDimentionsInfo Section)
    {
        return m_specifications.GetMemberWebSlendernessRatio(GetConvertedSectionShapes(Section.Shape), Section.bf, Section.tf, Section.d, Section.tw, Section.b, Section.t, Section.k, Section.a);
    }

    /// <summary>
    /// Sets the proper references of the extended end plate flexural yielding according
    /// to the applicable code and approbaches
    /// </summary>
    /// <remarks>To be overriden, if necessary, by the specific design code implementation
    /// class</remarks>
	protected virtual void SetEEPlateFlexuralYieldingReference()
    {
    }

    /// <summary>
    /// Sets the proper references of the extended end plate bearing tear out according
    /// to the applicable code and approbaches
    /// </summary>
    /// <remarks>To be overriden, if necessary, by the specific design code implementation
    /// class</remarks>
	protected virtual void SetEEPlateBearingTearOutReference()
    {
    }

    /// <summary>
    /// Sets the proper references of the extended end plate column flexural yielding according
    /// to the applicable code and approbaches
    /// </summary>
    /// <remarks>To be overriden, if necessary, by the specific design code implementation
    /// class</remarks>
	protected virtual void SetEEPlateColumnFlexuralYielding()
    {
    }

    /// <summary>
    /// Sets the proper references of the extended end plate shear yielding according
    /// to the applicable code and approbaches
    /// </summary>
    /// <remarks>To be overriden, if necessary, by the specific design code implementation
    /// class</remarks>
	protected virtual void SetEEPlateShearYieldingReference()
    {
    }

    protected double ExtendedEndPlateYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, EPSeismicBoltConfiguration BoltConfiguration, bool Stiffened)
    {
        // The seismic bolt configuration is converted to the library's enum, and the library then
        // chooses the yield-line formula for that configuration.
        return m_specifications.ExtendedEndPlateYieldLineMechanismParameter(Width, SpaH, SpaV, Pfo, Pfi, Lev, h0, h1, h2, h3, h4, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration), Stiffened);
    }

    protected double ExtendedEndPlateColumnYieldLineMechanismParameter(double SupportSectionBf, double BeamSectionTf,
        double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double Lev, bool IsColumnEnd,
        EPSeismicBoltConfiguration BoltConfiguration, double ColumnStiffenerThickness)
    {
        return m_specifications.ExtendedEndPlateColumnYieldLineMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0, h1, h2, h3, h4, Lev, IsColumnEnd, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration), ColumnStiffenerThickness);
    }

    protected double ExtendedEndPlateColumnYieldLineMechanismParameter(double SupportSectionBf, double BeamSectionTf,
        double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4, double Lev, bool IsColumnEnd,
        EPSeismicBoltConfiguration BoltConfiguration)
    {
        // Supplies a zero stiffener thickness, as the four-bolt and eight-bolt column overloads
        // do.
        return ExtendedEndPlateColumnYieldLineMechanismParameter(SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi, h0, h1, h2, h3, h4, Lev, IsColumnEnd, BoltConfiguration, 0);
    }

    public double GetFlangesBearingLength(WeldTypeDraw WeldType, double Tf, double WeldSize)
    {
        // The framework weld type is converted before the flange thickness and weld size are used
        // to get the bearing length.
        return m_specifications.GetFlangesBearingLength(GetConvertedWeldType(WeldType), Tf, WeldSize);
    }

    public double GetGrossArea(double Length, double tp)
    {
        return m_specifications.GetGrossArea(Length, tp);
    }

    public double GetPlateRadiousOfGirationAboutMinorAxis(double tp)
    {
        return m_specifications.GetPlateRadiousOfGirationAboutMinorAxis(tp);
    }

    public double GetInnerFlangePlateWidth(double b, double k1)
    {
        return m_specifications.GetInnerFlangePlateWidth(b, k1);
    }

    public double PlasticSectionModulus(double tp, double L)
    {
        return m_specifications.PlasticSectionModulus(tp, L);
    }

    public double GetGrossAreaOfOuterAndInnerPlates(double bouter, double binner, double tp)
    {
        return m_specifications.GetGrossAreaOfOuterAndInnerPlates(bouter, binner, tp);
    }

    public double GetDistanceFromOuterPlateGravityCenterToTheFurthestEdgeOfTheInnerPlate(double tp, double tf)
    {
        return m_specifications.GetDistanceFromOuterPlateGravityCenterToTheFurthestEdgeOfTheInnerPlate(tp, tf);
    }

    public double GetGravityCenterOfTheInnerPlate(double tp)
    {
        return m_specifications.GetGravityCenterOfTheInnerPlate(tp);
    }

    public double GetGravityCenterOfTheInnerAndOuterPlates(double y1, double y2, double b, double binner, double tp,
        double ag)
    {
        // The y1 and y2 centroid distances and the combined gross area ag are expected from the
        // earlier inner and outer plate helpers in this group.
        return m_specifications.GetGravityCenterOfTheInnerAndOuterPlates(y1, y2, b, binner, tp, ag);
    }

    public double GetMomentOfIntertiaOfTheInnerAndOuterPlates(double tp, double OuterWidth, double InnerWidth, double yg,
        double y1, double y2)
    {
        // yg is the combined centroid from GetGravityCenterOfTheInnerAndOuterPlates and is used
        // with the same y1 and y2 values.
        return m_specifications.GetMomentOfIntertiaOfTheInnerAndOuterPlates(tp, OuterWidth, InnerWidth, yg, y1, y2);
    }

    public double GetRadiousOfGirationOfTheInnerAndOuterPlates(double Iyg, double Ag)
    {
        return m_specifications.GetRadiousOfGirationOfTheInnerAndOuterPlates(Iyg, Ag);
    }

    public double GetAdditionOfPlatesDesignStrength(double PhiRn1, double PhiRn2)
    {
        // Combining the two plate strengths is left entirely to the specification library.
        return m_specifications.GetAdditionOfPlatesDesignStrength(PhiRn1, PhiRn2);
    }

    public double GetTensionGrossAreaForInnerPlateDueBlockShear(double Leh, double InnerWidth, double tp)
    {
        return m_specifications.GetTensionGrossAreaForInnerPlateDueBlockShear(Leh, InnerWidth, tp);
    }

    public double YieldingStress(double Fy, double tp, double Length)
    {
        return m_specifications.YieldingStress(Fy, tp, Length);
    }

    public double ShearYielding(double Fy, double tp, double Length, double ConnectorNumber)
    {
        return m_specifications.ShearYielding(Fy, tp, Length, ConnectorNumber);
    }

    public double ShearYielding(double Fy, double tp, double Length)
    {
        // A connector number of 1.0 is the default for callers that check a single connecting
        // element.
        return ShearYielding(Fy, tp, Length, 1.0);
    }

    public double ShearYielding(TGenericPlate Plate, double OverriddenLengthPlate)
    {
        return ShearYielding(Plate, OverriddenLengthPlate, 1.0);
    }

    public double ShearYielding(TGenericPlate Plate, double OverriddenLengthPlate, double ConnectorNumber)
    {
        // The plate supplies Fy and thickness, but the length is always the caller's override
        // value.
        return ShearYielding(Plate.Material.Fy, Plate.tp, OverriddenLengthPlate, ConnectorNumber);
    }

    public double ShearYielding(TGenericPlate Plate)
    {
        // Uses the plate length L as the shear length, the usual transverse check.
        return ShearYielding(Plate, Plate.L);
    }

    /// <summary>
    /// Calculates the shear yielding on the connection plate for Extended
    /// End Plates
    /// </summary>
    /// <param name="Plate"></param>
    /// <returns></returns>
    public virtual double EEPShearYielding(TGenericPlate Plate)
    {
        // The shear length for end plates is the plate width b, not the length L. The method is
        // virtual, so a derived design code class can replace this behaviour.
        return EEPShearYielding(Plate.Material.Fy, Plate.b, Plate.tp);
    }

    /// <summary>
    /// Calculates the shear yielding on the connection plate for Extended
    /// End Plates
    /// </summary>
    /// <returns></returns>
    public virtual double EEPShearYielding(double MaterialFy, double Width, double Thickness)
    {
        return m_specifications.EEPShearYielding(MaterialFy, Width, Thickness);
    }

    public virtual double EEPShearRupture(TGenericPlate Plate)
    {
        // Unpacks the bolt, Fu, width, thickness, hole type and slot direction so that overrides
        // of the detailed overload still see plate values.
        return EEPShearRupture(Plate.Bolt, Plate.Material.Fu, Plate.b, Plate.tp, Plate.HoleType, Plate.VertSlot);
    }

    /// <summary>
    /// Calculates the shear rupture on the connection plate for Extended
    /// End Plates
    /// </summary>
    /// <returns></returns>

    public virtual double EEPShearRupture(Bolt Bolt, double MaterialFu, double bp, double tp, HoleTypes HoleType, SlotDirection VertSlot)
    {
        // Only the bolt diameter goes to the library, together with the converted hole and slot
        // enums.
        return m_specifications.EEPShearRupture(Bolt.Diameter, MaterialFu, bp, tp, GetConvertedHoleTypes(HoleType), GetConvertedSlotDirection(VertSlot));
    }

    public double EEPMaxMomentConnectionPlate(double s, double Hd, double tp, double Fyp, int Nbolts)
    {
        // Nbolts is an int and is forwarded together with the spacing s, hole dimension Hd,
        // thickness and plate yield stress.
        return m_specifications.EEPMaxMomentConnectionPlate(s, Hd, tp, Fyp, Nbolts);
    }

    public double EEPMaxMomentAtFlangeTip(double Rut, double cdist, double Mu2, int Nbolts)
    {
        return m_specifications.EEPMaxMomentAtFlangeTip(Rut, cdist, Mu2, Nbolts);
    }

    public double ShearYieldingLongitudinal(TGenericPlate Plate)
    {
        // Longitudinal shear yielding swaps in the plate width b as the length, with the default
        // connector number of 1.0.
        return ShearYielding(Plate, Plate.b);
    }

    public double ShearRupture(double Fu, double tp, double Length, double ConnectorNumber)
    {
        return m_specifications.ShearRupture(Fu, tp, Length, ConnectorNumber);
    }

    public double ShearRupture(double Fu, double tp, double Length)
    {
        // Defaults the connector number to 1.0, as the ShearYielding overloads do.
        return ShearRupture(Fu, tp, Length, 1.0);
    }

    public double ShearRupture(TGenericPlate Plate)
    {
        return ShearRupture(Plate, 1.0);
    }

    public double ShearRupture(ConnectionTypes connectionType, double Diameter, HoleTypes holeType, SlotDirection vertSlot, double L, double b, double tp, double Fu, int ncol, int nrow,
        double ConnectorNumber)
    {
        // Branches on the connection type because only bolted plates lose area at holes.
        switch (connectionType)
        {
            case ConnectionTypes.Bolted:
                // Bolted plates use the transverse net length from ShearEffectiveLength, built
                // from L and nrow, so the longitudinal flag is false.
                return ShearRupture(Fu, tp, ShearEffectiveLength(Diameter, holeType, vertSlot, L, b, ncol, nrow, false),
                    ConnectorNumber);
            case ConnectionTypes.Welded:
                // Welded plates have no holes, so the full length L is used as the rupture length.
                return ShearRupture(Fu, tp, L, ConnectorNumber);
            default:
                // Any other connection type returns 0, which reads as zero rupture strength to
                // callers.
                return 0;
        }
    }

    public double ShearRupture(ConnectionTypes connectionType, Bolt bolt, HoleTypes holeType, SlotDirection vertSlot, double L, double b, double tp, double Fu, int ncol, int nrow,
        double ConnectorNumber)
    {
        return ShearRupture(connectionType, bolt.Diameter, holeType, vertSlot, L, b, tp, Fu, ncol, nrow, ConnectorNumber);
    }

    public double ShearRupture(TGenericPlate Plate, double ConnectorNumber)
    {
        // Every plate field used by the dispatch is read here, including the bolt, which is
        // dereferenced even when the plate is welded.
        return ShearRupture(Plate.PlateType, Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.L, Plate.b, Plate.tp, Plate.Material.Fu, Plate.ncol, Plate.nrow, ConnectorNumber);
    }

    public double ShearEffectiveLength(double Diameter, HoleTypes holeType, SlotDirection vertSlot, double L, double b, int ncol, int nrow, bool Longitudinal)
    {
        // For the transverse direction the length L is reduced across nrow holes.
        if(!Longitudinal)            
            return GetShearEffectiveLength(L, GetAreaReduction(Diameter, holeType, true, vertSlot), nrow);

        // For the longitudinal direction the width b is reduced across ncol holes, using the same
        // hole reduction from GetAreaReduction.
        return GetShearEffectiveLength(b, GetAreaReduction(Diameter, holeType, true, vertSlot), ncol);
    }

    public double ShearEffectiveLength(TGenericPlate Plate, bool Longitudinal)
    {
        return ShearEffectiveLength(Plate.Bolt.Diameter, Plate.HoleType, Plate.VertSlot, Plate.L, Plate.b, Plate.ncol, Plate.nrow, Longitudinal);
    }

    public double MemberTensileYielding(double MaterialFy, double GrossArea)
    {
        // Returns the library's tensile yielding strength for the given Fy and gross area, with no
        // net-area reduction applied here.
        return m_specifications.MemberTensileYielding(MaterialFy, GrossArea);
    }

    public double StiffenerMemberTensileYielding(double MaterialFy, double GrossArea, MomentFrameType MomentFrameType)
    {
        // The moment frame type is converted so that the library can apply its own rule for that
        // frame type.
        return m_specifications.StiffenerMemberTensileYielding(MaterialFy, GrossArea, GetConvertedMomentFrameType(MomentFrameType));
    }
}
