/*
 * Keeps the variables of one flange plate connection in step with other instances and with the
 * design engine. IsActive is the hub: it maps numbered IDs to variables and turns them on or off
 * from BeamConnectionType, hole types and weld types. EqualData and AcquireData consult it for
 * every variable they touch. AssingData sends every value to a FlangePlateSimpleJoint, resolving
 * names through mDatabase, then sets the fixed support type and column count and calls UpdateData.
 * AcquireData reads back only active values, turning joint objects into names and doubles into
 * quantities, while CopyDataTo copies everything whether active or not.
 */
#region "Assumes namespaces are included and CDFConnection, CDFJoint, CDFModelJoint and CDFDesignParameter are available"
using ASConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using General.Core;
using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using System;
using System.Linq;
using Bentley.Structural.Units;
#endregion

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection
{
    #region Copies data from other instance
    /// <summary>
    /// Copies every descriptor to Target. Target must implement IFlangePlateBCW, otherwise the cast
    /// yields null and the first assignment throws.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
        // The base copy runs first so these fields overwrite any overlap it writes.
        base.CopyDataTo(Target);
        var target = Target as IFlangePlateBCW;

        // Copy new variables data

        target.EdgeType = EdgeType;
        // Every field is copied regardless of IsActive, so values that are hidden or inactive on
        // this instance still carry over to the target.
        target.IsCorrosionExposed = IsCorrosionExposed;
        target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
        target.WeldCategory = WeldCategory;
        target.HasOppositeConnection = HasOppositeConnection;
        // Sections, materials, bolts and welds travel as their name strings, not as resolved
        // database objects; they are looked up only in AssingData.
        target.BeamSection = BeamSection;
        target.BeamPlateMaterial = BeamPlateMaterial;
        target.Setback = Setback;
        target.BeamFlangePosition = BeamFlangePosition;
        target.SupportSection = SupportSection;
        target.SupportPlateMaterial = SupportPlateMaterial;
        target.SupportFlangePosition = SupportFlangePosition;
        target.ColumnEnd = ColumnEnd;
        target.BeamConnectionType = BeamConnectionType;
        target.FlangePlateMaterial = FlangePlateMaterial;
        target.PlateType = PlateType;
        // BoltsBeam is a name, so the target resolves the same bolt only if its own database holds
        // that name.
        target.BoltsBeam = BoltsBeam;
        target.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge;
        target.BeamHoleType = BeamHoleType;
        target.BeamVertSlot = BeamVertSlot;
        target.FlangePlateBeamNrow = FlangePlateBeamNrow;
        target.FlangePlateBeamSpaH = FlangePlateBeamSpaH;
        target.FlangePlateBeamSpaV = FlangePlateBeamSpaV;
        // Top and bottom plate values are copied as separate fields, so the two plates can differ.
        target.TopFlangePlateLength = TopFlangePlateLength;
        target.TopFlangePlateWidth = TopFlangePlateWidth;
        target.TopFlangePlateThickness = TopFlangePlateThickness;
        target.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV;
        target.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH;
        target.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
        target.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
        target.TopFlangePlateWeld = TopFlangePlateWeld;
        target.WeldsBeamArrangeF = WeldsBeamArrangeF;
        target.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize;
        target.TopFlangePlateWeldType = TopFlangePlateWeldType;
        target.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize;
        target.BottomFlangePlateLength = BottomFlangePlateLength;
        target.BottomFlangePlateWidth = BottomFlangePlateWidth;
        target.BottomFlangePlateThickness = BottomFlangePlateThickness;
        target.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV;
        target.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH;
        target.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
        target.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
        target.BottomFlangePlateWeld = BottomFlangePlateWeld;
        target.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize;
        target.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
        target.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize;

        // Loads goes last, through its own deep copy rather than a reference assignment.
        CopySpreadsheetsTo(target);
    }
    #endregion

    #region Variable enable control

    /// <summary>
    /// Tells which variables matter for the current choices. IDs 10 and 13 are always off; IDs
    /// without a case fall to the base, which decides 1 to 6 and all the others not listed.
    /// </summary>
    public override bool IsActive(int ID)
    {
        // IDs follow the order of variables used in EqualData and AcquireData, from 2 EdgeType
        // through 7 BeamSection, 15 BeamConnectionType, 22 FlangePlateBeamNrow and 27
        // TopFlangePlateThickness to 47 BottomFlangePlateSupportWeldSize.
        switch (ID)
        {
            // ID 2 (EdgeType) and ID 4 (ThreadsIncludedInShearPlane) apply only when the beam is
            // bolted; IDs 3, 5 and 6 have no case and go to the base.
            case 2: return BeamConnectionType == ConnectionTypes.Bolted;
            case 4: return BeamConnectionType == ConnectionTypes.Bolted;
            // IDs 10 and 13 are the beam and support flange positions; being always off, EqualData
            // never compares them and AcquireData never reads them back, though AssingData still
            // sends both to the joint.
            case 10: return false;
            case 13: return false;
            // ID 18 is the beam bolt name, so a welded beam ignores whatever bolt is stored.
            case 18: return BeamConnectionType == ConnectionTypes.Bolted;
            // ID 19 is FlangePlateDistToBeamEdge.
            case 19: return BeamConnectionType == ConnectionTypes.Bolted;
            // ID 20 is the beam hole type, which in turn gates ID 21 below.
            case 20: return BeamConnectionType == ConnectionTypes.Bolted;
            // The vertical slot choice matters only for bolted beams with Round or OversizedPlus
            // holes.
            case 21: return BeamConnectionType == ConnectionTypes.Bolted && (BeamHoleType == HoleTypes.Standard || BeamHoleType == HoleTypes.Oversize);
            // ID 22 is the row count, which in turn gates ID 24.
            case 22: return BeamConnectionType == ConnectionTypes.Bolted;
            // ID 23 is the horizontal spacing, active whenever bolted, unlike the vertical
            // spacing.
            case 23: return BeamConnectionType == ConnectionTypes.Bolted;
            // Row spacing is meaningful only when there is more than one row, e.g. the default two
            // rows keep it active.
            case 24: return BeamConnectionType == ConnectionTypes.Bolted && FlangePlateBeamNrow > 1;
            // Top plate length and width are active only when welded, while their visibility
            // methods show them only when not welded; keep both in mind when changing either.
            case 25: return BeamConnectionType == ConnectionTypes.Welded;
            // A bolted beam makes IDs 25 and 26 false, so EqualData ignores top plate length and
            // width for bolted connections.
            case 26: return BeamConnectionType == ConnectionTypes.Welded;
            // IDs 28 to 30 are the top plate edge distances and hole type, active only for a
            // bolted beam.
            case 28: return BeamConnectionType == ConnectionTypes.Bolted;
            case 29: return BeamConnectionType == ConnectionTypes.Bolted;
            // The hole type must be active for ID 31 to be meaningful, since ID 31 tests its
            // value.
            case 30: return BeamConnectionType == ConnectionTypes.Bolted;
            // Example: Bolted with TopFlangePlateBeamHoleType Standard gives true; the same hole
            // type with Welded gives false, because the connection type is tested first.
            case 31: return BeamConnectionType == ConnectionTypes.Bolted && (TopFlangePlateBeamHoleType == HoleTypes.Standard || TopFlangePlateBeamHoleType == HoleTypes.Oversize);
            // ID 33 is WeldsBeamArrangeF and ID 34 the top plate beam weld size; IDs 32 and 35,
            // the weld name and weld type, have no case and go to the base.
            case 33: return BeamConnectionType == ConnectionTypes.Welded;
            case 34: return BeamConnectionType == ConnectionTypes.Welded;
            // Support weld size depends on the weld type being Fillet, whatever the connection
            // type.
            case 36: return TopFlangePlateWeldType == WeldTypeDraw.Fillet;
            // IDs 37 and 38 mirror 25 and 26 for the bottom plate.
            case 37: return BeamConnectionType == ConnectionTypes.Welded;
            case 38: return BeamConnectionType == ConnectionTypes.Welded;
            // IDs 40 to 43 mirror 28 to 31 for the bottom plate.
            case 40: return BeamConnectionType == ConnectionTypes.Bolted;
            case 41: return BeamConnectionType == ConnectionTypes.Bolted;
            case 42: return BeamConnectionType == ConnectionTypes.Bolted;
            case 43: return BeamConnectionType == ConnectionTypes.Bolted && (BottomFlangePlateBeamHoleType == HoleTypes.Standard || BottomFlangePlateBeamHoleType == HoleTypes.Oversize);
            // ID 45 mirrors 34; there is no bottom counterpart of 33, and IDs 39, 44 and 46 go to
            // the base.
            case 45: return BeamConnectionType == ConnectionTypes.Welded;
            // Mirrors ID 36, tested on the bottom plate's own weld type, so the top and bottom can
            // differ.
            case 47: return BottomFlangePlateWeldType == WeldTypeDraw.Fillet;
        }

        // Unlisted IDs 1, 3, 5 to 9, 11, 12, 14 to 17, 27, 32, 35, 39, 44 and 46 land here.
        return base.IsActive(ID);
    }

    #endregion

    #region Comparison control

    /// <summary>
    /// Equal when Other is the same type and every active variable matches. Inactive variables are
    /// ignored, so two instances that differ only in hidden values compare equal.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
        // The is test also accepts subclasses of FlangePlateBCW.
        if (!(Other is FlangePlateBCW))
            return false;
        var other = Other as FlangePlateBCW;
        // Activity is evaluated on this instance only, so the result can differ when compared in
        // the other direction.
        if (IsActive(2) && other.EdgeType != EdgeType)
            return false;
        // Checks run in ID order and stop at the first active mismatch, so later fields are never
        // examined once one differs.
        if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed)
            return false;
        if (IsActive(4) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
            return false;
        if (IsActive(5) && other.WeldCategory != WeldCategory)
            return false;
        if (IsActive(6) && other.HasOppositeConnection != HasOppositeConnection)
            return false;
        // Names compare case-insensitively, matching how they are treated as database keys; a null
        // name on the other side throws.
        if (IsActive(7) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
            return false;
        // Equals is called on the other instance's string, so it is the other side's null that
        // throws, not this side's.
        if (IsActive(8) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(9) && other.Setback != Setback)
            return false;
        if (IsActive(10) && other.BeamFlangePosition != BeamFlangePosition)
            return false;
        if (IsActive(11) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(12) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(13) && other.SupportFlangePosition != SupportFlangePosition)
            return false;
        if (IsActive(14) && other.ColumnEnd != ColumnEnd)
            return false;
        // Example: this instance Bolted and other Welded returns false here only if the base
        // reports ID 15 active; otherwise the type difference passes silently.
        if (IsActive(15) && other.BeamConnectionType != BeamConnectionType)
            return false;
        if (IsActive(16) && !other.FlangePlateMaterial.Equals(FlangePlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(17) && other.PlateType != PlateType)
            return false;
        if (IsActive(18) && !other.BoltsBeam.Equals(BoltsBeam, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(19) && other.FlangePlateDistToBeamEdge != FlangePlateDistToBeamEdge)
            return false;
        if (IsActive(20) && other.BeamHoleType != BeamHoleType)
            return false;
        if (IsActive(21) && other.BeamVertSlot != BeamVertSlot)
            return false;
        // Example: both Bolted, this with 1 row and other with 3 rows; ID 22 is active, so the
        // method returns false here.
        if (IsActive(22) && other.FlangePlateBeamNrow != FlangePlateBeamNrow)
            return false;
        if (IsActive(23) && other.FlangePlateBeamSpaH != FlangePlateBeamSpaH)
            return false;
        // Example: both Bolted with 1 row each and different vertical spacings; ID 24 is false, so
        // the spacing is ignored and comparison goes on.
        if (IsActive(24) && other.FlangePlateBeamSpaV != FlangePlateBeamSpaV)
            return false;
        // Only a Welded instance reaches this comparison.
        if (IsActive(25) && other.TopFlangePlateLength != TopFlangePlateLength)
            return false;
        if (IsActive(26) && other.TopFlangePlateWidth != TopFlangePlateWidth)
            return false;
        // Thickness is decided by the base, so it may be compared for both bolted and welded
        // connections.
        if (IsActive(27) && other.TopFlangePlateThickness != TopFlangePlateThickness)
            return false;
        if (IsActive(28) && other.TopFlangePlateBeamLeV != TopFlangePlateBeamLeV)
            return false;
        if (IsActive(29) && other.TopFlangePlateBeamLeH != TopFlangePlateBeamLeH)
            return false;
        if (IsActive(30) && other.TopFlangePlateBeamHoleType != TopFlangePlateBeamHoleType)
            return false;
        if (IsActive(31) && other.TopFlangePlateBeamVertSlot != TopFlangePlateBeamVertSlot)
            return false;
        // A null TopFlangePlateWeld on the other instance throws here when ID 32 is active.
        if (IsActive(32) && !other.TopFlangePlateWeld.Equals(TopFlangePlateWeld, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(33) && other.WeldsBeamArrangeF != WeldsBeamArrangeF)
            return false;
        if (IsActive(34) && other.TopFlangePlateBeamWeldSize != TopFlangePlateBeamWeldSize)
            return false;
        if (IsActive(35) && other.TopFlangePlateWeldType != TopFlangePlateWeldType)
            return false;
        // Active only when this instance's top weld type is Fillet, whatever the other instance
        // holds.
        if (IsActive(36) && other.TopFlangePlateSupportWeldSize != TopFlangePlateSupportWeldSize)
            return false;
        if (IsActive(37) && other.BottomFlangePlateLength != BottomFlangePlateLength)
            return false;
        if (IsActive(38) && other.BottomFlangePlateWidth != BottomFlangePlateWidth)
            return false;
        if (IsActive(39) && other.BottomFlangePlateThickness != BottomFlangePlateThickness)
            return false;
        if (IsActive(40) && other.BottomFlangePlateBeamLeV != BottomFlangePlateBeamLeV)
            return false;
        if (IsActive(41) && other.BottomFlangePlateBeamLeH != BottomFlangePlateBeamLeH)
            return false;
        if (IsActive(42) && other.BottomFlangePlateBeamHoleType != BottomFlangePlateBeamHoleType)
            return false;
        if (IsActive(43) && other.BottomFlangePlateBeamVertSlot != BottomFlangePlateBeamVertSlot)
            return false;
        // Same null rule as the top weld name applies to BottomFlangePlateWeld.
        if (IsActive(44) && !other.BottomFlangePlateWeld.Equals(BottomFlangePlateWeld, StringComparison.OrdinalIgnoreCase))
            return false;
        if (IsActive(45) && other.BottomFlangePlateBeamWeldSize != BottomFlangePlateBeamWeldSize)
            return false;
        if (IsActive(46) && other.BottomFlangePlateWeldType != BottomFlangePlateWeldType)
            return false;
        if (IsActive(47) && other.BottomFlangePlateSupportWeldSize != BottomFlangePlateSupportWeldSize)
            return false;
        // Reached only when no active variable differs; inactive variables may still differ.
        return true;
    }

    #endregion

    #region Assign data to/from framework

    /// <summary>
    /// Pushes values to the design engine. Joint must be a FlangePlateSimpleJoint; DesignParameters
    /// may be of another type, in which case only the joint is filled.
    /// </summary>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
        // If Joint is not a FlangePlateSimpleJoint, joint is null and the first joint assignment
        // below throws, after the design parameter fields above have already been written.
        var joint = Joint as FlangePlateSimpleJoint;
        // Each write to designParameters carries its own null guard, so the joint writes in
        // between still run when no design parameters are given.
        var designParameters = DesignParameters as DesignParametersAS;

        // Copy new variables to Joint and DesignParameters

        if (designParameters != null)
            designParameters.EdgeType = EdgeType;
        // Corrosion exposure, thread inclusion and weld category go only to the design parameters,
        // never to the joint.
        if (designParameters != null)
            designParameters.IsCorrosionExposed = IsCorrosionExposed;
        if (designParameters != null)
            designParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
        if (designParameters != null)
            designParameters.WeldCategory = WeldCategory;
        if (designParameters != null)
            designParameters.HasOppositeConnection = HasOppositeConnection;
        // HasOppositeConnection and ColumnEnd go to both the design parameters and the joint.
        joint.HasOppositeConnection = HasOppositeConnection;
        // Names become database objects here; an unknown name passes whatever the database lookup
        // returns.
        joint.BeamSection = mDatabase.Sections[BeamSection];
        joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
        joint.Setback = Setback.ToDouble();
        // The flange positions are sent even though IsActive keeps IDs 10 and 13 always off.
        joint.BeamFlangePosition = BeamFlangePosition;
        joint.SupportSection = mDatabase.Sections[SupportSection];
        joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
        joint.SupportFlangePosition = SupportFlangePosition;
        if (designParameters != null)
            designParameters.IsColumnEnd = ColumnEnd;
        // ColumnEnd reaches the joint as IsColumnEnd, under a different name than in this class.
        joint.IsColumnEnd = ColumnEnd;
        joint.BeamConnectionType = BeamConnectionType;
        joint.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
        joint.FlangePlateType = PlateType;
        // A bolt name is resolved even for welded beams, since nothing here tests activity before
        // sending.
        joint.BoltsBeam = mDatabase.Bolts[BoltsBeam];
        joint.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge.ToDouble();
        joint.BeamHoleType = BeamHoleType;
        joint.BeamVertSlot = BeamVertSlot;
        // The row count passes as an integer, without a quantity conversion.
        joint.FlangePlateBeamNrow = FlangePlateBeamNrow;
        joint.FlangePlateBeamSpaH = FlangePlateBeamSpaH.ToDouble();
        joint.FlangePlateBeamSpaV = FlangePlateBeamSpaV.ToDouble();
        // Plate sizes are sent whether or not they are active, so for a bolted beam the stored top
        // length and width still reach the joint.
        joint.TopFlangePlateLength = TopFlangePlateLength.ToDouble();
        joint.TopFlangePlateWidth = TopFlangePlateWidth.ToDouble();
        joint.TopFlangePlateThickness = TopFlangePlateThickness.ToDouble();
        joint.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV.ToDouble();
        joint.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH.ToDouble();
        joint.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
        joint.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
        // Weld names resolve through mDatabase.Welds, as section names do through Sections.
        joint.TopFlangePlateWeld = mDatabase.Welds[TopFlangePlateWeld];
        joint.WeldsBeamArrangeF = WeldsBeamArrangeF;
        joint.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize.ToDouble();
        joint.TopFlangePlateWeldType = TopFlangePlateWeldType;
        joint.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize.ToDouble();
        joint.BottomFlangePlateLength = BottomFlangePlateLength.ToDouble();
        joint.BottomFlangePlateWidth = BottomFlangePlateWidth.ToDouble();
        joint.BottomFlangePlateThickness = BottomFlangePlateThickness.ToDouble();
        joint.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV.ToDouble();
        joint.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH.ToDouble();
        joint.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
        joint.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
        // The bottom weld lookup matches the top one, using BottomFlangePlateWeld.
        joint.BottomFlangePlateWeld = mDatabase.Welds[BottomFlangePlateWeld];
        joint.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize.ToDouble();
        joint.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
        joint.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize.ToDouble();
        // Fixed values not held by this class: the support axis type and two bolt columns are
        // always sent.
        joint.SupportPositionType = JointType.BeamToColumnWeb;
        // No stored field feeds the column count, so changing it means changing this constant.
        joint.FlangePlateBeamNcol = 2;
        // Runs after all fields are set so the joint updates from a complete set.
        joint.UpdateData();
    }

    /// <summary>
    /// Reads values back from the joint. Only active variables are taken, so inactive ones keep
    /// their current values.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
        // Read-back covers IDs 7 to 47 except 14, so EdgeType, corrosion, threads, weld category,
        // HasOppositeConnection and ColumnEnd are never read back from the joint.
        var joint = Joint as FlangePlateSimpleJoint;

        // Copy new variables from Joint

        if (IsActive(7) && joint.BeamSection != null)
            BeamSection = joint.BeamSection.Name;
        // A null object on the joint leaves the stored name as it was, so the name is never set to
        // null here.
        if (IsActive(8) && joint.BeamMaterial != null)
            BeamPlateMaterial = joint.BeamMaterial.Name;
        // The current Setback is passed as the sample together with the joint's double; the same
        // pattern is used for every quantity below.
        if (IsActive(9))
            Setback = Quantity.FromSample(joint.Setback, Setback);
        // Skipped as long as ID 10 stays inactive, so BeamFlangePosition keeps its current value.
        if (IsActive(10))
            BeamFlangePosition = joint.BeamFlangePosition;
        if (IsActive(11) && joint.SupportSection != null)
            SupportSection = joint.SupportSection.Name;
        if (IsActive(12) && joint.SupportMaterial != null)
            SupportPlateMaterial = joint.SupportMaterial.Name;
        if (IsActive(13))
            SupportFlangePosition = joint.SupportFlangePosition;
        // The connection type is read before the fields that depend on it, but IsActive for those
        // still reads the same value during this pass.
        if (IsActive(15))
            BeamConnectionType = joint.BeamConnectionType;
        // From here on IsActive reads the BeamConnectionType just set, so if the joint switched
        // from Bolted to Welded, the later welded-only fields are read and the bolted-only ones
        // are skipped.
        if (IsActive(16) && joint.FlangePlateMaterial != null)
            FlangePlateMaterial = joint.FlangePlateMaterial.Name;
        if (IsActive(17))
            PlateType = joint.FlangePlateType;
        if (IsActive(18) && joint.BoltsBeam != null)
            BoltsBeam = joint.BoltsBeam.Name;
        // Read only for bolted beams, per ID 19.
        if (IsActive(19))
            FlangePlateDistToBeamEdge = Quantity.FromSample(joint.FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge);
        if (IsActive(20))
            BeamHoleType = joint.BeamHoleType;
        if (IsActive(21))
            BeamVertSlot = joint.BeamVertSlot;
        // Read before the spacings, so ID 24 sees the joint's row count: with one row read back,
        // the vertical spacing below is skipped.
        if (IsActive(22))
            FlangePlateBeamNrow = joint.FlangePlateBeamNrow;
        if (IsActive(23))
            FlangePlateBeamSpaH = Quantity.FromSample(joint.FlangePlateBeamSpaH, FlangePlateBeamSpaH);
        if (IsActive(24))
            FlangePlateBeamSpaV = Quantity.FromSample(joint.FlangePlateBeamSpaV, FlangePlateBeamSpaV);
        // Plate length and width come back only for welded beams, following IDs 25 and 26.
        if (IsActive(25))
            TopFlangePlateLength = Quantity.FromSample(joint.TopFlangePlateLength, TopFlangePlateLength);
        if (IsActive(26))
            TopFlangePlateWidth = Quantity.FromSample(joint.TopFlangePlateWidth, TopFlangePlateWidth);
        // Thickness follows whatever the base decides for ID 27.
        if (IsActive(27))
            TopFlangePlateThickness = Quantity.FromSample(joint.TopFlangePlateThickness, TopFlangePlateThickness);
        if (IsActive(28))
            TopFlangePlateBeamLeV = Quantity.FromSample(joint.TopFlangePlateBeamLeV, TopFlangePlateBeamLeV);
        if (IsActive(29))
            TopFlangePlateBeamLeH = Quantity.FromSample(joint.TopFlangePlateBeamLeH, TopFlangePlateBeamLeH);
        if (IsActive(30))
            TopFlangePlateBeamHoleType = joint.TopFlangePlateBeamHoleType;
        // Whether the slot is read depends on the top hole type just read above.
        if (IsActive(31))
            TopFlangePlateBeamVertSlot = joint.TopFlangePlateBeamVertSlot;
        // A null weld on the joint keeps the current name.
        if (IsActive(32) && joint.TopFlangePlateWeld != null)
            TopFlangePlateWeld = joint.TopFlangePlateWeld.Name;
        if (IsActive(33))
            WeldsBeamArrangeF = joint.WeldsBeamArrangeF;
        if (IsActive(34))
            TopFlangePlateBeamWeldSize = Quantity.FromSample(joint.TopFlangePlateBeamWeldSize, TopFlangePlateBeamWeldSize);
        if (IsActive(35))
            TopFlangePlateWeldType = joint.TopFlangePlateWeldType;
        // Read only when the top weld type, possibly just updated above, is Fillet.
        if (IsActive(36))
            TopFlangePlateSupportWeldSize = Quantity.FromSample(joint.TopFlangePlateSupportWeldSize, TopFlangePlateSupportWeldSize);
        if (IsActive(37))
            BottomFlangePlateLength = Quantity.FromSample(joint.BottomFlangePlateLength, BottomFlangePlateLength);
        if (IsActive(38))
            BottomFlangePlateWidth = Quantity.FromSample(joint.BottomFlangePlateWidth, BottomFlangePlateWidth);
        if (IsActive(39))
            BottomFlangePlateThickness = Quantity.FromSample(joint.BottomFlangePlateThickness, BottomFlangePlateThickness);
        if (IsActive(40))
            BottomFlangePlateBeamLeV = Quantity.FromSample(joint.BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeV);
        if (IsActive(41))
            BottomFlangePlateBeamLeH = Quantity.FromSample(joint.BottomFlangePlateBeamLeH, BottomFlangePlateBeamLeH);
        if (IsActive(42))
            BottomFlangePlateBeamHoleType = joint.BottomFlangePlateBeamHoleType;
        // As for the top plate, the bottom hole type read above decides whether the slot is read.
        if (IsActive(43))
            BottomFlangePlateBeamVertSlot = joint.BottomFlangePlateBeamVertSlot;
        if (IsActive(44) && joint.BottomFlangePlateWeld != null)
            BottomFlangePlateWeld = joint.BottomFlangePlateWeld.Name;
        if (IsActive(45))
            BottomFlangePlateBeamWeldSize = Quantity.FromSample(joint.BottomFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize);
        if (IsActive(46))
            BottomFlangePlateWeldType = joint.BottomFlangePlateWeldType;
        // Depends on the bottom weld type read above at ID 46, so the order of these two reads
        // matters.
        if (IsActive(47))
            BottomFlangePlateSupportWeldSize = Quantity.FromSample(joint.BottomFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize);
    }
    #endregion
}
