/*
 * Gives an editor the current value of one editable input as text. The caller's variable number is
 * translated to this class's variable ID, the ID is checked with IsActive, and then the value is
 * formatted. Names are returned as stored, quantities are converted to the current unit system and
 * formatted, and enumerations are replaced by their localized description from LanguageReport. An
 * inactive input produces an invalid result instead of a stale value, while an unsupported
 * location or number raises ArgumentException.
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
using Bentley.Structural.Units;
#endregion


namespace ASConnectionDesign.Connections;

public partial class FlangePlateBCW : SteelConnectionElements.SteelConnection
{
    #region Obtains edition variable data

    /// <summary>
    /// Returns the editable value for one variable as text. Only location 0 is supported, and an
    /// unknown variable number or location throws. The incoming numbers are an external numbering,
    /// mapped here to this class's IDs, e.g. 15 to ID 7 and 518 to ID 19.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
        if (Location == 0)
        {
            // Each case pairs one external number with one ID from FlangePlateBCWOption. The same
            // ID is passed to IsActive and to the result, so the two must change together. For
            // example, 514 maps to ID 34, TopFlangePlateBeamWeldSize.
            switch (VariableName)
            {
                case 15:
                    // An inactive variable falls through to an invalid result rather than a value.
                    if (IsActive(7))
                        return new EditionVariableData(7, BeamSection);
                    break;
                case 16:
                    if (IsActive(8))
                        return new EditionVariableData(8, BeamPlateMaterial);
                    break;
                case 14:
                    // Setback goes through ToUnitSystem before ToSmartString, so the text follows
                    // the display units rather than the unit the value was saved with.
                    if (IsActive(9))
                        return new EditionVariableData(9, Setback.ToUnitSystem().ToSmartString());
                    break;
                case 35:
                    if (IsActive(11))
                        return new EditionVariableData(11, SupportSection);
                    break;
                case 36:
                    if (IsActive(12))
                        return new EditionVariableData(12, SupportPlateMaterial);
                    break;
                // Names such as FlangePlateMaterial are returned as stored, without any check that
                // the database knows them.
                case 54:
                    if (IsActive(16))
                        return new EditionVariableData(16, FlangePlateMaterial);
                    break;
                case 6:
                    if (IsActive(18))
                        return new EditionVariableData(18, BoltsBeam);
                    break;
                case 518:
                    if (IsActive(19))
                        return new EditionVariableData(19, FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());
                    break;
                case 7:
                    // Enumerations go through LanguageReport.Description, so the text is a
                    // localized label and not the enum member name.
                    if (IsActive(20))
                        return new EditionVariableData(20, LanguageReport.Description(BeamHoleType));
                    break;
                case 8:
                    if (IsActive(21))
                        return new EditionVariableData(21, LanguageReport.Description(BeamVertSlot));
                    break;
                // The two spacings are crossed relative to their IDs: external number 2 gives ID
                // 23 (SpaH) and 1 gives ID 24 (SpaV).
                case 2:
                    if (IsActive(23))
                        return new EditionVariableData(23, FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());
                    break;
                case 1:
                    if (IsActive(24))
                        return new EditionVariableData(24, FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
                    break;
                case 515:
                    if (IsActive(25))
                        return new EditionVariableData(25, TopFlangePlateLength.ToUnitSystem().ToSmartString());
                    break;
                case 516:
                    if (IsActive(26))
                        return new EditionVariableData(26, TopFlangePlateWidth.ToUnitSystem().ToSmartString());
                    break;
                case 517:
                    if (IsActive(27))
                        return new EditionVariableData(27, TopFlangePlateThickness.ToUnitSystem().ToSmartString());
                    break;
                case 506:
                    if (IsActive(28))
                        return new EditionVariableData(28, TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
                    break;
                case 507:
                    if (IsActive(29))
                        return new EditionVariableData(29, TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
                    break;
                case 511:
                    if (IsActive(30))
                        return new EditionVariableData(30, LanguageReport.Description(TopFlangePlateBeamHoleType));
                    break;
                case 512:
                    if (IsActive(31))
                        return new EditionVariableData(31, LanguageReport.Description(TopFlangePlateBeamVertSlot));
                    break;
                // Weld names, the arrangement and the weld draw types (IDs 32, 33, 35, 44, 46)
                // have no external number here, so only the weld sizes can be obtained this way.
                case 514:
                    if (IsActive(34))
                        return new EditionVariableData(34, TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
                    break;
                // 560 and 570 are the plate-to-support weld sizes of the top and bottom plates,
                // IDs 36 and 47.
                case 560:
                    if (IsActive(36))
                        return new EditionVariableData(36, TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
                    break;
                // The bottom-plate cases repeat the top-plate ones with external numbers higher by
                // 29: 515 becomes 544 for length, 506 becomes 535 for LeV, 511 becomes 540 for
                // hole type and 514 becomes 543 for beam weld size.
                case 544:
                    if (IsActive(37))
                        return new EditionVariableData(37, BottomFlangePlateLength.ToUnitSystem().ToSmartString());
                    break;
                case 545:
                    if (IsActive(38))
                        return new EditionVariableData(38, BottomFlangePlateWidth.ToUnitSystem().ToSmartString());
                    break;
                case 546:
                    if (IsActive(39))
                        return new EditionVariableData(39, BottomFlangePlateThickness.ToUnitSystem().ToSmartString());
                    break;
                case 535:
                    if (IsActive(40))
                        return new EditionVariableData(40, BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
                    break;
                case 536:
                    if (IsActive(41))
                        return new EditionVariableData(41, BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
                    break;
                case 540:
                    if (IsActive(42))
                        return new EditionVariableData(42, LanguageReport.Description(BottomFlangePlateBeamHoleType));
                    break;
                case 541:
                    if (IsActive(43))
                        return new EditionVariableData(43, LanguageReport.Description(BottomFlangePlateBeamVertSlot));
                    break;
                case 543:
                    if (IsActive(45))
                        return new EditionVariableData(45, BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
                    break;
                case 570:
                    if (IsActive(47))
                        return new EditionVariableData(47, BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
                    break;
                // An unknown number throws instead of returning an invalid result, so callers must
                // pass only the numbers listed above.
                default:
                    throw new ArgumentException();
            }
        }
        else throw new ArgumentException();
        // Reached only when the matched variable is inactive.
        return EditionVariableData.CreateAsInvalid();
    }
    #endregion
}
