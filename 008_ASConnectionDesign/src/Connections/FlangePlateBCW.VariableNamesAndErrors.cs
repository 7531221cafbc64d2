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
using System.Linq;
using Bentley.Structural.Units;
#endregion

namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection
{
    #region Error control

    /// <summary>
    /// IDs run from 1 to 47 in VariableName, HasError and IsActive; keep this count in step when
    /// adding a variable.
    /// </summary>
    protected override int GetDataCount() => 48;

    /// <summary>
    /// Maps a variable ID to its display label. IDs 1 to 6 mirror the six properties copied first
    /// in CopyDataTo; unknown IDs give an empty label.
    /// </summary>
    protected override string VariableName(int ID)
    {
        switch (ID)
        {
            case 1: return ASStrings.LABEL_SER_0000001E;
            case 2: return ASStrings.LABEL_SER_0000001F;
            case 3: return ASStrings.LABEL_SER_00000020;
            case 4: return ASStrings.LABEL_SER_00000021;
            case 5: return ASStrings.LABEL_SER_00000022;
            case 6: return ASStrings.LABEL_SER_0000005C;
            case 7: return ASStrings.LABEL_SER_00000023;                             // Beam section
            case 8: return ASStrings.LABEL_SER_00000024;                             // Beam material
            case 9: return ASStrings.LABEL_SER_0000012A;                             // Setback
            case 10: return ASStrings.LABEL_SER_00000029;                            // Beam flange position
            case 11: return ASStrings.LABEL_SER_0000002E;                            // Support section
            case 12: return ASStrings.LABEL_SER_0000002F;                            // Support material
            case 13: return ASStrings.LABEL_SER_00000031;                            // Support flange position
            case 14: return ASStrings.LABEL_SER_00000030;                            // Is beam column end?
            case 15: return ASStrings.LABEL_SER_00000039;                            // Selected beam connection type
            case 16: return ASStrings.LABEL_SER_0000012E;                            // Flange plate material
            case 17: return ASStrings.LABEL_SER_000000C1;                            // Plate type
            case 18: return ASStrings.LABEL_SER_0000003A;                            // Beam bolts
            case 19: return ASStrings.LABEL_SER_0000012F;                            // Flange plate distance to beam edge
            case 20: return ASStrings.LABEL_SER_00000041;                            // Hole type in beam
            case 21: return ASStrings.LABEL_SER_00000042;                            // Vertical slot in beam
            case 22: return ASStrings.LABEL_SER_00000130;                            // Number of row beam holes
            case 23: return ASStrings.LABEL_MAR_00000001;
            case 24: return ASStrings.LABEL_MAR_00000002;
            case 25: return ASStrings.LABEL_SER_00000133;                            // Length of the top element
            case 26: return ASStrings.LABEL_SER_00000134;                            // Width of the top element
            case 27: return ASStrings.LABEL_SER_00000135;                            // Thickness of the top element
            case 28: return ASStrings.LABEL_MAR_00000003;                            // Vertical edge from top element to center of bolts or center of line of arc welding, as applicable
            case 29: return ASStrings.LABEL_MAR_00000004;                            // Horizontal edge from top element to center of bolts or center of line of arc welding, as applicable
            case 30: return ASStrings.LABEL_SER_00000124;                            // Hole type in top element
            case 31: return ASStrings.LABEL_SER_00000125;                            // Vertical slot in top element
            case 32: return ASStrings.LABEL_SER_00000138;                            // Material of electrodes of weldings
            case 33: return ASStrings.LABEL_SER_00000139;                            // Arrange of weldings
            case 34: return ASStrings.LABEL_MAR_00000005;                            // Size of top element beam welding
            case 35: return ASStrings.LABEL_SER_0000013B;                            // Top element weld type
            case 36: return ASStrings.LABEL_MAR_00000006;                            // Support welding size
            case 37: return ASStrings.LABEL_SER_0000013D;                            // Length of the bottom element
            case 38: return ASStrings.LABEL_SER_0000013E;                            // Width of the bottom element
            case 39: return ASStrings.LABEL_SER_0000013F;                            // Thickness of the bottom element
            case 40: return ASStrings.LABEL_MAR_00000003;                            // Vertical edge from bottom element to center of bolts or center of line of arc welding, as applicable
            case 41: return ASStrings.LABEL_MAR_00000004;                            // Horizontal edge from bottom element to center of bolts or center of line of arc welding, as applicable
            case 42: return ASStrings.LABEL_SER_00000124;                            // Hole type in bottom element
            case 43: return ASStrings.LABEL_SER_00000125;                            // Vertical slot in bottom element
            case 44: return ASStrings.LABEL_SER_00000138;                            // Material of electrodes of weldings
            case 45: return ASStrings.LABEL_MAR_00000005;                            // Size of bottom element beam welding
            case 46: return ASStrings.LABEL_SER_0000013B;                            // Beam weld type
            case 47: return ASStrings.LABEL_MAR_00000006;                            // Support welding size
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Returns an error code for the variable ID, or null when it has none. Name-based fields check
    /// in order: blank gives 0, unknown in the database gives 1, then the kind-specific check. The
    /// code numbers carry their meaning through the base class.
    /// </summary>
    protected override int? HasError(int ID)
    {
        switch (ID)
        {
            case 7:
                if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                if (mDatabase.Sections[BeamSection] == null) return 1;
                if (!MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I)) return 12;
                break;
            case 8:
                if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                if (!ValidMaterial(BeamPlateMaterial)) return 4;
                break;
            case 9:
                // Written as a negated comparison so a NaN setback is also reported; zero is
                // allowed here, unlike the other lengths.
                if (!(Setback.ToDouble() >= 0)) return 7;
                break;
            case 10:
                if (!MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I)) return 2;
                break;
            case 11:
                if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                if (mDatabase.Sections[SupportSection] == null) return 1;
                if (!MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I)) return 12;
                break;
            case 12:
                if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                if (!ValidMaterial(SupportPlateMaterial)) return 4;
                break;
            case 16:
                if (string.IsNullOrWhiteSpace(FlangePlateMaterial)) return 0;
                if (mDatabase.Materials[FlangePlateMaterial] == null) return 1;
                if (!ValidMaterial(FlangePlateMaterial)) return 4;
                break;
            case 18:
                if (string.IsNullOrWhiteSpace(BoltsBeam)) return 0;
                if (mDatabase.Bolts[BoltsBeam] == null) return 1;
                if (!ValidBolt(BoltsBeam)) return 10;
                break;
            case 19:
                // Strictly positive: a zero or NaN distance returns 5.
                if (!(FlangePlateDistToBeamEdge.ToDouble() > 0)) return 5;
                break;
            case 22:
                // At least one row is required; the count has no upper bound here.
                if (FlangePlateBeamNrow <= 0) return 5;
                break;
            case 23:
                if (!(FlangePlateBeamSpaH.ToDouble() > 0)) return 5;
                break;
            case 24:
                if (!(FlangePlateBeamSpaV.ToDouble() > 0)) return 5;
                break;
            case 25:
                if (!(TopFlangePlateLength.ToDouble() > 0)) return 5;
                break;
            case 26:
                if (!(TopFlangePlateWidth.ToDouble() > 0)) return 5;
                break;
            case 27:
                if (!(TopFlangePlateThickness.ToDouble() > 0)) return 5;
                break;
            case 28:
                if (!(TopFlangePlateBeamLeV.ToDouble() > 0)) return 5;
                break;
            case 29:
                if (!(TopFlangePlateBeamLeH.ToDouble() > 0)) return 5;
                break;
            case 32:
                if (string.IsNullOrWhiteSpace(TopFlangePlateWeld)) return 0;
                if (mDatabase.Welds[TopFlangePlateWeld] == null) return 1;
                if (!ValidWelds(TopFlangePlateWeld)) return 9;
                break;
            case 34:
                if (!(TopFlangePlateBeamWeldSize.ToDouble() > 0)) return 5;
                break;
            case 36:
                if (!(TopFlangePlateSupportWeldSize.ToDouble() > 0)) return 5;
                break;
            case 37:
                if (!(BottomFlangePlateLength.ToDouble() > 0)) return 5;
                break;
            case 38:
                if (!(BottomFlangePlateWidth.ToDouble() > 0)) return 5;
                break;
            case 39:
                if (!(BottomFlangePlateThickness.ToDouble() > 0)) return 5;
                break;
            case 40:
                if (!(BottomFlangePlateBeamLeV.ToDouble() > 0)) return 5;
                break;
            case 41:
                if (!(BottomFlangePlateBeamLeH.ToDouble() > 0)) return 5;
                break;
            case 44:
                if (string.IsNullOrWhiteSpace(BottomFlangePlateWeld)) return 0;
                if (mDatabase.Welds[BottomFlangePlateWeld] == null) return 1;
                if (!ValidWelds(BottomFlangePlateWeld)) return 9;
                break;
            case 45:
                if (!(BottomFlangePlateBeamWeldSize.ToDouble() > 0)) return 5;
                break;
            case 47:
                if (!(BottomFlangePlateSupportWeldSize.ToDouble() > 0)) return 5;
                break;
        }
        // IDs with no case, including the enumerations and flags, never report an error.
        return null;
    }

    #endregion
}
