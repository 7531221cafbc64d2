/*
 * Holds the inputs for a bolted end-plate shear connection from a beam to a column web, checked
 * against NZS rules. It validates those inputs and decides which of them are active. It copies,
 * compares, saves and loads them, and moves them between three places: a building-model joint, the
 * design-side SimpleEndPlateJoint with its DesignParametersNZS, and the editing interface. Input
 * usually arrives through AssignModelData or from the user, is checked by HasError and IsActive,
 * and is pushed into the design joint by AssingData. Design results can come back through
 * AcquireData. Fields are identified by the integer values of the nested Keys enum. Those values
 * are shared by VariableName, HasError, IsActive, EqualData and ObtainEditionVariableData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections;

/// <summary>
/// The registration attributes pair the model joint IModelJointBeamColumnWeb with the design types
/// SimpleEndPlateJoint and DesignParametersNZS. These are the types that AssignModelData,
/// CanAssignModelJoint, AssingData and AcquireData cast to, and a mismatched object makes those
/// casts throw InvalidDataException.
/// </summary>
[ConnectionDesignFramework.Registry.Connection("Bentley.NZS.EndPlateBCW", "EP", "NZSEndPlateBCW.html",
    "{C51F2CB3-01CF-403D-9300-DC8DFCD01096}")]
[NZSConnection("Shear", "BeamToColumnWeb", "End plate")]
[ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamNZS))]
[ConnectionDesignFramework.Registry.Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersNZS))]
public class EndPlateBCW : SteelConnection, IEndPlateBCW
{
    /// <summary>
    /// The connection database given to the constructor. Default names are taken from it, HasError
    /// checks that named sections, materials, welds and bolts exist in it, and AssingData turns
    /// names into database objects through it.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copies the load table into the target's own Loads object rather than assigning the
    /// reference. Called at the end of CopyDataTo, after the scalar fields.
    /// </summary>
    private void CopySpreadsheetsTo(IEndPlateBCW Target)
    {
        Loads.CopyDataTo(Target.Loads);
    }


    /// <summary>
    /// Puts every field of this class except Loads back to its starting value. It is shared by the
    /// constructor and ResetToDefaults, so both produce the same state.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
        // The base reset runs first so the assignments below are the ones left in place for the
        // fields of this class.
        base.ResetToDefaults();
        MinimumDesignActions = false;
        ThreadsIncludedInShearPlane = true;
        EdgeType = ElementEdgeType.Sheared;
        IsCorrosionExposed = false;
        OppositeConnection = false;
        OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
        WeldCategory = WeldingCategory.SP;
        // Section, material, weld and bolt defaults are names read from the database's default
        // entries, so mDatabase must already be set when this runs.
        BeamSection = mDatabase.Sections.DefaultI.Name;
        BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        MemberLength1 = Quantity.ParsePersistenceString("5 mt");
        SkewAngle = 0;
        SlopeAngle = 0;
        ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
        BeamFlangePosition = BuiltUpIFlangePosition.Top;
        Rotation = SectionRotationAngle.Angle_0;
        Dc1 = Quantity.ParsePersistenceString("0 mm");
        Ct = Quantity.ParsePersistenceString("0 mm");
        Dc2 = Quantity.ParsePersistenceString("0 mm");
        Cb = Quantity.ParsePersistenceString("0 mm");
        SupportSection = mDatabase.Sections.DefaultI.Name;
        SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        ColumnEnd = false;
        SupportFlangePosition = BuiltUpIFlangePosition.Top;
        // PlateType and both hole types take the zero value of their enums rather than a named
        // member.
        PlateType = default;
        tp = Quantity.ParsePersistenceString("6 mm");
        EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        PosC = ConnectionPosition.CenterLocated;
        BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
        EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
        EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
        Bolt = mDatabase.Bolts.Default.Name;
        // Two rows is the smallest count HasError accepts; a value below 2 is reported as error
        // 18.
        Nrow = 2;
        SpaH = Quantity.ParsePersistenceString("90 mm");
        SpaV = Quantity.ParsePersistenceString("70 mm");
        Lev = Quantity.ParsePersistenceString("40 mm");
        Leh = Quantity.ParsePersistenceString("40 mm");
        SupportPlateBoltHT = default;
        SupportPlateBoltVertSlot = SlotDirection.Vertical;
        EndPlateBoltHT = default;
        EndPlateBoltVertSlot = SlotDirection.Vertical;
    }

    /// <summary>
    /// The Keys enum runs from 1 (Loadv2) to 41 (EndPlateBoltVertSlot), and this count is 42.
    /// </summary>
    protected override int GetDataCount()
    {
        return 42;
    }

    /// <summary>
    /// Maps a key to its localized label for display. Several keys share one label: both sections,
    /// the three materials, and both flange positions. Any ID outside the listed keys gives an
    /// empty string.
    /// </summary>
    protected override string VariableName(int ID)
    {
        return ID switch
        {
            (int)Keys.Loadv2 => NZSStrings.LABEL_CAR_00000001,
            (int)Keys.MinimumDesignActions => NZSStrings.LABEL_CAR_00000190,
            (int)Keys.ThreadsIncludedInShearPlane => NZSStrings.LABEL_CAR_00000004,
            (int)Keys.EdgeType => NZSStrings.LABEL_CAR_00000002,
            (int)Keys.IsCorrosionExposed => NZSStrings.LABEL_CAR_00000003,
            (int)Keys.OppositeConnection => NZSStrings.LABEL_CAR_00000045,
            (int)Keys.OppositeShearConnectionLength => NZSStrings.LABEL_CAR_00000100,
            (int)Keys.WeldCategory => NZSStrings.LABEL_CAR_00000007,
            (int)Keys.BeamSection => NZSStrings.LABEL_CAR_0000005F,
            (int)Keys.BeamPlateMaterial => NZSStrings.LABEL_CAR_0000001A,
            (int)Keys.MemberLength1 => NZSStrings.LABEL_CAR_000000A4,
            (int)Keys.SkewAngle => NZSStrings.LABEL_CAR_0000000C,
            (int)Keys.SlopeAngle => NZSStrings.LABEL_CAR_0000000D,
            (int)Keys.ConnEccHrz => NZSStrings.LABEL_CAR_0000000E,
            (int)Keys.BeamFlangePosition => NZSStrings.LABEL_CAR_00000010,
            (int)Keys.Rotation => NZSStrings.LABEL_SER_0000007C,
            (int)Keys.Dc1 => NZSStrings.LABEL_CAR_00000011,
            (int)Keys.Ct => NZSStrings.LABEL_CAR_00000012,
            (int)Keys.Dc2 => NZSStrings.LABEL_CAR_00000013,
            (int)Keys.Cb => NZSStrings.LABEL_CAR_00000014,
            (int)Keys.SupportSection => NZSStrings.LABEL_CAR_0000005F,
            (int)Keys.SupportPlateMaterial => NZSStrings.LABEL_CAR_0000001A,
            (int)Keys.ColumnEnd => NZSStrings.LABEL_CAR_00000017,
            (int)Keys.SupportFlangePosition => NZSStrings.LABEL_CAR_00000010,
            (int)Keys.PlateType => NZSStrings.LABEL_CAR_000000A7,
            (int)Keys.tp => NZSStrings.LABEL_CAR_000000F2,
            (int)Keys.EndPlateMaterial => NZSStrings.LABEL_CAR_0000001A,
            (int)Keys.PosC => NZSStrings.LABEL_CAR_000000F3,
            (int)Keys.BoltDistanceToTopBeamFlange => NZSStrings.LABEL_CAR_0000001F,
            (int)Keys.EndPlateWeldsWeld => NZSStrings.LABEL_CAR_0000002C,
            (int)Keys.EndPlateWeldsWeldSize => NZSStrings.LABEL_CAR_000000F4,
            (int)Keys.Bolt => NZSStrings.LABEL_CAR_00000021,
            (int)Keys.Nrow => NZSStrings.LABEL_CAR_000000F5,
            (int)Keys.SpaH => NZSStrings.LABEL_CAR_000000F6,
            (int)Keys.SpaV => NZSStrings.LABEL_CAR_000000F7,
            (int)Keys.Lev => NZSStrings.LABEL_CAR_000000F8,
            (int)Keys.Leh => NZSStrings.LABEL_CAR_000000F9,
            (int)Keys.SupportPlateBoltHT => NZSStrings.LABEL_CAR_00000030,
            (int)Keys.SupportPlateBoltVertSlot => NZSStrings.LABEL_CAR_00000031,
            (int)Keys.EndPlateBoltHT => NZSStrings.LABEL_CAR_000000FA,
            (int)Keys.EndPlateBoltVertSlot => NZSStrings.LABEL_CAR_000000FB,
            _ => string.Empty
        };
    }

    /// <summary>
    /// Returns an error code for one input, or null when that input passes or has no check. Name
    /// fields follow a fixed order: blank gives 0, a name missing from the database gives 1, and
    /// only then is the shape or validity test run. That order keeps the later tests from working
    /// on a name that has no database entry.
    /// </summary>
    protected override int? HasError(int ID)
    {
        switch (ID)
        {
            case (int)Keys.BeamSection:
                // Blank names stop here with 0, so the database indexer is not reached with an
                // empty key.
                if (string.IsNullOrWhiteSpace(BeamSection)) return 0;

                var shapes1 = new[]
                {
                    SectionShapes.I, SectionShapes.CBUILTUP
                };

                // The lookup runs before the shape tests, so an unknown name gives 1 rather than
                // 46.
                if (mDatabase.Sections[BeamSection] is null) return 1;
                if (!MatchesShape(BeamSection, shapes1)) return 46;
                if (!(((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I))
                       || Math.Abs(SkewAngle) < 1)
                      && ((Math.Abs(SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I))
                          || Math.Abs(SlopeAngle) < 1))) return 47;
                break;
            case (int)Keys.BeamPlateMaterial:
                if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                if (mDatabase.Materials[BeamPlateMaterial] is null) return 1;
                if (!ValidMaterial(BeamPlateMaterial)) return 4;
                break;
            case (int)Keys.MemberLength1:
                if (!(MemberLength1.ToDouble() > 0)) return 5;
                break;
            case (int)Keys.SkewAngle:
                // MathEx.ZERO is added to the limit as a tolerance on the comparison. A skew of
                // -59 passes and a skew of 70 returns 6; slope below uses the same code 6 against
                // a limit of 45.
                if (!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO)) return 6;
                break;
            case (int)Keys.SlopeAngle:
                if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO)) return 6;
                break;
            case (int)Keys.BeamFlangePosition:
                if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                break;
            case (int)Keys.Dc1:
                if (!(Dc1.ToDouble() >= 0)) return 7;
                break;
            case (int)Keys.Ct:
                if (!(Ct.ToDouble() >= 0)) return 7;
                break;
            case (int)Keys.Dc2:
                if (!(Dc2.ToDouble() >= 0)) return 7;
                break;
            case (int)Keys.Cb:
                if (!(Cb.ToDouble() >= 0)) return 7;
                break;
            case (int)Keys.SupportSection:
                if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                if (mDatabase.Sections[SupportSection] is null) return 1;
                if (!MatchesShape(SupportSection, SectionShapes.I)) return 12;
                break;
            case (int)Keys.SupportPlateMaterial:
                if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                if (mDatabase.Materials[SupportPlateMaterial] is null) return 1;
                if (!ValidMaterial(SupportPlateMaterial)) return 4;
                break;
            case (int)Keys.tp:
                if (!(tp.ToDouble() > 0)) return 5;
                break;
            case (int)Keys.EndPlateMaterial:
                if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
                if (mDatabase.Materials[EndPlateMaterial] is null) return 1;
                if (!ValidMaterial(EndPlateMaterial)) return 4;
                break;
            case (int)Keys.BoltDistanceToTopBeamFlange:
                // The top-row bolt distance is checked against the beam section, the top cope
                // depth Dc1 and the vertical edge distance Lev together. A change to any of those
                // can make this key report 37 even when the distance itself is unchanged.
                if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), Lev.ToDouble(),
                        BoltDistanceToTopBeamFlange.ToDouble())) return 37;
                break;
            case (int)Keys.EndPlateWeldsWeld:
                if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 0;
                if (mDatabase.Welds[EndPlateWeldsWeld] is null) return 1;
                if (!ValidWelds(EndPlateWeldsWeld)) return 9;
                break;
            case (int)Keys.EndPlateWeldsWeldSize:
                if (!(EndPlateWeldsWeldSize.ToDouble() > 0)) return 5;
                break;
            case (int)Keys.Bolt:
                if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                if (mDatabase.Bolts[Bolt] is null) return 1;
                if (!ValidBolt(Bolt)) return 10;
                break;
            case (int)Keys.Nrow:
                // Rows are counted as an int. Both 0 and 1 return 18.
                if (Nrow < 2) return 18;
                break;
            case (int)Keys.SpaH:
                if (!(SpaH.ToDouble() > 0)) return 5;
                break;
            case (int)Keys.SpaV:
                if (!(SpaV.ToDouble() > 0)) return 5;
                break;
            case (int)Keys.Lev:
                if (!(Lev.ToDouble() > 0)) return 5;
                break;
            case (int)Keys.Leh:
                if (!(Leh.ToDouble() > 0)) return 5;
                break;
            // Keys with no check, such as ConnEccHrz or PlateType, and IDs outside Keys all report
            // no error.
            default:
                return null;
        }

        return null;
    }

    #region Defaults

    /// <summary>
    /// Builds a connection with its defaults applied and an empty load table.
    /// </summary>
    public EndPlateBCW(Guid ID, IConnectionDatabase Database)
        : base(ID, Database)
    {
        // The database must be stored before the defaults are assigned, because
        // AssignDefaultVariablesValue reads its default entries.
        mDatabase = Database;
        AssignDefaultVariablesValue();
        // Loads is created here and nowhere else in this class; its setter is private, and
        // CopyDataTo and Load fill the existing object.
        Loads = new LoadsV2AxOpV2("Loads");
    }

    #endregion

    #region Connection Override

    /// <summary>
    /// Copies this connection's inputs onto another connection. The base data goes first, then each
    /// field of this class, then the load table.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
        base.CopyDataTo(Target);
        // The target must implement IEndPlateBCW; any other connection type throws
        // InvalidDataException after the base copy has already run.
        var target = Target as IEndPlateBCW ?? throw new InvalidDataException();
        target.MinimumDesignActions = MinimumDesignActions;
        target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
        target.EdgeType = EdgeType;
        target.IsCorrosionExposed = IsCorrosionExposed;
        target.OppositeConnection = OppositeConnection;
        target.OppositeShearConnectionLength = OppositeShearConnectionLength;
        target.WeldCategory = WeldCategory;
        target.BeamSection = BeamSection;
        target.BeamPlateMaterial = BeamPlateMaterial;
        target.MemberLength1 = MemberLength1;
        target.SkewAngle = SkewAngle;
        target.SlopeAngle = SlopeAngle;
        target.ConnEccHrz = ConnEccHrz;
        target.BeamFlangePosition = BeamFlangePosition;
        target.Rotation = Rotation;
        target.Dc1 = Dc1;
        target.Ct = Ct;
        target.Dc2 = Dc2;
        target.Cb = Cb;
        target.SupportSection = SupportSection;
        target.SupportPlateMaterial = SupportPlateMaterial;
        target.ColumnEnd = ColumnEnd;
        target.SupportFlangePosition = SupportFlangePosition;
        target.PlateType = PlateType;
        target.tp = tp;
        target.EndPlateMaterial = EndPlateMaterial;
        target.PosC = PosC;
        target.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
        target.EndPlateWeldsWeld = EndPlateWeldsWeld;
        target.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
        target.Bolt = Bolt;
        target.Nrow = Nrow;
        target.SpaH = SpaH;
        target.SpaV = SpaV;
        target.Lev = Lev;
        target.Leh = Leh;
        target.SupportPlateBoltHT = SupportPlateBoltHT;
        target.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
        target.EndPlateBoltHT = EndPlateBoltHT;
        target.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
        // The loads are copied into the target's existing Loads object, not replaced by this
        // object's reference.
        CopySpreadsheetsTo(target);
    }

    /// <summary>
    /// Decides whether an input applies in the current configuration. The result gates EqualData,
    /// AcquireData and ObtainEditionVariableData, so the answer here changes what is compared, read
    /// back and offered for editing. Keys not listed fall through to the base class.
    /// </summary>
    public override bool IsActive(int ID)
    {
        switch ((Keys)ID)
        {
            case Keys.OppositeConnection:
                // The opposite-connection option is switched off for an S-shaped support section.
                return !MatchesShape(SupportSection, [SectionShapes.S]);
            case Keys.OppositeShearConnectionLength:
                // The length only matters when an opposite connection exists, so it depends on
                // both the flag and the support shape.
                return OppositeConnection && !MatchesShape(SupportSection, [SectionShapes.S]);
            case Keys.SkewAngle:
                return MatchesShape(BeamSection, SectionShapes.I);
            case Keys.SlopeAngle:
                return MatchesShape(BeamSection, SectionShapes.I);
            case Keys.BeamFlangePosition:
                // Both flange-position inputs are never active. They are still copied, saved and
                // passed to the joint.
                return false;
            case Keys.Rotation:
                return MatchesShape(BeamSection, SectionShapes.CBUILTUP);
            case Keys.SupportFlangePosition:
                return false;
            case Keys.BoltDistanceToTopBeamFlange:
                // The distance from the top beam flange applies only when the connection position
                // is TopLocated; for other positions it is ignored by EqualData and AcquireData.
                return PosC == ConnectionPosition.TopLocated;
            case Keys.SupportPlateBoltVertSlot:
                // The slot direction applies only to slotted or oversize holes of the same plate.
                return SupportPlateBoltHT is HoleTypes.Slotted or HoleTypes.Oversize;
            case Keys.EndPlateBoltVertSlot:
                return EndPlateBoltHT is HoleTypes.Slotted or HoleTypes.Oversize;
            default:
                return base.IsActive(ID);
        }
    }

    /// <summary>
    /// Reports whether two connections hold the same effective inputs. Only active keys are
    /// compared, so a difference in an input that does not apply is ignored. The load table is not
    /// part of this comparison.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
        // The type test guarantees the cast below is non-null, which is why the later lines use
        // the null-forgiving operator.
        if (Other is not EndPlateBCW) return false;
        var other = Other as EndPlateBCW;

        // Activity is judged on this instance only. For example, if this connection is not
        // TopLocated, a different BoltDistanceToTopBeamFlange on the other one is not seen, even
        // if the other is TopLocated. Because PosC is compared earlier, a mismatch there already
        // returns false.
        if (IsActive((int)Keys.MinimumDesignActions) && other!.MinimumDesignActions != MinimumDesignActions)
            return false;

        if (IsActive((int)Keys.ThreadsIncludedInShearPlane) &&
            other!.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
            return false;

        if (IsActive((int)Keys.EdgeType) && other!.EdgeType != EdgeType) return false;

        if (IsActive((int)Keys.IsCorrosionExposed) && other!.IsCorrosionExposed != IsCorrosionExposed)
            return false;

        if (IsActive((int)Keys.OppositeConnection) && other!.OppositeConnection != OppositeConnection)
            return false;

        if (IsActive((int)Keys.OppositeShearConnectionLength) &&
            other!.OppositeShearConnectionLength != OppositeShearConnectionLength)
            return false;

        if (IsActive((int)Keys.WeldCategory) && other!.WeldCategory != WeldCategory) return false;

        // Section, material, weld and bolt names are compared ignoring case, so "UB" and "ub"
        // count as equal.
        if (IsActive((int)Keys.BeamSection) &&
            !string.Equals(other!.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.BeamPlateMaterial) &&
            !string.Equals(other!.BeamPlateMaterial, BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.MemberLength1) && other!.MemberLength1 != MemberLength1)
            return false;

        // Angles are doubles and compared within MathEx.ZERO instead of by exact equality.
        if (IsActive((int)Keys.SkewAngle) && Math.Abs(other!.SkewAngle - SkewAngle) > MathEx.ZERO)
            return false;

        if (IsActive((int)Keys.SlopeAngle) && Math.Abs(other!.SlopeAngle - SlopeAngle) > MathEx.ZERO)
            return false;

        if (IsActive((int)Keys.ConnEccHrz) && other!.ConnEccHrz != ConnEccHrz) return false;

        if (IsActive((int)Keys.BeamFlangePosition) && other!.BeamFlangePosition != BeamFlangePosition)
            return false;

        if (IsActive((int)Keys.Rotation) && other!.Rotation != Rotation) return false;

        if (IsActive((int)Keys.Dc1) && other!.Dc1 != Dc1) return false;

        if (IsActive((int)Keys.Ct) && other!.Ct != Ct) return false;

        if (IsActive((int)Keys.Dc2) && other!.Dc2 != Dc2) return false;

        if (IsActive((int)Keys.Cb) && other!.Cb != Cb) return false;

        if (IsActive((int)Keys.SupportSection) &&
            !string.Equals(other!.SupportSection, SupportSection, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.SupportPlateMaterial) && !string.Equals(other!.SupportPlateMaterial,
                SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.ColumnEnd) && other!.ColumnEnd != ColumnEnd) return false;

        if (IsActive((int)Keys.SupportFlangePosition) && other!.SupportFlangePosition != SupportFlangePosition)
            return false;

        if (IsActive((int)Keys.PlateType) && other!.PlateType != PlateType) return false;

        if (IsActive((int)Keys.tp) && other!.tp != tp) return false;

        if (IsActive((int)Keys.EndPlateMaterial) &&
            !string.Equals(other!.EndPlateMaterial, EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.PosC) && other!.PosC != PosC) return false;

        if (IsActive((int)Keys.BoltDistanceToTopBeamFlange) &&
            other!.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)
            return false;

        if (IsActive((int)Keys.EndPlateWeldsWeld) &&
            !string.Equals(other!.EndPlateWeldsWeld, EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.EndPlateWeldsWeldSize) && other!.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
            return false;

        if (IsActive((int)Keys.Bolt) && !string.Equals(other!.Bolt, Bolt, StringComparison.OrdinalIgnoreCase))
            return false;

        if (IsActive((int)Keys.Nrow) && other!.Nrow != Nrow) return false;

        if (IsActive((int)Keys.SpaH) && other!.SpaH != SpaH) return false;

        if (IsActive((int)Keys.SpaV) && other!.SpaV != SpaV) return false;

        if (IsActive((int)Keys.Lev) && other!.Lev != Lev) return false;

        if (IsActive((int)Keys.Leh) && other!.Leh != Leh) return false;

        if (IsActive((int)Keys.SupportPlateBoltHT) && other!.SupportPlateBoltHT != SupportPlateBoltHT)
            return false;

        if (IsActive((int)Keys.SupportPlateBoltVertSlot) && other!.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot)
            return false;

        if (IsActive((int)Keys.EndPlateBoltHT) && other!.EndPlateBoltHT != EndPlateBoltHT)
            return false;

        if (IsActive((int)Keys.EndPlateBoltVertSlot) && other!.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
            return false;

        // Reached only when no active key differed.
        return true;
    }

    public override void AssingData(Joint Joint, object DesignParameters)
    {
        // The joint must be a SimpleEndPlateJoint or InvalidDataException is thrown before
        // anything is written.
        var joint = Joint as SimpleEndPlateJoint ?? throw new InvalidDataException();
        // The design parameters may be another type or null. In that case each parameter
        // assignment below is skipped and only the joint is filled.
        var designParameters = DesignParameters as DesignParametersNZS;
        if (designParameters != null) designParameters.MinimumDesignActions = MinimumDesignActions;
        if (designParameters != null) designParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
        if (designParameters != null) designParameters.EdgeType = EdgeType;
        if (designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;
        // The opposite-connection flag goes to both the design parameters and the joint's
        // HasOppositeBeam.
        if (designParameters != null) designParameters.HasOppositeConnectionOnWeb = OppositeConnection;
        joint.HasOppositeBeam = OppositeConnection;
        if (designParameters != null)
            designParameters.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble();
        if (designParameters != null) designParameters.WeldCategory = WeldCategory;
        // Each name is resolved through the database indexer, and the result is stored as it comes
        // back.
        joint.BeamSection = mDatabase.Sections[BeamSection];
        joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
        if (designParameters != null) designParameters.MemberLength1 = MemberLength1.ToDouble();
        joint.SkewAngle = SkewAngle;
        joint.SlopeAngle = SlopeAngle;
        joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
        joint.BeamFlangePosition = BeamFlangePosition;
        joint.Rotation = Rotation;
        // Dc1 and Ct become the top cope depth and length; Dc2 and Cb become the bottom cope depth
        // and length.
        joint.TopCopeDepth = Dc1.ToDouble();
        joint.TopCopeLength = Ct.ToDouble();
        joint.BottomCopeDepth = Dc2.ToDouble();
        joint.BottomCopeLength = Cb.ToDouble();
        joint.SupportSection = mDatabase.Sections[SupportSection];
        joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
        // ColumnEnd is written to the parameters and the joint alike.
        if (designParameters != null) designParameters.IsColumnEnd = ColumnEnd;
        joint.IsColumnEnd = ColumnEnd;
        joint.SupportFlangePosition = SupportFlangePosition;
        joint.PlateType = PlateType;
        joint.EndPlateThickness = tp.ToDouble();
        joint.Material = mDatabase.Materials[EndPlateMaterial];
        joint.PosOfConnection = PosC;
        joint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
        joint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
        joint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
        joint.BoltsSupport = mDatabase.Bolts[Bolt];
        joint.EndPlateSupportNrow = Nrow;
        joint.EndPlateSupportSpaH = SpaH.ToDouble();
        joint.EndPlateSupportSpaV = SpaV.ToDouble();
        joint.EndPlateSupportLeV = Lev.ToDouble();
        joint.EndPlateSupportLeH = Leh.ToDouble();
        joint.SupportHoleType = SupportPlateBoltHT;
        joint.SupportVertSlot = SupportPlateBoltVertSlot;
        joint.EndPlateSupportHoleType = EndPlateBoltHT;
        joint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
        // These values are fixed for this connection type: a bolted connection to a column web,
        // two bolt columns on the end plate, bolt distance used to locate the plate, and a plate
        // that is not full depth.
        joint.SupportPositionType = JointType.BeamToColumnWeb;
        joint.EndPlateSupportNcol = 2;
        joint.SupportConnectionType = ConnectionTypes.Bolted;
        joint.UseBoltDistanceToLocateAngle = true;
        joint.FullDepthEndPlate = false;
        // UpdateData is called last, after every property above has been set, so the joint works
        // from the complete set of inputs.
        joint.UpdateData();
    }

    /// <summary>
    /// Reads design-joint values back into the inputs, but only for keys active at the time of the
    /// call. The DesignParameters argument is not read here. MinimumDesignActions, the other
    /// design-parameter flags, OppositeConnection, MemberLength1 and ColumnEnd are not read back.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
        var joint = Joint as SimpleEndPlateJoint ?? throw new InvalidDataException();
        // A name is taken back only when the joint holds an object for it, so a null section,
        // material, weld or bolt leaves the current name in place.
        if (IsActive((int)Keys.BeamSection) && joint.BeamSection is not null)
            BeamSection = joint.BeamSection.Name;
        if (IsActive((int)Keys.BeamPlateMaterial) && joint.BeamMaterial is not null)
            BeamPlateMaterial = joint.BeamMaterial.Name;
        if (IsActive((int)Keys.SkewAngle))
            SkewAngle = joint.SkewAngle;
        if (IsActive((int)Keys.SlopeAngle))
            SlopeAngle = joint.SlopeAngle;
        // Each returned double is turned into a Quantity using the current value as the sample
        // passed to FromSample.
        if (IsActive((int)Keys.ConnEccHrz))
            ConnEccHrz =
                Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
        if (IsActive((int)Keys.BeamFlangePosition))
            BeamFlangePosition = joint.BeamFlangePosition;
        if (IsActive((int)Keys.Rotation))
            Rotation = joint.Rotation;
        if (IsActive((int)Keys.Dc1))
            Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
        if (IsActive((int)Keys.Ct))
            Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
        if (IsActive((int)Keys.Dc2))
            Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
        if (IsActive((int)Keys.Cb))
            Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
        if (IsActive((int)Keys.SupportSection) && joint.SupportSection is not null)
            SupportSection = joint.SupportSection.Name;
        if (IsActive((int)Keys.SupportPlateMaterial) && joint.SupportMaterial is not null)
            SupportPlateMaterial = joint.SupportMaterial.Name;
        if (IsActive((int)Keys.SupportFlangePosition))
            SupportFlangePosition = joint.SupportFlangePosition;
        // PlateType is the one value read back without an IsActive check.
        PlateType = joint.PlateType;
        if (IsActive((int)Keys.tp))
            tp = Quantity.FromSample(joint.EndPlateThickness, tp);
        if (IsActive((int)Keys.EndPlateMaterial) && joint.Material is not null)
            EndPlateMaterial = joint.Material.Name;
        if (IsActive((int)Keys.PosC))
            PosC = joint.PosOfConnection;
        if (IsActive((int)Keys.BoltDistanceToTopBeamFlange))
            BoltDistanceToTopBeamFlange =
                Quantity.FromSample(joint.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
        if (IsActive((int)Keys.EndPlateWeldsWeld) && joint.WeldBeam is not null)
            EndPlateWeldsWeld = joint.WeldBeam.Name;
        if (IsActive((int)Keys.EndPlateWeldsWeldSize))
            EndPlateWeldsWeldSize =
                Quantity.FromSample(joint.BeamWeldSize, EndPlateWeldsWeldSize);
        if (IsActive((int)Keys.Bolt) && joint.BoltsSupport is not null)
            Bolt = joint.BoltsSupport.Name;
        if (IsActive((int)Keys.Nrow))
            Nrow = joint.EndPlateSupportNrow;
        if (IsActive((int)Keys.SpaH))
            SpaH = Quantity.FromSample(joint.EndPlateSupportSpaH, SpaH);
        if (IsActive((int)Keys.SpaV))
            SpaV = Quantity.FromSample(joint.EndPlateSupportSpaV, SpaV);
        if (IsActive((int)Keys.Lev))
            Lev = Quantity.FromSample(joint.EndPlateSupportLeV, Lev);
        if (IsActive((int)Keys.Leh))
            Leh = Quantity.FromSample(joint.EndPlateSupportLeH, Leh);
        if (IsActive((int)Keys.SupportPlateBoltHT))
            SupportPlateBoltHT = joint.SupportHoleType;
        if (IsActive((int)Keys.SupportPlateBoltVertSlot))
            SupportPlateBoltVertSlot = joint.SupportVertSlot;
        if (IsActive((int)Keys.EndPlateBoltHT))
            EndPlateBoltHT = joint.EndPlateSupportHoleType;
        if (IsActive((int)Keys.EndPlateBoltVertSlot))
            EndPlateBoltVertSlot = joint.EndPlateSupportVertSlot;
    }

    /// <summary>
    /// Resets the fields through the same routine the constructor uses, which also calls the base
    /// reset first.
    /// </summary>
    public override void ResetToDefaults()
    {
        AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Writes the inputs to the repository under fixed string keys: base data first, then the load
    /// table, then each field. Load reads the same key strings, so a key renamed in one method and
    /// not the other breaks the round trip.
    /// </summary>
    public override void Save(IData Data)
    {
        base.Save(Data);
        // The load table is written under the "Loads" key, which Load reads back.
        Loads.SaveToRepository("Loads", Data);
        Data.Write("MinimumDesignActions", MinimumDesignActions);
        Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
        // Enum values are stored as their integer values and cast back in Load, so renumbering an
        // enum changes what saved data means.
        Data.Write("EdgeType", (int)EdgeType);
        Data.Write("IsCorrosionExposed", IsCorrosionExposed);
        Data.Write("OppositeConnection", OppositeConnection);
        QuantityRepositoryTools.Write(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
        Data.Write("WeldCategory", (int)WeldCategory);
        Data.Write("BeamSection", BeamSection);
        Data.Write("BeamPlateMaterial", BeamPlateMaterial);
        QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
        Data.Write("SkewAngle", SkewAngle);
        Data.Write("SlopeAngle", SlopeAngle);
        QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
        Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
        Data.Write("Rotation", (int)Rotation);
        QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
        QuantityRepositoryTools.Write(Data, "Ct", Ct);
        QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
        QuantityRepositoryTools.Write(Data, "Cb", Cb);
        Data.Write("SupportSection", SupportSection);
        Data.Write("SupportPlateMaterial", SupportPlateMaterial);
        Data.Write("ColumnEnd", ColumnEnd);
        Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
        Data.Write("PlateType", (int)PlateType);
        QuantityRepositoryTools.Write(Data, "tp", tp);
        Data.Write("EndPlateMaterial", EndPlateMaterial);
        Data.Write("PosC", (int)PosC);
        QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
        Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
        QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
        Data.Write("Bolt", Bolt);
        Data.Write("Nrow", Nrow);
        QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
        QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
        QuantityRepositoryTools.Write(Data, "Lev", Lev);
        QuantityRepositoryTools.Write(Data, "Leh", Leh);
        Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
        Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
        Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
        Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
    }

    /// <summary>
    /// Restores the inputs written by Save, using the same key strings in the same order.
    /// </summary>
    public override void Load(IData Data)
    {
        base.Load(Data);
        Loads.ReadFromRepository(Data, "Loads");
        // Each Read receives the field's current value as its second argument. Before a load,
        // these are the values set by the constructor or by an earlier assignment.
        MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
        ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
        EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
        IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
        OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
        OppositeShearConnectionLength =
            QuantityRepositoryTools.Read(Data, "OppositeShearConnectionLength", OppositeShearConnectionLength);
        WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
        BeamSection = Data.Read("BeamSection", BeamSection);
        BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
        MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
        SkewAngle = Data.Read("SkewAngle", SkewAngle);
        SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
        ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
        BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
        Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
        Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
        Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
        Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
        Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
        SupportSection = Data.Read("SupportSection", SupportSection);
        SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
        ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
        SupportFlangePosition =
            (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
        PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
        tp = QuantityRepositoryTools.Read(Data, "tp", tp);
        EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
        PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
        BoltDistanceToTopBeamFlange =
            QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
        EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
        EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
        Bolt = Data.Read("Bolt", Bolt);
        Nrow = Data.Read("Nrow", Nrow);
        SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
        SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
        Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
        Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
        SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
        SupportPlateBoltVertSlot =
            (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
        EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
        EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
    }

    /// <summary>
    /// Returns the value and key of one editable input for the external variable number asked for.
    /// Inputs that are not active come back as an invalid entry, and requests that are not handled
    /// throw ArgumentException.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
        // Only location 0 is handled; any other location falls through to the throw at the end.
        if (Location == 0)
            switch (VariableName)
            {
                // The incoming numbers are not Keys values. For example, 15 is answered with key 9
                // (BeamSection). Each case must return the matching key number explicitly.
                case 15:
                    return IsActive((int)Keys.BeamSection)
                        ? new EditionVariableData((int)Keys.BeamSection, BeamSection)
                        : EditionVariableData.CreateAsInvalid();
                case 16:
                    return IsActive((int)Keys.BeamPlateMaterial)
                        ? new EditionVariableData((int)Keys.BeamPlateMaterial, BeamPlateMaterial)
                        : EditionVariableData.CreateAsInvalid();
                // Angles are plain doubles and are formatted as angles; the lengths further down
                // are converted to the unit system before formatting.
                case 12:
                    return IsActive((int)Keys.SkewAngle)
                        ? new EditionVariableData((int)Keys.SkewAngle, SkewAngle.ToSmartString(DataType.Angle))
                        : EditionVariableData.CreateAsInvalid();
                case 13:
                    return IsActive((int)Keys.SlopeAngle)
                        ? new EditionVariableData((int)Keys.SlopeAngle, SlopeAngle.ToSmartString(DataType.Angle))
                        : EditionVariableData.CreateAsInvalid();
                case 86:
                    return IsActive((int)Keys.ConnEccHrz)
                        ? new EditionVariableData((int)Keys.ConnEccHrz, ConnEccHrz.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 18:
                    return IsActive((int)Keys.Dc1)
                        ? new EditionVariableData((int)Keys.Dc1, Dc1.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 17:
                    return IsActive((int)Keys.Ct)
                        ? new EditionVariableData((int)Keys.Ct, Ct.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 20:
                    return IsActive((int)Keys.Dc2)
                        ? new EditionVariableData((int)Keys.Dc2, Dc2.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 19:
                    return IsActive((int)Keys.Cb)
                        ? new EditionVariableData((int)Keys.Cb, Cb.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 35:
                    return IsActive((int)Keys.SupportSection)
                        ? new EditionVariableData((int)Keys.SupportSection, SupportSection)
                        : EditionVariableData.CreateAsInvalid();
                case 36:
                    return IsActive((int)Keys.SupportPlateMaterial)
                        ? new EditionVariableData((int)Keys.SupportPlateMaterial, SupportPlateMaterial)
                        : EditionVariableData.CreateAsInvalid();
                case 50:
                    return IsActive((int)Keys.tp)
                        ? new EditionVariableData((int)Keys.tp, tp.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 54:
                    return IsActive((int)Keys.EndPlateMaterial)
                        ? new EditionVariableData((int)Keys.EndPlateMaterial, EndPlateMaterial)
                        : EditionVariableData.CreateAsInvalid();
                case 11:
                    return IsActive((int)Keys.EndPlateWeldsWeldSize)
                        ? new EditionVariableData((int)Keys.EndPlateWeldsWeldSize, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 30:
                    return IsActive((int)Keys.Bolt)
                        ? new EditionVariableData((int)Keys.Bolt, Bolt)
                        : EditionVariableData.CreateAsInvalid();
                case 26:
                    return IsActive((int)Keys.SpaH)
                        ? new EditionVariableData((int)Keys.SpaH, SpaH.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 25:
                    return IsActive((int)Keys.SpaV)
                        ? new EditionVariableData((int)Keys.SpaV, SpaV.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 28:
                    return IsActive((int)Keys.Lev)
                        ? new EditionVariableData((int)Keys.Lev, Lev.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                case 29:
                    return IsActive((int)Keys.Leh)
                        ? new EditionVariableData((int)Keys.Leh, Leh.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                // Hole types and slot directions are returned as their localized descriptions
                // rather than as numbers.
                case 31:
                    return IsActive((int)Keys.SupportPlateBoltHT)
                        ? new EditionVariableData((int)Keys.SupportPlateBoltHT,
                            LanguageReport.Description(SupportPlateBoltHT))
                        : EditionVariableData.CreateAsInvalid();
                case 32:
                    return IsActive((int)Keys.SupportPlateBoltVertSlot)
                        ? new EditionVariableData((int)Keys.SupportPlateBoltVertSlot,
                            LanguageReport.Description(SupportPlateBoltVertSlot))
                        : EditionVariableData.CreateAsInvalid();
                case 33:
                    return IsActive((int)Keys.EndPlateBoltHT)
                        ? new EditionVariableData((int)Keys.EndPlateBoltHT,
                            LanguageReport.Description(EndPlateBoltHT))
                        : EditionVariableData.CreateAsInvalid();
                case 34:
                    return IsActive((int)Keys.EndPlateBoltVertSlot)
                        ? new EditionVariableData((int)Keys.EndPlateBoltVertSlot,
                            LanguageReport.Description(EndPlateBoltVertSlot))
                        : EditionVariableData.CreateAsInvalid();
                // A variable number not listed at location 0 is rejected.
                default:
                    throw new ArgumentException();
            }

        throw new ArgumentException();
    }

    /// <summary>
    /// Fills the inputs from a building-model joint. The opposite-connection flag is always taken.
    /// Beam values are taken only when the joint has a beam, and column values only when it has a
    /// column, so missing members leave the current values unchanged.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters,
        IModelTableConversors Conversors)
    {
        var joint = ModelJoint as IModelJointBeamColumnWeb ?? throw new InvalidDataException();
        OppositeConnection = joint.HasOppositeConnection;
        if (joint.Beam is not null)
            BeamSection = joint.Beam.Section;
        if (joint.Beam is not null)
            BeamPlateMaterial = joint.Beam.Material;
        if (joint.Beam is not null)
            MemberLength1 =
                Quantity.FromSample(joint.Beam.Length, MemberLength1);
        if (joint.Beam is not null)
            SkewAngle = joint.Beam.SkewAngle;
        if (joint.Beam is not null)
            SlopeAngle = joint.Beam.SlopeAngle;
        if (joint.Beam is not null)
            BeamFlangePosition = joint.Beam.FlangePosition;
        // The model's rotation angle is converted by Func_SectionRotationAngle before it is
        // stored.
        if (joint.Beam is not null)
            Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
        // The model column supplies the support section, its material, whether the connection is
        // at the column end, and the support flange position.
        if (joint.Column is not null)
            SupportSection = joint.Column.Section;
        if (joint.Column is not null)
            SupportPlateMaterial = joint.Column.Material;
        if (joint.Column is not null)
            ColumnEnd = joint.Column.IsTop;
        if (joint.Column is not null)
            SupportFlangePosition = joint.Column.FlangePosition;
    }

    #endregion;

    #region Auxiliary Methods

    /// <summary>
    /// True when the top cope is complete (Dc1 and Ct both above zero) and the bottom cope is not.
    /// For example, Dc1 = 30, Ct = 100 and Dc2 = 0 gives true here and false for the double-cope
    /// test.
    /// </summary>
    public bool ASSingleCopedSup_Visible()
    {
        return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0));
    }

    /// <summary>
    /// Mirror of the top test: true when the bottom cope is complete and the top cope is not.
    /// </summary>
    public bool ASSingleCopedInf_Visible()
    {
        return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0));
    }

    /// <summary>
    /// True only when both copes are complete. Because the single-cope tests exclude this case, at
    /// most one of the three cope tests is true at a time.
    /// </summary>
    public bool ASDoubleCoped_Visible()
    {
        return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
    }

    /// <summary>
    /// The end plate length and width are shown in every configuration.
    /// </summary>
    public bool EndPlateLength_Visible()
    {
        return true;
    }

    public bool EndPlateWidth_Visible()
    {
        return true;
    }

    #endregion

    /// <summary>
    /// Reports whether a model joint can be assigned to this connection, returning the error codes
    /// found. Non-prismatic members give code 13, and the result is true exactly when no code was
    /// added.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
        // A joint that is not a beam-to-column-web model joint throws instead of being reported
        // through Errors.
        var joint = ModelJoint as IModelJointBeamColumnWeb ?? throw new InvalidDataException();
        _ = ModelJoint.DesignParameters;
        List<int> errors = new List<int>();
        if (!joint.AreMembersPrismatic)
            errors.Add(13);
        Errors = errors.ToArray();
        return errors.Count == 0;
    }

    #region Keys Enum

    /// <summary>
    /// The integer identity of each input, used by VariableName, HasError, IsActive, EqualData and
    /// ObtainEditionVariableData. Values start at 1 and follow declaration order. Inserting or
    /// reordering members renumbers every key after that point, and changes the key numbers
    /// returned to the editing interface.
    /// </summary>
    public enum Keys
    {
        /// <summary>
        /// Loadv2 is labelled by VariableName but has no case in HasError, IsActive or
        /// ObtainEditionVariableData.
        /// </summary>
        Loadv2 = 1,
        MinimumDesignActions,
        ThreadsIncludedInShearPlane,
        EdgeType,
        IsCorrosionExposed,
        OppositeConnection,
        OppositeShearConnectionLength,
        WeldCategory,
        BeamSection,
        BeamPlateMaterial,
        MemberLength1,
        SkewAngle,
        SlopeAngle,
        ConnEccHrz,
        BeamFlangePosition,
        Rotation,
        Dc1,
        Ct,
        Dc2,
        Cb,
        SupportSection,
        SupportPlateMaterial,
        ColumnEnd,
        SupportFlangePosition,
        PlateType,
        tp,
        EndPlateMaterial,
        PosC,
        BoltDistanceToTopBeamFlange,
        EndPlateWeldsWeld,
        EndPlateWeldsWeldSize,
        Bolt,
        Nrow,
        SpaH,
        SpaV,
        Lev,
        Leh,
        SupportPlateBoltHT,
        SupportPlateBoltVertSlot,
        EndPlateBoltHT,
        EndPlateBoltVertSlot,
    }

    #endregion

    #region NZS8_Variables Class

    /// <summary>
    /// The load table, created once in the constructor. CopyDataTo copies into it and Load reads
    /// into it in place.
    /// </summary>
    [Descriptor] public LoadsV2AxOpV2 Loads { get; private set; }
    [Descriptor] public bool MinimumDesignActions { get; set; }
    [Descriptor] public bool ThreadsIncludedInShearPlane { get; set; }
    [Descriptor] public ElementEdgeType EdgeType { get; set; }
    [Descriptor] public bool IsCorrosionExposed { get; set; }
    [Descriptor] public bool OppositeConnection { get; set; }

    [Descriptor]
    public Quantity OppositeShearConnectionLength { get; set; }

    [Descriptor] public WeldingCategory WeldCategory { get; set; }
    [Descriptor] public string BeamSection { get; set; }
    [Descriptor] public string BeamPlateMaterial { get; set; }
    [Descriptor] public Quantity MemberLength1 { get; set; }
    /// <summary>
    /// Skew and slope are plain doubles, unlike the length inputs, which are Quantity values;
    /// HasError limits them to magnitudes under 60 and 45 plus MathEx.ZERO.
    /// </summary>
    [Descriptor] public double SkewAngle { get; set; }
    [Descriptor] public double SlopeAngle { get; set; }

    [Descriptor]
    public Quantity ConnEccHrz { get; set; }

    [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    [Descriptor] public SectionRotationAngle Rotation { get; set; }

    /// <summary>
    /// AssingData passes Dc1 and Ct to the joint as top cope depth and length, and Dc2 and Cb as
    /// bottom cope depth and length; the cope visibility tests read all four.
    /// </summary>
    [Descriptor]
    public Quantity Dc1 { get; set; }

    [Descriptor]
    public Quantity Ct { get; set; }

    [Descriptor]
    public Quantity Dc2 { get; set; }

    [Descriptor]
    public Quantity Cb { get; set; }

    [Descriptor] public string SupportSection { get; set; }
    [Descriptor] public string SupportPlateMaterial { get; set; }
    [Descriptor] public bool ColumnEnd { get; set; }

    [Descriptor]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    [Descriptor]
    public PlateComponentType PlateType { get; set; }

    [Descriptor]
    public Quantity tp { get; set; }

    [Descriptor]
    public string EndPlateMaterial { get; set; }

    /// <summary>
    /// When this is TopLocated, BoltDistanceToTopBeamFlange becomes active.
    /// </summary>
    [Descriptor] public ConnectionPosition PosC { get; set; }

    [Descriptor]
    public Quantity BoltDistanceToTopBeamFlange { get; set; }

    [Descriptor]
    public string EndPlateWeldsWeld { get; set; }

    [Descriptor]
    public Quantity EndPlateWeldsWeldSize { get; set; }

    [Descriptor]
    public string Bolt { get; set; }

    /// <summary>
    /// Bolt rows on the end plate; AssingData passes it as EndPlateSupportNrow, with the column
    /// count fixed at 2.
    /// </summary>
    [Descriptor]
    public int Nrow { get; set; }

    [Descriptor]
    public Quantity SpaH { get; set; }

    [Descriptor]
    public Quantity SpaV { get; set; }

    [Descriptor]
    public Quantity Lev { get; set; }

    [Descriptor]
    public Quantity Leh { get; set; }

    /// <summary>
    /// A Slotted or Oversize hole type activates the matching slot-direction input that follows it.
    /// </summary>
    [Descriptor] public HoleTypes SupportPlateBoltHT { get; set; }

    [Descriptor]
    public SlotDirection SupportPlateBoltVertSlot { get; set; }

    [Descriptor] public HoleTypes EndPlateBoltHT { get; set; }

    [Descriptor]
    public SlotDirection EndPlateBoltVertSlot { get; set; }

    #endregion
}
