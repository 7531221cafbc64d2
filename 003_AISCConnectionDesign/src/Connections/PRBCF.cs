/*
 * Holds the editable input for a PR moment connection between a beam and a column flange, made
 * with flange angles or flange tees, and moves that input between the user, storage, the
 * structural model and the design joint. Each input has a data ID from 1 to 86. VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all key on that ID, so
 * one ID must name the same property in every method. AssignModelData fills properties from a
 * model joint. AssingData pushes them into a PRConnectorJoint and its stiffener connector, and
 * AcquireData reads the active ones back. Save and Load persist each property under its own name.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ConnectionDesignFramework.Joint;
using static ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
using static ConnectionDesignFramework.Model.IModelJointDesignSupportBeamMomentAISC;
using Bentley.Structural.Units;
using static General.Core.QuantityExtensions;
using static General.Core.QuantityRepositoryTools;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// These attributes register the class with the connection framework. The Model attribute names
    /// the two interfaces that AssignModelData casts its arguments to. The Design attribute names
    /// PRConnectorJoint and DesignParametersAISC, the types that AssingData casts its joint to and
    /// tries its design parameters as.
    /// </summary>
    [Connection("Bentley.AISC.PRBCF", "PR", "PRBCF.html", "{C8163B91-398A-4D24-B4CF-F09E850108EB}")]
    [AISCConnection("Moment", "BeamToColumnFlange", "Flange Angles/Flange Tees")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(PRConnectorJoint), typeof(DesignParametersAISC))]
    public class PRBCF : SteelConnectionElements.SteelConnection,
            IPRBCF,
        IConnection
    {
        /// <summary>
        /// Supplies the sections, materials, bolts and welds. Every name-valued property is
        /// resolved through its indexers, and HasError treats a null result as an unknown name. The
        /// constructor sets it before assigning defaults, because several defaults are read from
        /// it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the Loads spreadsheet into the target's Loads. CopyDataTo calls it only after
        /// every scalar property has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IPRBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every input back to its starting value and also runs the base reset. Loads is not
        /// touched, so a reset keeps the load data. Section, material, bolt and weld defaults are
        /// the database's default entries, so mDatabase must be set first. Lengths are parsed from
        /// unit-tagged persistence strings such as "0.5 in" into Quantity values.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first, so the assignments below are the final values for these
            // properties.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            FrameStability = false;
            IsCorrosionExposed = false;
            SeismicProvisions = false;
            SeismicLoadResistingSystem = MomentFrameType.OMF;
            // HoleDef and ShearedEdges reach DesignParametersAISC in AssingData as HoleDeformation
            // and ShearedEdges. Only the design parameters receive them, not the joint.
            HoleDef = true;
            ShearedEdges = false;
            // With HasOppositeConnection false, IsActive turns off the left-beam items 14 to 27.
            // The Left* defaults below therefore take effect only once an opposite beam is
            // switched on, either by the user or by AssignModelData.
            HasOppositeConnection = false;
            CenteredBeamMembers = false;

            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Setback = Quantity.ParsePersistenceString("0.5 in");

            // The Left* values describe the opposite beam. With connector type SMF and LeftIsRBS
            // true, the RBS dimensions a, b and c become active only when seismic provisions are
            // on and the frame type is not OMF. The OMF default above keeps them inactive.
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            LeftBeamConnectorType = MomentConnectorTypes.SMF;
            LeftConnectorThickness = Quantity.ParsePersistenceString("0.25 in");
            LeftConnectorWeldD = 3;
            LeftIsRBS = true;
            LeftRBSa = Quantity.ParsePersistenceString("0 in");
            LeftRBSb = Quantity.ParsePersistenceString("0 in");
            LeftRBSc = Quantity.ParsePersistenceString("0 in");
            LeftHingeLocationDistance = Quantity.ParsePersistenceString("0 in");
            // This must stay positive while SeismicProvisions is on, because HasError ID 26
            // returns 27 for a length of 0 or less in that case.
            LeftLengthBetweenSupports = Quantity.ParsePersistenceString("10 ft");
            LeftGravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kp");

            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            // PRAngle chooses between angle and tee. Angle activates TopLAngle (ID 33) and
            // TopLShortSideOnBeam (ID 35) and limits beam bolt rows to 2. Tee activates Tee (ID
            // 34) and allows up to 4 rows.
            PRAngle = PRConnectorType.Angle;
            TopLPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopLAngle = mDatabase.Sections.DefaultL.Name;
            Tee = mDatabase.Sections.DefaultT.Name;
            TopLShortSideOnBeam = true;
            // Bolted makes the beam-side bolt items 38 to 49 active. Welded makes the weld items
            // 50 to 53 active instead.
            TopLBoltsbeamBolted = ConnectionTypes.Bolted;
            Cbeam = Quantity.ParsePersistenceString("8 in");
            TopLBoltsbeamBolt = mDatabase.Bolts.Default.Name;
            // The default pattern is one row and two columns. With Nrow 1 the vertical spacing (ID
            // 43) is inactive, and with Ncol 2 the second horizontal spacing TopBspah2 (ID 42) is
            // inactive. ID 43 needs Nrow > 1 and ID 42 needs Ncol == 4.
            TopLBoltsbeamNrow = 1;
            TopLBoltsbeamNcol = 2;
            TopLBoltsbeamSpah = Quantity.ParsePersistenceString("3 in");
            TopBspah2 = Quantity.ParsePersistenceString("3 in");
            TopLBoltsbeamSpav = Quantity.ParsePersistenceString("3 in");
            BeamPlateLev = Quantity.ParsePersistenceString("1.5 in");
            BeamPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            TopLBoltsbeamBoltHT = HoleTypes.Standard;
            TopLBoltsbeamBoltVertSlot = SlotDirection.Vertical;
            PRBeamPlateBoltsBoltHT = HoleTypes.Standard;
            PRBeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            Weldbeam = mDatabase.Welds.Default.Name;
            // The weld size is stored as an integer D. The edit view returns it as a plain number
            // with "/16" as an extra argument. Unlike the other weld D values, AssingData passes
            // this one to the joint without conversion.
            WeldbeamD = 2;
            // AlsoUnderneath leaves WeldSetBack (ID 53) inactive. Only FlangesFlangesSquareCorners
            // on a welded angle connection activates it.
            Arrange = FilletArrangeType.AlsoUnderneath;
            WeldSetBack = Quantity.ParsePersistenceString("2 in");
            TopLPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // HasError ID 55 accepts only 2 or 4 support-side bolt columns, and 4 activates the
            // second spacing TopSspahVe2 (ID 57). The support side has no row-count input, because
            // AssingData always sends one row.
            TopLPlateBoltsNcol = 2;
            TopLPlateBoltsSpah = Quantity.ParsePersistenceString("5.5 in");
            TopSspahVe2 = Quantity.ParsePersistenceString("3 in");
            TopLPlateLev = Quantity.ParsePersistenceString("1.5 in");
            TopLPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            TopLPlateBoltsBoltHT = HoleTypes.Standard;
            TopLPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;

            // With location None, IsActive turns off the transverse stiffener items 65 to 75.
            // EqualData then ignores them and AcquireData leaves them unread until a location is
            // chosen.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            Ls = Quantity.ParsePersistenceString("6 in");
            Bs = Quantity.ParsePersistenceString("5 in");
            CcLength = Quantity.ParsePersistenceString("1 in");
            CcWidth = Quantity.ParsePersistenceString("1 in");
            Ts = Quantity.ParsePersistenceString("0.5 in");

            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            // ByClicking keeps the stiffener weld and its size (IDs 74 and 75) active. Any other
            // draw type makes them inactive.
            StiffenerWeldType = WeldTypeDraw.ByClicking;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldD = 3;

            // Type None makes all web stiffener items 77 to 86 inactive. Doubler enables 77 and
            // 78, Diagonal enables 79, 81 and 82, and either type enables 80, 83 and 84. Items 85
            // and 86 also need weld draw type ByClicking.
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            DoublerLocation = WebDoublerLocation.Top;
            DoublersFlush = false;
            WebStiffenerWidth = Quantity.ParsePersistenceString("5 in");
            WebStiffenerTp = Quantity.ParsePersistenceString("0.5 in");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("1 in");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("1 in");

            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.ByClicking;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldD = 3;
        }

        /// <summary>
        /// Reports the size of this connection's data ID range to the framework. The IDs that this
        /// class's switches handle run from 1 to 86.
        /// </summary>
        protected override int GetDataCount()
        {
            return 87;
        }

        /// <summary>
        /// Maps a data ID to its localized label from AISCStrings. Several IDs share a label: 15,
        /// 32, 72 and 83 all use LABEL_SCR_0000002D, and 46/60, 47/61 and 20/75/86 also share
        /// labels. A label alone therefore does not identify a property, so use the ID.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_000000FF;
                case 4:
                    return AISCStrings.LABEL_SCR_0000006A;
                case 5:
                    return AISCStrings.LABEL_SCR_00000019;
                case 6:
                    return AISCStrings.LABEL_SCR_00000100;
                case 7:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 8:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 9:
                    return AISCStrings.LABEL_SCR_000000A0;
                case 10:
                    return AISCStrings.LABEL_SCR_000000BB;
                case 11:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 12:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 13:
                    return AISCStrings.LABEL_SCR_00000071;
                case 14:
                    return AISCStrings.LABEL_SCR_00000028;
                case 15:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 16:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 17:
                    return AISCStrings.LABEL_SCR_000000E8;
                case 18:
                    return AISCStrings.LABEL_SCR_00000108;
                case 19:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 20:
                    return AISCStrings.LABEL_SCR_00000109;
                case 21:
                    return AISCStrings.LABEL_SCR_00000101;
                case 22:
                    return AISCStrings.LABEL_SCR_00000102;
                case 23:
                    return AISCStrings.LABEL_SCR_00000103;
                case 24:
                    return AISCStrings.LABEL_SCR_00000104;
                case 25:
                    return AISCStrings.LABEL_SCR_00000105;
                case 26:
                    return AISCStrings.LABEL_SCR_00000106;
                case 27:
                    return AISCStrings.LABEL_SCR_00000107;
                case 28:
                    return AISCStrings.LABEL_SCR_00000076;
                case 29:
                    return AISCStrings.LABEL_SCR_00000077;
                case 30:
                    return AISCStrings.LABEL_SCR_000000E9;
                case 31:
                    return AISCStrings.LABEL_SCR_00000212;
                case 32:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 33:
                    return AISCStrings.LABEL_SCR_000000EA;
                case 34:
                    return AISCStrings.LABEL_SCR_000000B4;
                case 35:
                    return AISCStrings.LABEL_SCR_000000C1;
                case 36:
                    return AISCStrings.LABEL_SCR_00000030;
                case 37:
                    return AISCStrings.LABEL_SCR_00000213;
                case 38:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 39:
                    return AISCStrings.LABEL_SCR_00000081;
                case 40:
                    return AISCStrings.LABEL_SCR_00000080;
                case 41:
                    return AISCStrings.LABEL_SCR_00000292;
                case 42:
                    return AISCStrings.LABEL_SCR_00000293;
                case 43:
                    return AISCStrings.LABEL_SCR_00000083;
                case 44:
                    return AISCStrings.LABEL_SCR_00000216;
                case 45:
                    return AISCStrings.LABEL_SCR_00000294;
                case 46:
                    return AISCStrings.LABEL_SCR_00000218;
                case 47:
                    return AISCStrings.LABEL_SCR_00000219;
                case 48:
                    return AISCStrings.LABEL_SCR_00000088;
                case 49:
                    return AISCStrings.LABEL_SCR_00000089;
                case 50:
                    return AISCStrings.LABEL_SCR_0000008D;
                case 51:
                    return AISCStrings.LABEL_SCR_000000C8;
                case 52:
                    return AISCStrings.LABEL_SCR_0000013C;
                case 53:
                    return AISCStrings.LABEL_SCR_000000D0;
                case 54:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 55:
                    return AISCStrings.LABEL_SCR_00000080;
                case 56:
                    return AISCStrings.LABEL_SCR_0000021A;
                case 57:
                    return AISCStrings.LABEL_SCR_0000021B;
                case 58:
                    return AISCStrings.LABEL_SCR_00000084;
                case 59:
                    return AISCStrings.LABEL_SCR_00000085;
                case 60:
                    return AISCStrings.LABEL_SCR_00000218;
                case 61:
                    return AISCStrings.LABEL_SCR_00000219;
                case 62:
                    return AISCStrings.LABEL_SCR_00000091;
                case 63:
                    return AISCStrings.LABEL_SCR_00000092;
                case 64:
                    return AISCStrings.LABEL_SCR_0000010A;
                case 65:
                    return AISCStrings.LABEL_SCR_0000010B;
                case 66:
                    return AISCStrings.LABEL_SCR_0000010C;
                case 67:
                    return AISCStrings.LABEL_SCR_0000010D;
                case 68:
                    return AISCStrings.LABEL_SCR_0000010E;
                case 69:
                    return AISCStrings.LABEL_SCR_0000010F;
                case 70:
                    return AISCStrings.LABEL_SCR_00000110;
                case 71:
                    return AISCStrings.LABEL_SCR_00000111;
                case 72:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 73:
                    return AISCStrings.LABEL_SCR_00000041;
                case 74:
                    return AISCStrings.LABEL_SCR_00000093;
                case 75:
                    return AISCStrings.LABEL_SCR_00000109;
                case 76:
                    return AISCStrings.LABEL_SCR_00000112;
                case 77:
                    return AISCStrings.LABEL_SCR_0000010A;
                case 78:
                    return AISCStrings.LABEL_SCR_00000113;
                case 79:
                    return AISCStrings.LABEL_SCR_00000114;
                case 80:
                    return AISCStrings.LABEL_SCR_00000115;
                case 81:
                    return AISCStrings.LABEL_SCR_0000010F;
                case 82:
                    return AISCStrings.LABEL_SCR_00000110;
                case 83:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 84:
                    return AISCStrings.LABEL_SCR_00000116;
                case 85:
                    return AISCStrings.LABEL_SCR_00000093;
                case 86:
                    return AISCStrings.LABEL_SCR_00000109;
                default:
                    // Returned for any ID outside 1 to 86.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Validates one data ID and returns an error code, or null when the value passes or the ID
        /// has no check. Within a case the first failing test wins. For named items the order is a
        /// blank or whitespace name (56), then a name the database lookup returns null for (55),
        /// then a shape or validity test (33, 45, 46, 37 or 47). Length checks return 26 when a
        /// value must be at least 0 and 27 when it must be above 0.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 5:
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 22;

                    break;
                case 11:
                    // Example: an empty BeamSection returns 56 before any lookup, so the indexer
                    // never gets a blank key. A name the database does not know returns 55. A
                    // known section of another shape reaches MatchesShape and returns 33.
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;

                    if (mDatabase.Sections[BeamSection] == null)
                        return 55;

                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 12:
                    // Material names follow the same order: blank gives 56, not found gives 55,
                    // and a material ValidMaterial rejects gives 45.
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 55;

                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;

                    break;
                case 13:
                    if (!(Setback.ToDouble() >= 0))
                        return 26;

                    break;

                case 14:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection))
                        return 56;

                    if (mDatabase.Sections[LeftBeamSection] == null)
                        return 55;

                    if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                        return 56;

                    if (mDatabase.Materials[LeftBeamMaterial] == null)
                        return 55;

                    if (!ValidMaterial(LeftBeamMaterial))
                        return 45;
                    break;
                case 16:
                    // The skew magnitude must be below 60 plus MathEx.ZERO. A skew of 60 passes
                    // and -61 returns 34. ID 17 applies the same bound to the slope.
                    if (!(Math.Abs(LeftBeamSkewAngle) < 60 + MathEx.ZERO))
                        return 34;

                    break;
                case 17:
                    if (!(Math.Abs(LeftBeamSlopeAngle) < 60 + MathEx.ZERO))
                        return 34;

                    break;

                case 19:
                    // The connector thickness must be strictly positive and fails with 27. The RBS
                    // dimensions and hinge distance below only need to be 0 or more, so 0 passes
                    // for them.
                    if (!(LeftConnectorThickness.ToDouble() > 0))
                        return 27;

                    break;
                case 20:
                    // Weld D values are integers, so 0 or any negative D returns 27. IDs 51, 75
                    // and 86 use the same test.
                    if (LeftConnectorWeldD <= 0)
                        return 27;

                    break;

                case 22:
                    if (!(LeftRBSa.ToDouble() >= 0))
                        return 26;

                    break;
                case 23:
                    if (!(LeftRBSb.ToDouble() >= 0))
                        return 26;

                    break;
                case 24:
                    if (!(LeftRBSc.ToDouble() >= 0))
                        return 26;

                    break;
                case 25:
                    if (!(LeftHingeLocationDistance.ToDouble() >= 0))
                        return 26;

                    break;
                case 26:
                    // The length between supports is checked only when SeismicProvisions is set. A
                    // positive length then passes, and 0 or less returns 27. Without seismic
                    // provisions any value passes.
                    if (SeismicProvisions && SeismicProvisions)
                    {
                        if (LeftLengthBetweenSupports.ToDouble() > 0)
                            break;

                        return 27;
                    }

                    break;

                case 28:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 56;

                    if (mDatabase.Sections[SupportSection] == null)
                        return 55;

                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 33;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 56;

                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 55;

                    if (!ValidMaterial(SupportPlateMaterial))
                        return 45;
                    break;

                case 32:
                    if (string.IsNullOrWhiteSpace(TopLPlateMaterial))
                        return 56;

                    if (mDatabase.Materials[TopLPlateMaterial] == null)
                        return 55;

                    if (!ValidMaterial(TopLPlateMaterial))
                        return 45;
                    break;
                case 33:
                    // Angle and tee sections are checked with ValidSection, which returns 46 on
                    // failure, instead of a shape test. Only the existence and validity checks
                    // constrain which section names pass.
                    if (string.IsNullOrWhiteSpace(TopLAngle))
                        return 56;

                    if (mDatabase.Sections[TopLAngle] == null)
                        return 55;

                    if (!ValidSection(TopLAngle))
                        return 46;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(Tee))
                        return 56;

                    if (mDatabase.Sections[Tee] == null)
                        return 55;

                    if (!ValidSection(Tee))
                        return 46;
                    break;

                case 37:
                    if (!(Cbeam.ToDouble() > 0))
                        return 27;

                    break;
                case 38:
                    // Bolt names follow the blank (56), not found (55), ValidBolt (37) order. ID
                    // 54 checks the support-side bolt the same way.
                    if (string.IsNullOrWhiteSpace(TopLBoltsbeamBolt))
                        return 56;

                    if (mDatabase.Bolts[TopLBoltsbeamBolt] == null)
                        return 55;

                    if (!ValidBolt(TopLBoltsbeamBolt))
                        return 37;
                    break;
                case 39:
                    // Zero or negative rows return 27. Otherwise the upper limit depends on
                    // PRAngle. Example: Nrow 3 with Angle returns 60, Nrow 3 with Tee passes, and
                    // Nrow 5 returns 60 for either type.
                    if (TopLBoltsbeamNrow <= 0)
                        return 27;

                    if (TopLBoltsbeamNrow <= 2 && PRAngle == PRConnectorType.Angle ||
                        TopLBoltsbeamNrow <= 4 && PRAngle == PRConnectorType.Tee)
                        break;

                    return 60;

                case 40:
                    // Only 2 or 4 columns pass. Values such as 1, 3 or 6 return 30.
                    if (TopLBoltsbeamNcol != 2 && TopLBoltsbeamNcol != 4)
                        return 30;

                    break;
                case 41:
                    if (!(TopLBoltsbeamSpah.ToDouble() > 0))
                        return 27;

                    break;
                case 42:
                    if (!(TopBspah2.ToDouble() > 0))
                        return 27;

                    break;
                case 43:
                    if (!(TopLBoltsbeamSpav.ToDouble() > 0))
                        return 27;

                    break;
                case 44:
                    if (!(BeamPlateLev.ToDouble() > 0))
                        return 27;

                    break;
                case 45:
                    if (!(BeamPlateLeh.ToDouble() > 0))
                        return 27;

                    break;

                case 50:
                    // Weld names follow the blank (56), not found (55), ValidWelds (47) order. IDs
                    // 74 and 85 repeat this check for the stiffener welds.
                    if (string.IsNullOrWhiteSpace(Weldbeam))
                        return 56;

                    if (mDatabase.Welds[Weldbeam] == null)
                        return 55;

                    if (!ValidWelds(Weldbeam))
                        return 47;
                    break;
                case 51:
                    if (WeldbeamD <= 0)
                        return 27;

                    break;

                case 53:
                    // A weld setback of 0 passes, and only negative values return 26.
                    if (!(WeldSetBack.ToDouble() >= 0))
                        return 26;

                    break;
                case 54:
                    if (string.IsNullOrWhiteSpace(TopLPlateBoltsBolt))
                        return 56;

                    if (mDatabase.Bolts[TopLPlateBoltsBolt] == null)
                        return 55;

                    if (!ValidBolt(TopLPlateBoltsBolt))
                        return 37;
                    break;
                case 55:
                    if (TopLPlateBoltsNcol != 2 && TopLPlateBoltsNcol != 4)
                        return 30;

                    break;
                case 56:
                    if (!(TopLPlateBoltsSpah.ToDouble() > 0))
                        return 27;

                    break;
                case 57:
                    if (!(TopSspahVe2.ToDouble() > 0))
                        return 27;

                    break;
                case 58:
                    if (!(TopLPlateLev.ToDouble() > 0))
                        return 27;

                    break;
                case 59:
                    if (!(TopLPlateLeh.ToDouble() > 0))
                        return 27;

                    break;

                case 67:
                    // The transverse stiffener length, width, corner clips and thickness (IDs 67
                    // to 71) must each be strictly positive and fail with 27.
                    if (!(Ls.ToDouble() > 0))
                        return 27;

                    break;
                case 68:
                    if (!(Bs.ToDouble() > 0))
                        return 27;

                    break;
                case 69:
                    if (!(CcLength.ToDouble() > 0))
                        return 27;

                    break;
                case 70:
                    if (!(CcWidth.ToDouble() > 0))
                        return 27;

                    break;
                case 71:
                    if (!(Ts.ToDouble() > 0))
                        return 27;

                    break;
                case 72:
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial))
                        return 56;

                    if (mDatabase.Materials[StiffenersMaterial] == null)
                        return 55;

                    if (!ValidMaterial(StiffenersMaterial))
                        return 45;
                    break;

                case 74:
                    if (string.IsNullOrWhiteSpace(StiffenersWeld))
                        return 56;

                    if (mDatabase.Welds[StiffenersWeld] == null)
                        return 55;

                    if (!ValidWelds(StiffenersWeld))
                        return 47;
                    break;
                case 75:
                    if (StiffenersWeldD <= 0)
                        return 27;

                    break;

                case 79:
                    // A web stiffener width that is not positive returns 22. The other
                    // positive-length checks in this method return 27.
                    if (!(WebStiffenerWidth.ToDouble() > 0))
                        return 22;

                    break;
                case 80:
                    if (!(WebStiffenerTp.ToDouble() > 0))
                        return 27;

                    break;
                case 81:
                    if (!(WebStiffenerCcLength.ToDouble() > 0))
                        return 27;

                    break;
                case 82:
                    if (!(WebStiffenerCcWidth.ToDouble() > 0))
                        return 27;

                    break;
                case 83:
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
                        return 56;

                    if (mDatabase.Materials[WebStiffenerMaterial] == null)
                        return 55;

                    if (!ValidMaterial(WebStiffenerMaterial))
                        return 45;
                    break;

                case 85:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
                        return 56;

                    if (mDatabase.Welds[WebStiffenerWeld] == null)
                        return 55;

                    if (!ValidWelds(WebStiffenerWeld))
                        return 47;
                    break;
                case 86:
                    if (WebStiffenerWeldD <= 0)
                        return 27;

                    break;
            }

            // The default of int? is null, which the caller receives as no error for this ID.
            return default;
        }

        /// <summary>
        /// The base constructor runs first with the same ID and database. The field is then stored
        /// before the defaults are assigned, because AssignDefaultVariablesValue reads default
        /// names from mDatabase.
        /// </summary>
        public PRBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created only here, after the defaults, and has a private setter.
            // ResetToDefaults therefore never replaces it.
            Loads = new LoadsStiffenerM("Loads");
        }

        /// <summary>
        /// Copies every input to another connection, active or not, and then the Loads spreadsheet.
        /// The target must implement IPRBCF, otherwise the cast throws InvalidCastException. Base
        /// data is copied first. A new property has to be added here as well as in Save, Load,
        /// EqualData and the ID switches, or copies will not carry it.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var iTarget = (IPRBCF)Target;

            iTarget.DesignCode = DesignCode;
            iTarget.FrameStability = FrameStability;
            iTarget.IsCorrosionExposed = IsCorrosionExposed;
            iTarget.SeismicProvisions = SeismicProvisions;
            iTarget.SeismicLoadResistingSystem = SeismicLoadResistingSystem;
            iTarget.HoleDef = HoleDef;
            iTarget.ShearedEdges = ShearedEdges;
            iTarget.HasOppositeConnection = HasOppositeConnection;
            iTarget.CenteredBeamMembers = CenteredBeamMembers;

            iTarget.BeamSection = BeamSection;
            iTarget.BeamPlateMaterial = BeamPlateMaterial;
            iTarget.Setback = Setback;

            iTarget.LeftBeamSection = LeftBeamSection;
            iTarget.LeftBeamMaterial = LeftBeamMaterial;
            iTarget.LeftBeamSkewAngle = LeftBeamSkewAngle;
            iTarget.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            iTarget.LeftBeamConnectorType = LeftBeamConnectorType;
            iTarget.LeftConnectorThickness = LeftConnectorThickness;
            iTarget.LeftConnectorWeldD = LeftConnectorWeldD;
            iTarget.LeftIsRBS = LeftIsRBS;
            iTarget.LeftRBSa = LeftRBSa;
            iTarget.LeftRBSb = LeftRBSb;
            iTarget.LeftRBSc = LeftRBSc;
            iTarget.LeftHingeLocationDistance = LeftHingeLocationDistance;
            iTarget.LeftLengthBetweenSupports = LeftLengthBetweenSupports;
            iTarget.LeftGravityPlasticHingeShear = LeftGravityPlasticHingeShear;

            iTarget.SupportSection = SupportSection;
            iTarget.SupportPlateMaterial = SupportPlateMaterial;
            iTarget.ColumnEnd = ColumnEnd;
            iTarget.PRAngle = PRAngle;
            iTarget.TopLPlateMaterial = TopLPlateMaterial;
            iTarget.TopLAngle = TopLAngle;
            iTarget.Tee = Tee;
            iTarget.TopLShortSideOnBeam = TopLShortSideOnBeam;
            iTarget.TopLBoltsbeamBolted = TopLBoltsbeamBolted;
            iTarget.Cbeam = Cbeam;
            iTarget.TopLBoltsbeamBolt = TopLBoltsbeamBolt;
            iTarget.TopLBoltsbeamNrow = TopLBoltsbeamNrow;
            iTarget.TopLBoltsbeamNcol = TopLBoltsbeamNcol;
            iTarget.TopLBoltsbeamSpah = TopLBoltsbeamSpah;
            iTarget.TopBspah2 = TopBspah2;
            iTarget.TopLBoltsbeamSpav = TopLBoltsbeamSpav;
            iTarget.BeamPlateLev = BeamPlateLev;
            iTarget.BeamPlateLeh = BeamPlateLeh;
            iTarget.TopLBoltsbeamBoltHT = TopLBoltsbeamBoltHT;
            iTarget.TopLBoltsbeamBoltVertSlot = TopLBoltsbeamBoltVertSlot;
            iTarget.PRBeamPlateBoltsBoltHT = PRBeamPlateBoltsBoltHT;
            iTarget.PRBeamPlateBoltsBoltVertSlot = PRBeamPlateBoltsBoltVertSlot;
            iTarget.Weldbeam = Weldbeam;
            iTarget.WeldbeamD = WeldbeamD;
            iTarget.Arrange = Arrange;
            iTarget.WeldSetBack = WeldSetBack;
            iTarget.TopLPlateBoltsBolt = TopLPlateBoltsBolt;
            iTarget.TopLPlateBoltsNcol = TopLPlateBoltsNcol;
            iTarget.TopLPlateBoltsSpah = TopLPlateBoltsSpah;
            iTarget.TopSspahVe2 = TopSspahVe2;
            iTarget.TopLPlateLev = TopLPlateLev;
            iTarget.TopLPlateLeh = TopLPlateLeh;
            iTarget.TopLPlateBoltsBoltHT = TopLPlateBoltsBoltHT;
            iTarget.TopLPlateBoltsBoltVertSlot = TopLPlateBoltsBoltVertSlot;
            iTarget.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
            iTarget.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
            iTarget.TransverseStiffenersLocation = TransverseStiffenersLocation;
            iTarget.IsFullDepth = IsFullDepth;
            iTarget.IsSloped = IsSloped;
            iTarget.Ls = Ls;
            iTarget.Bs = Bs;
            iTarget.CcLength = CcLength;
            iTarget.CcWidth = CcWidth;
            iTarget.Ts = Ts;
            iTarget.StiffenersMaterial = StiffenersMaterial;
            iTarget.StiffenerWeldType = StiffenerWeldType;
            iTarget.StiffenersWeld = StiffenersWeld;
            iTarget.StiffenersWeldD = StiffenersWeldD;
            iTarget.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            iTarget.DoublerLocation = DoublerLocation;
            iTarget.DoublersFlush = DoublersFlush;

            iTarget.WebStiffenerWidth = WebStiffenerWidth;
            iTarget.WebStiffenerTp = WebStiffenerTp;
            iTarget.WebStiffenerCcLength = WebStiffenerCcLength;
            iTarget.WebStiffenerCcWidth = WebStiffenerCcWidth;

            iTarget.WebStiffenerMaterial = WebStiffenerMaterial;
            iTarget.WebStiffenerWeldType = WebStiffenerWeldType;
            iTarget.WebStiffenerWeld = WebStiffenerWeld;
            iTarget.WebStiffenerWeldD = WebStiffenerWeldD;

            // Loads go last, through CopySpreadsheetsTo, which calls Loads.CopyDataTo on the
            // target's own Loads.
            CopySpreadsheetsTo(iTarget);
        }

        /// <summary>
        /// Reports whether a data ID applies, given the current values of the other inputs.
        /// Inactive items are skipped by EqualData and AcquireData, and ObtainEditionVariableData
        /// returns invalid data for them. IDs without a case here, such as 2, 5, 7 to 9, 11 to 13
        /// and 28 to 32, are decided by base.IsActive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 4:
                    // ID 4 (IsCorrosionExposed) follows the beam-side bolted choice, and ID 6
                    // (frame type) follows the seismic flag.
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 6:
                    return SeismicProvisions;
                case 10:
                    return HasOppositeConnection;
                case 14:
                    // IDs 14 to 27 describe the opposite beam. Each needs HasOppositeConnection
                    // and an I-shaped support, and the later cases add connector-type and seismic
                    // conditions on top.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 15:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 16:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 17:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 18:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 19:
                    // The connector thickness applies to every connector type except SMF. The weld
                    // size in ID 20 applies only to IMF.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && !(LeftBeamConnectorType == MomentConnectorTypes.SMF);
                case 20:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamConnectorType == MomentConnectorTypes.IMF;
                case 21:
                    // LeftIsRBS needs seismic provisions, an SMF connector and a frame type other
                    // than OMF. The RBS dimensions in IDs 22 to 24 also need LeftIsRBS to be true.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.SMF && !(SeismicLoadResistingSystem == MomentFrameType.OMF);
                case 22:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.SMF && LeftIsRBS && !(SeismicLoadResistingSystem == MomentFrameType.OMF);
                case 23:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.SMF && LeftIsRBS && !(SeismicLoadResistingSystem == MomentFrameType.OMF);
                case 24:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.SMF && LeftIsRBS && !(SeismicLoadResistingSystem == MomentFrameType.OMF);
                case 25:
                    // The hinge location applies in the seismic cases where the RBS dimensions do
                    // not: a non-SMF connector, or SMF with no RBS or with OMF. Example with the
                    // defaults, an opposite beam and seismic on: SMF, LeftIsRBS true and OMF make
                    // 22 to 24 inactive and 25 active. Changing the frame type from OMF reverses
                    // that.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && (LeftBeamConnectorType != MomentConnectorTypes.SMF || LeftBeamConnectorType == MomentConnectorTypes.SMF && (!LeftIsRBS || SeismicLoadResistingSystem == MomentFrameType.OMF));
                case 26:
                    // The span (26) applies in every seismic case with an opposite beam. The
                    // gravity shear (27) also needs a frame type other than OMF.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions;
                case 27:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && !(SeismicLoadResistingSystem == MomentFrameType.OMF);
                case 33:
                    // The angle section (33) and the short-side flag (35) apply to angles, and the
                    // tee section (34) applies to tees.
                    return PRAngle == PRConnectorType.Angle;
                case 34:
                    return PRAngle == PRConnectorType.Tee;
                case 35:
                    return PRAngle == PRConnectorType.Angle;
                case 37:
                    // Cbeam is active only for a welded tee, although AssingData always sends it
                    // to the joint as TeeLength.
                    return PRAngle == PRConnectorType.Tee && TopLBoltsbeamBolted == ConnectionTypes.Welded;
                case 38:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 39:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 40:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 41:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 42:
                    // The second horizontal beam bolt spacing applies only with 4 columns, and the
                    // vertical spacing (43) only with more than one row. With the defaults of 1
                    // row and 2 columns, both are inactive.
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted && TopLBoltsbeamNcol == 4;
                case 43:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted && TopLBoltsbeamNrow > 1;
                case 44:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 45:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 46:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 47:
                    // The slot direction items (47, 49, 61 and 63) apply only when their own hole
                    // type is a short or long slot. A Standard hole leaves them inactive.
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted && (TopLBoltsbeamBoltHT == HoleTypes.ShortSlot || TopLBoltsbeamBoltHT == HoleTypes.LongSlot);
                case 48:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted;
                case 49:
                    return TopLBoltsbeamBolted == ConnectionTypes.Bolted && (PRBeamPlateBoltsBoltHT == HoleTypes.ShortSlot || PRBeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 50:
                    // The weld items 50 to 53 replace the beam bolts when the beam side is welded.
                    // The arrangement (52) and the weld setback (53) are further limited to angle
                    // connections, and the setback also needs the square-corner arrangement.
                    return TopLBoltsbeamBolted == ConnectionTypes.Welded;
                case 51:
                    return TopLBoltsbeamBolted == ConnectionTypes.Welded;
                case 52:
                    return TopLBoltsbeamBolted == ConnectionTypes.Welded && !(PRAngle == PRConnectorType.Tee);
                case 53:
                    return TopLBoltsbeamBolted == ConnectionTypes.Welded && Arrange == FilletArrangeType.FlangesFlangesSquareCorners && !(PRAngle == PRConnectorType.Tee);
                case 57:
                    // The support-side bolt items have no case except ID 57, which needs 4
                    // columns, and the slot directions. IDs 54 to 56, 58 to 60 and 62 are decided
                    // by base.IsActive.
                    return TopLPlateBoltsNcol == 4;
                case 61:
                    return TopLPlateBoltsBoltHT == HoleTypes.ShortSlot || TopLPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 63:
                    return ColumnPlateBoltsBoltHT == HoleTypes.ShortSlot || ColumnPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 64:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 65:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 66:
                    // IsSloped needs full-depth stiffeners and an opposite beam. The length Ls
                    // (67) applies only to stiffeners that are not full depth, so the two are
                    // never active together.
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                case 67:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                case 68:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 69:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 70:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 71:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 72:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 73:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
                case 74:
                    // The stiffener weld and its size apply only when the weld draw type is
                    // ByClicking.
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.ByClicking;
                case 75:
                    return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.ByClicking;
                case 76:
                    // The web panel-zone items start here. Doubler location and flush (77, 78)
                    // apply to Doubler. Width and corner clips (79, 81, 82) apply to Diagonal.
                    // Thickness, material and weld type (80, 83, 84) apply to any type except
                    // None.
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 77:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 78:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 79:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 80:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(WebPanelZoneStiffenersType == WebStiffenerType.None);
                case 81:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 82:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 83:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(WebPanelZoneStiffenersType == WebStiffenerType.None);
                case 84:
                    return MatchesShape(SupportSection, SectionShapes.I) && !(WebPanelZoneStiffenersType == WebStiffenerType.None);
                case 85:
                    // The web stiffener weld and its size also need the ByClicking weld draw type.
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.ByClicking;
                case 86:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.ByClicking;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Decides whether two connections hold the same input by comparing only the items active
        /// on this instance. Other's activity is not consulted, so an item inactive here is ignored
        /// even if the two differ. Names compare ordinally and case-insensitively, angles compare
        /// within MathEx.ZERO, and other values compare with ==. Loads are not compared. A
        /// non-PRBCF Other or any mismatch returns false, the default of bool.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is PRBCF))
                return default;

            var TypedOther = (PRBCF)Other;
            // ID 2 is left to base.IsActive, so whether DesignCode takes part in the comparison
            // depends on the base class.
            if (IsActive(2) && !(TypedOther.DesignCode == DesignCode))
                return default;

            if (IsActive(3) && !(TypedOther.FrameStability == FrameStability))
                return default;

            if (IsActive(4) && !(TypedOther.IsCorrosionExposed == IsCorrosionExposed))
                return default;

            if (IsActive(5) && !(TypedOther.SeismicProvisions == SeismicProvisions))
                return default;

            if (IsActive(6) && !(TypedOther.SeismicLoadResistingSystem == SeismicLoadResistingSystem))
                return default;

            if (IsActive(7) && !(TypedOther.HoleDef == HoleDef))
                return default;

            if (IsActive(8) && !(TypedOther.ShearedEdges == ShearedEdges))
                return default;

            if (IsActive(9) && !(TypedOther.HasOppositeConnection == HasOppositeConnection))
                return default;

            if (IsActive(10) && !(TypedOther.CenteredBeamMembers == CenteredBeamMembers))
                return default;

            // Example: "ABC" and "abc" match here because the comparison is OrdinalIgnoreCase. The
            // call is made on TypedOther's string.
            if (IsActive(11) && !TypedOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(12) && !TypedOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(13) && !(TypedOther.Setback == Setback))
                return default;

            if (IsActive(14) && !TypedOther.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(15) && !TypedOther.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return default;

            // Angles are doubles, so they match when their difference is at most MathEx.ZERO
            // rather than only when exactly equal.
            if (IsActive(16) && !(Math.Abs(TypedOther.LeftBeamSkewAngle - LeftBeamSkewAngle) <= MathEx.ZERO))
                return default;

            if (IsActive(17) && !(Math.Abs(TypedOther.LeftBeamSlopeAngle - LeftBeamSlopeAngle) <= MathEx.ZERO))
                return default;

            if (IsActive(18) && !(TypedOther.LeftBeamConnectorType == LeftBeamConnectorType))
                return default;

            // Quantity values are compared with the == operator that Quantity defines.
            if (IsActive(19) && !(TypedOther.LeftConnectorThickness == LeftConnectorThickness))
                return default;

            if (IsActive(20) && !(TypedOther.LeftConnectorWeldD == LeftConnectorWeldD))
                return default;

            if (IsActive(21) && !(TypedOther.LeftIsRBS == LeftIsRBS))
                return default;

            if (IsActive(22) && !(TypedOther.LeftRBSa == LeftRBSa))
                return default;

            if (IsActive(23) && !(TypedOther.LeftRBSb == LeftRBSb))
                return default;

            if (IsActive(24) && !(TypedOther.LeftRBSc == LeftRBSc))
                return default;

            if (IsActive(25) && !(TypedOther.LeftHingeLocationDistance == LeftHingeLocationDistance))
                return default;

            if (IsActive(26) && !(TypedOther.LeftLengthBetweenSupports == LeftLengthBetweenSupports))
                return default;

            if (IsActive(27) && !(TypedOther.LeftGravityPlasticHingeShear == LeftGravityPlasticHingeShear))
                return default;

            if (IsActive(28) && !TypedOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(29) && !TypedOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(30) && !(TypedOther.ColumnEnd == ColumnEnd))
                return default;

            if (IsActive(31) && !(TypedOther.PRAngle == PRAngle))
                return default;

            if (IsActive(32))
            {
                if (!TypedOther.TopLPlateMaterial.Equals(TopLPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return default;
            }

            if (IsActive(33) && !TypedOther.TopLAngle.Equals(TopLAngle, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(34) && !TypedOther.Tee.Equals(Tee, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(35) && !(TypedOther.TopLShortSideOnBeam == TopLShortSideOnBeam))
                return default;

            if (IsActive(36) && !(TypedOther.TopLBoltsbeamBolted == TopLBoltsbeamBolted))
                return default;

            // Cbeam is compared only for a welded tee, the same condition under which IsActive
            // reports it.
            if (IsActive(37) && !(TypedOther.Cbeam == Cbeam))
                return default;

            if (IsActive(38) && !TypedOther.TopLBoltsbeamBolt.Equals(TopLBoltsbeamBolt, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(39) && !(TypedOther.TopLBoltsbeamNrow == TopLBoltsbeamNrow))
                return default;

            if (IsActive(40) && !(TypedOther.TopLBoltsbeamNcol == TopLBoltsbeamNcol))
                return default;

            if (IsActive(41) && !(TypedOther.TopLBoltsbeamSpah == TopLBoltsbeamSpah))
                return default;

            if (IsActive(42) && !(TypedOther.TopBspah2 == TopBspah2))
                return default;

            if (IsActive(43) && !(TypedOther.TopLBoltsbeamSpav == TopLBoltsbeamSpav))
                return default;

            if (IsActive(44) && !(TypedOther.BeamPlateLev == BeamPlateLev))
                return default;

            if (IsActive(45) && !(TypedOther.BeamPlateLeh == BeamPlateLeh))
                return default;

            if (IsActive(46) && !(TypedOther.TopLBoltsbeamBoltHT == TopLBoltsbeamBoltHT))
                return default;

            if (IsActive(47) && !(TypedOther.TopLBoltsbeamBoltVertSlot == TopLBoltsbeamBoltVertSlot))
                return default;

            if (IsActive(48) && !(TypedOther.PRBeamPlateBoltsBoltHT == PRBeamPlateBoltsBoltHT))
                return default;

            if (IsActive(49) && !(TypedOther.PRBeamPlateBoltsBoltVertSlot == PRBeamPlateBoltsBoltVertSlot))
                return default;

            if (IsActive(50) && !TypedOther.Weldbeam.Equals(Weldbeam, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(51) && !(TypedOther.WeldbeamD == WeldbeamD))
                return default;

            if (IsActive(52) && !(TypedOther.Arrange == Arrange))
                return default;

            if (IsActive(53) && !(TypedOther.WeldSetBack == WeldSetBack))
                return default;

            if (IsActive(54) && !TypedOther.TopLPlateBoltsBolt.Equals(TopLPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(55) && !(TypedOther.TopLPlateBoltsNcol == TopLPlateBoltsNcol))
                return default;

            if (IsActive(56) && !(TypedOther.TopLPlateBoltsSpah == TopLPlateBoltsSpah))
                return default;

            if (IsActive(57) && !(TypedOther.TopSspahVe2 == TopSspahVe2))
                return default;

            if (IsActive(58) && !(TypedOther.TopLPlateLev == TopLPlateLev))
                return default;

            if (IsActive(59) && !(TypedOther.TopLPlateLeh == TopLPlateLeh))
                return default;

            if (IsActive(60) && !(TypedOther.TopLPlateBoltsBoltHT == TopLPlateBoltsBoltHT))
                return default;

            if (IsActive(61) && !(TypedOther.TopLPlateBoltsBoltVertSlot == TopLPlateBoltsBoltVertSlot))
                return default;

            if (IsActive(62) && !(TypedOther.ColumnPlateBoltsBoltHT == ColumnPlateBoltsBoltHT))
                return default;

            if (IsActive(63) && !(TypedOther.ColumnPlateBoltsBoltVertSlot == ColumnPlateBoltsBoltVertSlot))
                return default;

            if (IsActive(64) && !(TypedOther.TransverseStiffenersLocation == TransverseStiffenersLocation))
                return default;

            if (IsActive(65) && !(TypedOther.IsFullDepth == IsFullDepth))
                return default;

            if (IsActive(66) && !(TypedOther.IsSloped == IsSloped))
                return default;

            if (IsActive(67) && !(TypedOther.Ls == Ls))
                return default;

            if (IsActive(68) && !(TypedOther.Bs == Bs))
                return default;

            if (IsActive(69) && !(TypedOther.CcLength == CcLength))
                return default;

            if (IsActive(70) && !(TypedOther.CcWidth == CcWidth))
                return default;

            if (IsActive(71) && !(TypedOther.Ts == Ts))
                return default;

            if (IsActive(72) && !TypedOther.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(73) && !(TypedOther.StiffenerWeldType == StiffenerWeldType))
                return default;

            if (IsActive(74) && !TypedOther.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(75) && !(TypedOther.StiffenersWeldD == StiffenersWeldD))
                return default;

            if (IsActive(76) && !(TypedOther.WebPanelZoneStiffenersType == WebPanelZoneStiffenersType))
                return default;

            if (IsActive(77) && !(TypedOther.DoublerLocation == DoublerLocation))
                return default;

            if (IsActive(78) && !(TypedOther.DoublersFlush == DoublersFlush))
                return default;

            if (IsActive(79) && !(TypedOther.WebStiffenerWidth == WebStiffenerWidth))
                return default;

            if (IsActive(80) && !(TypedOther.WebStiffenerTp == WebStiffenerTp))
                return default;

            if (IsActive(81) && !(TypedOther.WebStiffenerCcLength == WebStiffenerCcLength))
                return default;

            if (IsActive(82) && !(TypedOther.WebStiffenerCcWidth == WebStiffenerCcWidth))
                return default;

            if (IsActive(83) && !TypedOther.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(84) && !(TypedOther.WebStiffenerWeldType == WebStiffenerWeldType))
                return default;

            if (IsActive(85) && !TypedOther.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
                return default;

            if (IsActive(86) && !(TypedOther.WebStiffenerWeldD == WebStiffenerWeldD))
                return default;

            // Reached only when every active item matched.
            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var LObj = (PRConnectorJoint)Joint;
            var LPanelZone = LObj.GetStiffenerConnector();
            var DesignParams = DesignParameters as DesignParametersAISC;

            LObj.BeamConnectionType = TopLBoltsbeamBolted;
            // The support side is always sent as bolted with one bolt row, and the position as
            // beam-to-column-flange, regardless of the inputs.
            LObj.SupportConnectionType = ConnectionTypes.Bolted;
            LObj.ShortSideonBeam = TopLShortSideOnBeam;
            LObj.SupportSection = mDatabase.Sections[SupportSection];
            LObj.BeamSection = mDatabase.Sections[BeamSection];
            LObj.PRConnectorSectionAngle = mDatabase.Sections[TopLAngle];
            LObj.PRConnectorSectionTee = mDatabase.Sections[Tee];
            LObj.IsAngle = PRAngle;
            LObj.SupportPositionType = JointType.BeamToColumnFlange;
            LObj.PRConnectorSupportNrow = 1;
            LObj.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // HasOppositeConnection goes both to the design parameters and to the joint as
            // HasOppositeBeam. Other flags are split the same way.
            if (DesignParams != null)
                DesignParams.HasOppositeConnection = HasOppositeConnection;

            LObj.HasOppositeBeam = HasOppositeConnection;
            LPanelZone.CenteredMembers = CenteredBeamMembers;
            LObj.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (DesignParams != null)
                DesignParams.IsColumnEnd = ColumnEnd;

            LObj.IsColumnEnd = ColumnEnd;
            // This runs after HasOppositeBeam and IsColumnEnd are set, and passes the same two
            // flags to the stiffener connector.
            LPanelZone.AddAdditionalJointInfo(HasOppositeConnection, ColumnEnd);

            LObj.Setback = Setback.ToDouble();
            if (DesignParams != null)
                DesignParams.HoleDeformation = HoleDef;
            if (DesignParams != null)
                DesignParams.ShearedEdges = ShearedEdges;
            if (DesignParams != null)
                DesignParams.FrameStability = FrameStability;
            if (DesignParams != null)
                DesignParams.IsCorrosionExposed = IsCorrosionExposed;
            LObj.PRConnectorMaterial = mDatabase.Materials[TopLPlateMaterial];
            // Cbeam is sent as TeeLength even when PRAngle is Angle.
            LObj.TeeLength = Cbeam.ToDouble();
            // Support-side pattern: the TopLPlate* and TopSspahVe2 properties feed the
            // PRConnectorSupport* members, and the Column* hole settings feed SupportHoleType and
            // SupportVertSlot.
            LObj.PRConnectorSupportNcol = TopLPlateBoltsNcol;
            LObj.PRConnectorSupportSpaH = TopLPlateBoltsSpah.ToDouble();
            LObj.PRConnectorSupportSpaH2 = TopSspahVe2.ToDouble();
            LObj.PRConnectorSupportLeV = TopLPlateLev.ToDouble();
            LObj.PRConnectorSupportLeH = TopLPlateLeh.ToDouble();
            LObj.BoltsSupport = mDatabase.Bolts[TopLPlateBoltsBolt];
            LObj.PRConnectorSupportHoleType = TopLPlateBoltsBoltHT;
            LObj.PRConnectorSupportVertSlot = TopLPlateBoltsBoltVertSlot;
            LObj.SupportHoleType = ColumnPlateBoltsBoltHT;
            LObj.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            // Beam-side pattern: the TopLBoltsbeam* and TopBspah2 properties feed the
            // PRConnectorBeam* members, and the PRBeamPlate* hole settings feed BeamHoleType and
            // BeamVertSlot.
            LObj.PRConnectorBeamNrow = TopLBoltsbeamNrow;
            LObj.PRConnectorBeamNcol = TopLBoltsbeamNcol;
            LObj.PRConnectorBeamSpaH = TopLBoltsbeamSpah.ToDouble();
            LObj.PRConnectorBeamSpaH2 = TopBspah2.ToDouble();
            LObj.PRConnectorBeamSpaV = TopLBoltsbeamSpav.ToDouble();
            LObj.PRConnectorBeamLeV = BeamPlateLev.ToDouble();
            LObj.PRConnectorBeamLeH = BeamPlateLeh.ToDouble();
            LObj.BoltsBeam = mDatabase.Bolts[TopLBoltsbeamBolt];
            LObj.PRConnectorBeamHoleType = TopLBoltsbeamBoltHT;
            LObj.PRConnectorBeamVertSlot = TopLBoltsbeamBoltVertSlot;
            LObj.BeamHoleType = PRBeamPlateBoltsBoltHT;
            LObj.BeamVertSlot = PRBeamPlateBoltsBoltVertSlot;
            LObj.WeldBeam = mDatabase.Welds[Weldbeam];
            // WeldbeamD is passed as the raw integer. The three other weld D values go through
            // WeldTools.WeldDToWeldSize.
            LObj.WeldBeamD = WeldbeamD;
            LObj.WeldsBeamArrange = Arrange;
            LObj.WeldSetback = WeldSetBack.ToDouble();
            if (DesignParams != null)
                DesignParams.SeismicProvisions = SeismicProvisions;
            if (DesignParams != null)
                DesignParams.FramingSystem = SeismicLoadResistingSystem;
            // The opposite beam's section, material, angles, connector and RBS go to the stiffener
            // connector. Its hinge distance, span and gravity shear go to the design parameters as
            // Opposite* values.
            LPanelZone.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            LPanelZone.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];

            LPanelZone.LeftBeamSkewAngle = LeftBeamSkewAngle;
            LPanelZone.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            LPanelZone.LeftBeamConnectorType = LeftBeamConnectorType;
            LPanelZone.LeftBeamConnectorThickness = LeftConnectorThickness.ToDouble();
            // The integer D is converted to a weld size here. AcquireData applies WeldSizeToWeldD
            // to turn the size back into D.
            LPanelZone.LeftBeamConnectorWeldSize = WeldTools.WeldDToWeldSize(LeftConnectorWeldD);
            LPanelZone.LeftDogBone.Enabled = LeftIsRBS;
            LPanelZone.LeftDogBone.RBSa = LeftRBSa.ToDouble();
            LPanelZone.LeftDogBone.RBSb = LeftRBSb.ToDouble();
            LPanelZone.LeftDogBone.RBSc = LeftRBSc.ToDouble();
            if (DesignParams != null)
                DesignParams.OppositeHingeLocationDistance = LeftHingeLocationDistance.ToDouble();
            if (DesignParams != null)
                DesignParams.OppositeLengthBetweenSupports = LeftLengthBetweenSupports.ToDouble();
            if (DesignParams != null)
                DesignParams.OppositeGravityPlasticHingeShear = LeftGravityPlasticHingeShear.ToDouble();
            if (DesignParams != null)
                DesignParams.DesignCode = DesignCode;
            // The stiffener location and web stiffener type are set on the joint. The transverse
            // stiffener and doubler details go to the stiffener connector, and the web stiffener
            // dimensions, material and weld go to the joint.
            LObj.TransverseStiffenersLocation = TransverseStiffenersLocation;
            LPanelZone.IsTransverseStiffenersFullDepth = IsFullDepth;
            LPanelZone.IsTransverseStiffenersSloped = IsSloped;
            LPanelZone.TransverseStiffenersLength = Ls.ToDouble();
            LPanelZone.TransverseStiffenersWidth = Bs.ToDouble();
            LPanelZone.TransverseStiffenersCornerClipLength = CcLength.ToDouble();
            LPanelZone.TransverseStiffenersCornerClipWidth = CcWidth.ToDouble();
            LPanelZone.TransverseStiffenersTp = Ts.ToDouble();
            LPanelZone.TransverseStiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            LPanelZone.StiffenerWeldType = StiffenerWeldType;
            LPanelZone.TransverseStiffenersWeld = mDatabase.Welds[StiffenersWeld];
            LPanelZone.TransverseStiffenersWeldSize = WeldTools.WeldDToWeldSize(StiffenersWeldD);
            LObj.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            LPanelZone.DoublerLocation = DoublerLocation;
            LPanelZone.DoublersFlush = DoublersFlush;

            LObj.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            LObj.WebStiffenerTp = WebStiffenerTp.ToDouble();
            LObj.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            LObj.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();

            LObj.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            LObj.WebStiffenerWeldType = WebStiffenerWeldType;
            LObj.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            LObj.WebStiffenerWeldSize = WeldTools.WeldDToWeldSize(WebStiffenerWeldD);

            // Called once every field above has been assigned, so the joint updates from the full
            // set of values.
            LObj.UpdateData();
        }

        /// <summary>
        /// Reads values back from a design joint, but only for items active at the moment each one
        /// is checked. Inactive items keep their current values. A null section, material, bolt or
        /// weld on the joint leaves the stored name unchanged. Lengths are rebuilt from the joint's
        /// doubles with Quantity.FromSample, using the current property as the sample. IDs 2 to 9,
        /// 25 to 27 and 30 are not read here.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var LObj = (PRConnectorJoint)Joint;
            var LPanelZone = LObj.GetStiffenerConnector();
            if (IsActive(10))
                CenteredBeamMembers = LPanelZone.CenteredMembers;
            if (IsActive(11) && LObj.BeamSection != null)
                BeamSection = LObj.BeamSection.Name;
            if (IsActive(12) && LObj.BeamMaterial != null)
                BeamPlateMaterial = LObj.BeamMaterial.Name;
            // This is the pattern for every length below: the joint's double, paired with the
            // current Quantity as the sample, becomes the new property value.
            if (IsActive(13))
                Setback = Bentley.Structural.Units.Quantity.FromSample(LObj.Setback, Setback);
            if (IsActive(14) && LPanelZone.LeftBeamSection != null)
                LeftBeamSection = LPanelZone.LeftBeamSection.Name;
            if (IsActive(15) && LPanelZone.LeftBeamMaterial != null)
                LeftBeamMaterial = LPanelZone.LeftBeamMaterial.Name;
            if (IsActive(16))
                LeftBeamSkewAngle = LPanelZone.LeftBeamSkewAngle;
            if (IsActive(17))
                LeftBeamSlopeAngle = LObj.LeftBeamSlopeAngle;
            if (IsActive(18))
                LeftBeamConnectorType = LPanelZone.LeftBeamConnectorType;
            if (IsActive(19))
                LeftConnectorThickness = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.LeftBeamConnectorThickness, LeftConnectorThickness);
            // WeldSizeToWeldD reverses the WeldDToWeldSize call in AssingData. For the left
            // connector and web stiffener welds, the integer D is therefore restored from the
            // joint's size.
            if (IsActive(20))
                LeftConnectorWeldD = WeldTools.WeldSizeToWeldD(LPanelZone.LeftBeamConnectorWeldSize);
            if (IsActive(21))
                LeftIsRBS = LPanelZone.LeftDogBone.Enabled;
            if (IsActive(22))
                LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.LeftDogBone.RBSa, LeftRBSa);
            if (IsActive(23))
                LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.LeftDogBone.RBSb, LeftRBSb);
            if (IsActive(24))
                LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.LeftDogBone.RBSc, LeftRBSc);
            if (IsActive(28) && LObj.SupportSection != null)
                SupportSection = LObj.SupportSection.Name;
            if (IsActive(29) && LObj.SupportMaterial != null)
                SupportPlateMaterial = LObj.SupportMaterial.Name;
            // Order matters here, because IsActive reads the properties this method is updating.
            // PRAngle (31) is read before the angle and tee items, and the bolted/welded choice
            // (36) before the bolt and weld items, so the later checks use the joint's choices.
            if (IsActive(31))
                PRAngle = LObj.IsAngle;
            if (IsActive(32) && LObj.PRConnectorMaterial != null)
                TopLPlateMaterial = LObj.PRConnectorMaterial.Name;
            if (IsActive(33) && LObj.PRConnectorSectionAngle != null)
                TopLAngle = LObj.PRConnectorSectionAngle.Name;
            if (IsActive(34) && LObj.PRConnectorSectionTee != null)
                Tee = LObj.PRConnectorSectionTee.Name;
            if (IsActive(35))
                TopLShortSideOnBeam = LObj.ShortSideonBeam;
            if (IsActive(36))
                TopLBoltsbeamBolted = LObj.BeamConnectionType;
            if (IsActive(37))
                Cbeam = Bentley.Structural.Units.Quantity.FromSample(LObj.TeeLength, Cbeam);
            if (IsActive(38) && LObj.BoltsBeam != null)
                TopLBoltsbeamBolt = LObj.BoltsBeam.Name;
            if (IsActive(39))
                TopLBoltsbeamNrow = LObj.PRConnectorBeamNrow;
            // Ncol is read before ID 42. A joint with 4 beam columns therefore makes TopBspah2
            // active and read in the same pass, and Nrow above does the same for the vertical
            // spacing.
            if (IsActive(40))
                TopLBoltsbeamNcol = LObj.PRConnectorBeamNcol;
            if (IsActive(41))
                TopLBoltsbeamSpah = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorBeamSpaH, TopLBoltsbeamSpah);
            if (IsActive(42))
                TopBspah2 = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorBeamSpaH2, TopBspah2);
            if (IsActive(43))
                TopLBoltsbeamSpav = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorBeamSpaV, TopLBoltsbeamSpav);
            if (IsActive(44))
                BeamPlateLev = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorBeamLeV, BeamPlateLev);
            if (IsActive(45))
                BeamPlateLeh = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorBeamLeH, BeamPlateLeh);
            if (IsActive(46))
                TopLBoltsbeamBoltHT = LObj.PRConnectorBeamHoleType;
            if (IsActive(47))
                TopLBoltsbeamBoltVertSlot = LObj.PRConnectorBeamVertSlot;
            if (IsActive(48))
                PRBeamPlateBoltsBoltHT = LObj.BeamHoleType;
            if (IsActive(49))
                PRBeamPlateBoltsBoltVertSlot = LObj.BeamVertSlot;
            if (IsActive(50) && LObj.WeldBeam != null)
                Weldbeam = LObj.WeldBeam.Name;
            if (IsActive(51))
                WeldbeamD = LObj.WeldBeamD;
            if (IsActive(52))
                Arrange = LObj.WeldsBeamArrange;
            if (IsActive(53))
                WeldSetBack = Bentley.Structural.Units.Quantity.FromSample(LObj.WeldSetback, WeldSetBack);
            if (IsActive(54) && LObj.BoltsSupport != null)
                TopLPlateBoltsBolt = LObj.BoltsSupport.Name;
            if (IsActive(55))
                TopLPlateBoltsNcol = LObj.PRConnectorSupportNcol;
            if (IsActive(56))
                TopLPlateBoltsSpah = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorSupportSpaH, TopLPlateBoltsSpah);
            if (IsActive(57))
                TopSspahVe2 = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorSupportSpaH2, TopSspahVe2);
            if (IsActive(58))
                TopLPlateLev = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorSupportLeV, TopLPlateLev);
            if (IsActive(59))
                TopLPlateLeh = Bentley.Structural.Units.Quantity.FromSample(LObj.PRConnectorSupportLeH, TopLPlateLeh);
            if (IsActive(60))
                TopLPlateBoltsBoltHT = LObj.PRConnectorSupportHoleType;
            if (IsActive(61))
                TopLPlateBoltsBoltVertSlot = LObj.PRConnectorSupportVertSlot;
            if (IsActive(62))
                ColumnPlateBoltsBoltHT = LObj.SupportHoleType;
            if (IsActive(63))
                ColumnPlateBoltsBoltVertSlot = LObj.SupportVertSlot;
            // The location and the web type are read before items 65 to 86. Their new values
            // decide which of those dependent items are read.
            if (IsActive(64))
                TransverseStiffenersLocation = LObj.TransverseStiffenersLocation;
            if (IsActive(65))
                IsFullDepth = LPanelZone.IsTransverseStiffenersFullDepth;
            if (IsActive(66))
                IsSloped = LPanelZone.IsTransverseStiffenersSloped;
            if (IsActive(67))
                Ls = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.TransverseStiffenersLength, Ls);
            if (IsActive(68))
                Bs = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.TransverseStiffenersWidth, Bs);
            if (IsActive(69))
                CcLength = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.TransverseStiffenersCornerClipLength, CcLength);
            if (IsActive(70))
                CcWidth = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.TransverseStiffenersCornerClipWidth, CcWidth);
            if (IsActive(71))
                Ts = Bentley.Structural.Units.Quantity.FromSample(LPanelZone.TransverseStiffenersTp, Ts);
            if (IsActive(72) && LPanelZone.TransverseStiffenersMaterial != null)
                StiffenersMaterial = LPanelZone.TransverseStiffenersMaterial.Name;
            if (IsActive(73))
                StiffenerWeldType = LPanelZone.StiffenerWeldType;
            if (IsActive(74) && LPanelZone.TransverseStiffenersWeld != null)
                StiffenersWeld = LPanelZone.TransverseStiffenersWeld.Name;
            if (IsActive(75))
                StiffenersWeldD = LPanelZone.TransverseStiffenersWeldD;
            if (IsActive(76))
                WebPanelZoneStiffenersType = LObj.WebPanelZoneStiffenersType;
            if (IsActive(77))
                DoublerLocation = LPanelZone.DoublerLocation;
            if (IsActive(78))
                DoublersFlush = LPanelZone.DoublersFlush;
            if (IsActive(79))
                WebStiffenerWidth = Bentley.Structural.Units.Quantity.FromSample(LObj.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(80))
                WebStiffenerTp = Bentley.Structural.Units.Quantity.FromSample(LObj.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(81))
                WebStiffenerCcLength = Bentley.Structural.Units.Quantity.FromSample(LObj.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(82))
                WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.FromSample(LObj.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(83) && LObj.WebStiffenerMaterial != null)
                WebStiffenerMaterial = LObj.WebStiffenerMaterial.Name;
            if (IsActive(84))
                WebStiffenerWeldType = LObj.WebStiffenerWeldType;
            if (IsActive(85) && LObj.WebStiffenerWeld != null)
                WebStiffenerWeld = LObj.WebStiffenerWeld.Name;
            if (IsActive(86))
                WebStiffenerWeldD = WeldTools.WeldSizeToWeldD(LObj.WebStiffenerWeldSize);
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which also runs base.ResetToDefaults. Loads
        /// survives the reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }


        /// <summary>
        /// Writes base data first, then Loads under the key "Loads", then each property under its
        /// own name through nameof. Renaming a property changes its stored key, and Load will then
        /// not find data saved under the old name. Enums are written as int, and Quantities through
        /// QuantityRepositoryTools.Write.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write(nameof(DesignCode), (int)DesignCode);
            Data.Write(nameof(FrameStability), FrameStability);
            Data.Write(nameof(IsCorrosionExposed), IsCorrosionExposed);
            Data.Write(nameof(SeismicProvisions), SeismicProvisions);
            Data.Write(nameof(SeismicLoadResistingSystem), (int)SeismicLoadResistingSystem);
            Data.Write(nameof(HoleDef), HoleDef);
            Data.Write(nameof(ShearedEdges), ShearedEdges);
            Data.Write(nameof(HasOppositeConnection), HasOppositeConnection);
            Data.Write(nameof(CenteredBeamMembers), CenteredBeamMembers);
            Data.Write(nameof(BeamSection), BeamSection);
            Data.Write(nameof(BeamPlateMaterial), BeamPlateMaterial);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
            // them back with the matching Read.
            General.Core.QuantityRepositoryTools.Write(Data, nameof(Setback), Setback);
            Data.Write(nameof(LeftBeamSection), LeftBeamSection);
            Data.Write(nameof(LeftBeamMaterial), LeftBeamMaterial);
            Data.Write(nameof(LeftBeamSkewAngle), LeftBeamSkewAngle);
            Data.Write(nameof(LeftBeamSlopeAngle), LeftBeamSlopeAngle);
            Data.Write(nameof(LeftBeamConnectorType), (int)LeftBeamConnectorType);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftConnectorThickness), LeftConnectorThickness);
            Data.Write(nameof(LeftConnectorWeldD), LeftConnectorWeldD);
            Data.Write(nameof(LeftIsRBS), LeftIsRBS);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftRBSa), LeftRBSa);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftRBSb), LeftRBSb);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftRBSc), LeftRBSc);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftHingeLocationDistance), LeftHingeLocationDistance);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftLengthBetweenSupports), LeftLengthBetweenSupports);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(LeftGravityPlasticHingeShear), LeftGravityPlasticHingeShear);
            Data.Write(nameof(SupportSection), SupportSection);
            Data.Write(nameof(SupportPlateMaterial), SupportPlateMaterial);
            Data.Write(nameof(ColumnEnd), ColumnEnd);
            Data.Write(nameof(PRAngle), (int)PRAngle);
            Data.Write(nameof(TopLPlateMaterial), TopLPlateMaterial);
            Data.Write(nameof(TopLAngle), TopLAngle);
            Data.Write(nameof(Tee), Tee);
            Data.Write(nameof(TopLShortSideOnBeam), TopLShortSideOnBeam);
            Data.Write(nameof(TopLBoltsbeamBolted), (int)TopLBoltsbeamBolted);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(Cbeam), Cbeam);
            Data.Write(nameof(TopLBoltsbeamBolt), TopLBoltsbeamBolt);
            Data.Write(nameof(TopLBoltsbeamNrow), TopLBoltsbeamNrow);
            Data.Write(nameof(TopLBoltsbeamNcol), TopLBoltsbeamNcol);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopLBoltsbeamSpah), TopLBoltsbeamSpah);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopBspah2), TopBspah2);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopLBoltsbeamSpav), TopLBoltsbeamSpav);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(BeamPlateLev), BeamPlateLev);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(BeamPlateLeh), BeamPlateLeh);
            Data.Write(nameof(TopLBoltsbeamBoltHT), (int)TopLBoltsbeamBoltHT);
            Data.Write(nameof(TopLBoltsbeamBoltVertSlot), (int)TopLBoltsbeamBoltVertSlot);
            Data.Write(nameof(PRBeamPlateBoltsBoltHT), (int)PRBeamPlateBoltsBoltHT);
            Data.Write(nameof(PRBeamPlateBoltsBoltVertSlot), (int)PRBeamPlateBoltsBoltVertSlot);
            Data.Write(nameof(Weldbeam), Weldbeam);
            Data.Write(nameof(WeldbeamD), WeldbeamD);
            Data.Write(nameof(Arrange), (int)Arrange);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(WeldSetBack), WeldSetBack);
            Data.Write(nameof(TopLPlateBoltsBolt), TopLPlateBoltsBolt);
            Data.Write(nameof(TopLPlateBoltsNcol), TopLPlateBoltsNcol);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopLPlateBoltsSpah), TopLPlateBoltsSpah);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopSspahVe2), TopSspahVe2);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopLPlateLev), TopLPlateLev);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(TopLPlateLeh), TopLPlateLeh);
            Data.Write(nameof(TopLPlateBoltsBoltHT), (int)TopLPlateBoltsBoltHT);
            Data.Write(nameof(TopLPlateBoltsBoltVertSlot), (int)TopLPlateBoltsBoltVertSlot);
            Data.Write(nameof(ColumnPlateBoltsBoltHT), (int)ColumnPlateBoltsBoltHT);
            Data.Write(nameof(ColumnPlateBoltsBoltVertSlot), (int)ColumnPlateBoltsBoltVertSlot);
            Data.Write(nameof(TransverseStiffenersLocation), (int)TransverseStiffenersLocation);
            Data.Write(nameof(IsFullDepth), IsFullDepth);
            Data.Write(nameof(IsSloped), IsSloped);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(Ls), Ls);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(Bs), Bs);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(CcLength), CcLength);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(CcWidth), CcWidth);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(Ts), Ts);
            Data.Write(nameof(StiffenersMaterial), StiffenersMaterial);
            Data.Write(nameof(StiffenerWeldType), (int)StiffenerWeldType);
            Data.Write(nameof(StiffenersWeld), StiffenersWeld);
            Data.Write(nameof(StiffenersWeldD), StiffenersWeldD);
            Data.Write(nameof(WebPanelZoneStiffenersType), (int)WebPanelZoneStiffenersType);
            Data.Write(nameof(DoublerLocation), (int)DoublerLocation);
            Data.Write(nameof(DoublersFlush), DoublersFlush);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(WebStiffenerWidth), WebStiffenerWidth);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(WebStiffenerTp), WebStiffenerTp);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(WebStiffenerCcLength), WebStiffenerCcLength);
            General.Core.QuantityRepositoryTools.Write(Data, nameof(WebStiffenerCcWidth), WebStiffenerCcWidth);
            Data.Write(nameof(WebStiffenerMaterial), WebStiffenerMaterial);
            Data.Write(nameof(WebStiffenerWeldType), (int)WebStiffenerWeldType);
            Data.Write(nameof(WebStiffenerWeld), WebStiffenerWeld);
            Data.Write(nameof(WebStiffenerWeldD), WebStiffenerWeldD);
        }

        /// <summary>
        /// Reads the same keys that Save writes. Each Read gets the current value as its fallback,
        /// so a key absent from Data keeps the value set by the constructor's defaults. Enums are
        /// read as int and cast, so C# yields an enum value even when a stored number has no named
        /// member.
        /// </summary>
        public override void Load(IData Data)
        {
            // Base data and Loads are read first, in the same order Save wrote them.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read(nameof(DesignCode), (int)DesignCode);
            FrameStability = Data.Read(nameof(FrameStability), FrameStability);
            IsCorrosionExposed = Data.Read(nameof(IsCorrosionExposed), IsCorrosionExposed);
            SeismicProvisions = Data.Read(nameof(SeismicProvisions), SeismicProvisions);
            SeismicLoadResistingSystem = (MomentFrameType)Data.Read(nameof(SeismicLoadResistingSystem), (int)SeismicLoadResistingSystem);
            HoleDef = Data.Read(nameof(HoleDef), HoleDef);
            ShearedEdges = Data.Read(nameof(ShearedEdges), ShearedEdges);
            HasOppositeConnection = Data.Read(nameof(HasOppositeConnection), HasOppositeConnection);
            CenteredBeamMembers = Data.Read(nameof(CenteredBeamMembers), CenteredBeamMembers);
            BeamSection = Data.Read(nameof(BeamSection), BeamSection);
            BeamPlateMaterial = Data.Read(nameof(BeamPlateMaterial), BeamPlateMaterial);
            Setback = General.Core.QuantityRepositoryTools.Read(Data, nameof(Setback), Setback);
            LeftBeamSection = Data.Read(nameof(LeftBeamSection), LeftBeamSection);
            LeftBeamMaterial = Data.Read(nameof(LeftBeamMaterial), LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read(nameof(LeftBeamSkewAngle), LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read(nameof(LeftBeamSlopeAngle), LeftBeamSlopeAngle);
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read(nameof(LeftBeamConnectorType), (int)LeftBeamConnectorType);
            LeftConnectorThickness = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftConnectorThickness), LeftConnectorThickness);
            LeftConnectorWeldD = Data.Read(nameof(LeftConnectorWeldD), LeftConnectorWeldD);
            LeftIsRBS = Data.Read(nameof(LeftIsRBS), LeftIsRBS);
            LeftRBSa = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftRBSa), LeftRBSa);
            LeftRBSb = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftRBSb), LeftRBSb);
            LeftRBSc = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftRBSc), LeftRBSc);
            LeftHingeLocationDistance = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftHingeLocationDistance), LeftHingeLocationDistance);
            LeftLengthBetweenSupports = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftLengthBetweenSupports), LeftLengthBetweenSupports);
            LeftGravityPlasticHingeShear = General.Core.QuantityRepositoryTools.Read(Data, nameof(LeftGravityPlasticHingeShear), LeftGravityPlasticHingeShear);
            SupportSection = Data.Read(nameof(SupportSection), SupportSection);
            SupportPlateMaterial = Data.Read(nameof(SupportPlateMaterial), SupportPlateMaterial);
            ColumnEnd = Data.Read(nameof(ColumnEnd), ColumnEnd);
            PRAngle = (PRConnectorType)Data.Read(nameof(PRAngle), (int)PRAngle);
            TopLPlateMaterial = Data.Read(nameof(TopLPlateMaterial), TopLPlateMaterial);
            TopLAngle = Data.Read(nameof(TopLAngle), TopLAngle);
            Tee = Data.Read(nameof(Tee), Tee);
            TopLShortSideOnBeam = Data.Read(nameof(TopLShortSideOnBeam), TopLShortSideOnBeam);
            TopLBoltsbeamBolted = (ConnectionTypes)Data.Read(nameof(TopLBoltsbeamBolted), (int)TopLBoltsbeamBolted);
            Cbeam = General.Core.QuantityRepositoryTools.Read(Data, nameof(Cbeam), Cbeam);
            TopLBoltsbeamBolt = Data.Read(nameof(TopLBoltsbeamBolt), TopLBoltsbeamBolt);
            TopLBoltsbeamNrow = Data.Read(nameof(TopLBoltsbeamNrow), TopLBoltsbeamNrow);
            TopLBoltsbeamNcol = Data.Read(nameof(TopLBoltsbeamNcol), TopLBoltsbeamNcol);
            TopLBoltsbeamSpah = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopLBoltsbeamSpah), TopLBoltsbeamSpah);
            TopBspah2 = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopBspah2), TopBspah2);
            TopLBoltsbeamSpav = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopLBoltsbeamSpav), TopLBoltsbeamSpav);
            BeamPlateLev = General.Core.QuantityRepositoryTools.Read(Data, nameof(BeamPlateLev), BeamPlateLev);
            BeamPlateLeh = General.Core.QuantityRepositoryTools.Read(Data, nameof(BeamPlateLeh), BeamPlateLeh);
            TopLBoltsbeamBoltHT = (HoleTypes)Data.Read(nameof(TopLBoltsbeamBoltHT), (int)TopLBoltsbeamBoltHT);
            TopLBoltsbeamBoltVertSlot = (SlotDirection)Data.Read(nameof(TopLBoltsbeamBoltVertSlot), (int)TopLBoltsbeamBoltVertSlot);
            PRBeamPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(PRBeamPlateBoltsBoltHT), (int)PRBeamPlateBoltsBoltHT);
            PRBeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(PRBeamPlateBoltsBoltVertSlot), (int)PRBeamPlateBoltsBoltVertSlot);
            Weldbeam = Data.Read(nameof(Weldbeam), Weldbeam);
            WeldbeamD = Data.Read(nameof(WeldbeamD), WeldbeamD);
            Arrange = (FilletArrangeType)Data.Read(nameof(Arrange), (int)Arrange);
            WeldSetBack = General.Core.QuantityRepositoryTools.Read(Data, nameof(WeldSetBack), WeldSetBack);
            TopLPlateBoltsBolt = Data.Read(nameof(TopLPlateBoltsBolt), TopLPlateBoltsBolt);
            TopLPlateBoltsNcol = Data.Read(nameof(TopLPlateBoltsNcol), TopLPlateBoltsNcol);
            TopLPlateBoltsSpah = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopLPlateBoltsSpah), TopLPlateBoltsSpah);
            TopSspahVe2 = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopSspahVe2), TopSspahVe2);
            TopLPlateLev = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopLPlateLev), TopLPlateLev);
            TopLPlateLeh = General.Core.QuantityRepositoryTools.Read(Data, nameof(TopLPlateLeh), TopLPlateLeh);
            TopLPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(TopLPlateBoltsBoltHT), (int)TopLPlateBoltsBoltHT);
            TopLPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(TopLPlateBoltsBoltVertSlot), (int)TopLPlateBoltsBoltVertSlot);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(ColumnPlateBoltsBoltHT), (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(ColumnPlateBoltsBoltVertSlot), (int)ColumnPlateBoltsBoltVertSlot);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read(nameof(TransverseStiffenersLocation), (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read(nameof(IsFullDepth), IsFullDepth);
            IsSloped = Data.Read(nameof(IsSloped), IsSloped);
            Ls = General.Core.QuantityRepositoryTools.Read(Data, nameof(Ls), Ls);
            Bs = General.Core.QuantityRepositoryTools.Read(Data, nameof(Bs), Bs);
            CcLength = General.Core.QuantityRepositoryTools.Read(Data, nameof(CcLength), CcLength);
            CcWidth = General.Core.QuantityRepositoryTools.Read(Data, nameof(CcWidth), CcWidth);
            Ts = General.Core.QuantityRepositoryTools.Read(Data, nameof(Ts), Ts);
            StiffenersMaterial = Data.Read(nameof(StiffenersMaterial), StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read(nameof(StiffenerWeldType), (int)StiffenerWeldType);
            StiffenersWeld = Data.Read(nameof(StiffenersWeld), StiffenersWeld);
            StiffenersWeldD = Data.Read(nameof(StiffenersWeldD), StiffenersWeldD);
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read(nameof(WebPanelZoneStiffenersType), (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read(nameof(DoublerLocation), (int)DoublerLocation);
            DoublersFlush = Data.Read(nameof(DoublersFlush), DoublersFlush);
            WebStiffenerWidth = General.Core.QuantityRepositoryTools.Read(Data, nameof(WebStiffenerWidth), WebStiffenerWidth);
            WebStiffenerTp = General.Core.QuantityRepositoryTools.Read(Data, nameof(WebStiffenerTp), WebStiffenerTp);
            WebStiffenerCcLength = General.Core.QuantityRepositoryTools.Read(Data, nameof(WebStiffenerCcLength), WebStiffenerCcLength);
            WebStiffenerCcWidth = General.Core.QuantityRepositoryTools.Read(Data, nameof(WebStiffenerCcWidth), WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read(nameof(WebStiffenerMaterial), WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read(nameof(WebStiffenerWeldType), (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read(nameof(WebStiffenerWeld), WebStiffenerWeld);
            WebStiffenerWeldD = Data.Read(nameof(WebStiffenerWeldD), WebStiffenerWeldD);
        }

        /// <summary>
        /// Returns the value to show for an editable slot. Location must be 0 and VariableName must
        /// be one of the slot numbers below, otherwise ArgumentException is thrown. Slot numbers
        /// are not data IDs: slot 15 maps to BeamSection (ID 11) and slot 1 to TopLBoltsbeamSpav
        /// (ID 43). When the mapped item is inactive the case breaks and CreateAsInvalid is
        /// returned.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        {
                            if (IsActive(11))
                                return new EditionVariableData(11, BeamSection);

                            break;
                        }

                    case 16:
                        {
                            if (IsActive(12))
                                return new EditionVariableData(12, BeamPlateMaterial);

                            break;
                        }

                    case 14:
                        {
                            // Lengths are converted to the unit system and formatted with
                            // ToSmartString. Each length slot below follows this pattern.
                            if (IsActive(13))
                                return new EditionVariableData(13, General.Core.QuantityExtensions.ToSmartString(Setback.ToUnitSystem()));

                            break;
                        }

                    case 35:
                        {
                            if (IsActive(28))
                                return new EditionVariableData(28, SupportSection);

                            break;
                        }

                    case 36:
                        {
                            if (IsActive(29))
                                return new EditionVariableData(29, SupportPlateMaterial);

                            break;
                        }

                    case 54:
                        {
                            if (IsActive(32))
                                return new EditionVariableData(32, TopLPlateMaterial);

                            break;
                        }

                    case 57:
                        {
                            if (IsActive(33))
                                return new EditionVariableData(33, TopLAngle);

                            break;
                        }

                    case 58:
                        {
                            if (IsActive(34))
                                return new EditionVariableData(34, Tee);

                            break;
                        }

                    case 51:
                        {
                            if (IsActive(37))
                                return new EditionVariableData(37, General.Core.QuantityExtensions.ToSmartString(Cbeam.ToUnitSystem()));

                            break;
                        }

                    case 6:
                        {
                            // Names are returned as stored, with no lookup in mDatabase.
                            if (IsActive(38))
                                return new EditionVariableData(38, TopLBoltsbeamBolt);

                            break;
                        }

                    case 2:
                        {
                            if (IsActive(41))
                                return new EditionVariableData(41, General.Core.QuantityExtensions.ToSmartString(TopLBoltsbeamSpah.ToUnitSystem()));
                            break;
                        }

                    case 3:
                        {
                            if (IsActive(42))
                                return new EditionVariableData(42, General.Core.QuantityExtensions.ToSmartString(TopBspah2.ToUnitSystem()));

                            break;
                        }

                    case 1:
                        {
                            if (IsActive(43))
                                return new EditionVariableData(43, General.Core.QuantityExtensions.ToSmartString(TopLBoltsbeamSpav.ToUnitSystem()));

                            break;
                        }

                    case 4:
                        {
                            if (IsActive(44))
                                return new EditionVariableData(44, General.Core.QuantityExtensions.ToSmartString(BeamPlateLev.ToUnitSystem()));

                            break;
                        }

                    case 5:
                        {
                            if (IsActive(45))
                                return new EditionVariableData(45, General.Core.QuantityExtensions.ToSmartString(BeamPlateLeh.ToUnitSystem()));

                            break;
                        }

                    case 9:
                        {
                            // Enum values are shown as their LanguageReport description, not as
                            // their numeric value.
                            if (IsActive(46))
                                return new EditionVariableData(46, LanguageReport.Description(TopLBoltsbeamBoltHT));

                            break;
                        }

                    case 10:
                        {
                            if (IsActive(47))
                                return new EditionVariableData(47, LanguageReport.Description(TopLBoltsbeamBoltVertSlot));

                            break;
                        }

                    case 7:
                        {
                            if (IsActive(48))
                                return new EditionVariableData(48, LanguageReport.Description(PRBeamPlateBoltsBoltHT));

                            break;
                        }

                    case 8:
                        {
                            if (IsActive(49))
                                return new EditionVariableData(49, LanguageReport.Description(PRBeamPlateBoltsBoltVertSlot));

                            break;
                        }

                    case 11:
                        {
                            // Weld D values are returned as plain integer strings with "/16"
                            // passed as an extra argument. For example, WeldbeamD 2 gives "2"
                            // together with "/16".
                            if (IsActive(51))
                                return new EditionVariableData(51, WeldbeamD.ToString(), null, "/16");

                            break;
                        }

                    case 55:
                        {
                            if (IsActive(53))
                                return new EditionVariableData(53, General.Core.QuantityExtensions.ToSmartString(WeldSetBack.ToUnitSystem()));

                            break;
                        }

                    case 30:
                        {
                            if (IsActive(54))
                                return new EditionVariableData(54, TopLPlateBoltsBolt);

                            break;
                        }

                    case 26:
                        {
                            if (IsActive(56))
                                return new EditionVariableData(56, General.Core.QuantityExtensions.ToSmartString(TopLPlateBoltsSpah.ToUnitSystem()));

                            break;
                        }

                    case 27:
                        {
                            if (IsActive(57))
                                return new EditionVariableData(57, General.Core.QuantityExtensions.ToSmartString(TopSspahVe2.ToUnitSystem()));

                            break;
                        }

                    case 28:
                        {
                            if (IsActive(58))
                                return new EditionVariableData(58, General.Core.QuantityExtensions.ToSmartString(TopLPlateLev.ToUnitSystem()));

                            break;
                        }

                    case 29:
                        {
                            if (IsActive(59))
                                return new EditionVariableData(59, General.Core.QuantityExtensions.ToSmartString(TopLPlateLeh.ToUnitSystem()));

                            break;
                        }

                    case 33:
                        {
                            if (IsActive(60))
                                return new EditionVariableData(60, LanguageReport.Description(TopLPlateBoltsBoltHT));

                            break;
                        }

                    case 34:
                        {
                            if (IsActive(61))
                                return new EditionVariableData(61, LanguageReport.Description(TopLPlateBoltsBoltVertSlot));

                            break;
                        }

                    case 31:
                        {
                            if (IsActive(62))
                                return new EditionVariableData(62, LanguageReport.Description(ColumnPlateBoltsBoltHT));

                            break;
                        }

                    case 32:
                        {
                            if (IsActive(63))
                                return new EditionVariableData(63, LanguageReport.Description(ColumnPlateBoltsBoltVertSlot));

                            break;
                        }

                    case 67:
                        {
                            if (IsActive(67))
                                return new EditionVariableData(67, General.Core.QuantityExtensions.ToSmartString(Ls.ToUnitSystem()));

                            break;
                        }

                    case 68:
                        {
                            if (IsActive(68))
                                return new EditionVariableData(68, General.Core.QuantityExtensions.ToSmartString(Bs.ToUnitSystem()));

                            break;
                        }

                    case 69:
                        {
                            if (IsActive(69))
                                return new EditionVariableData(69, General.Core.QuantityExtensions.ToSmartString(CcLength.ToUnitSystem()));

                            break;
                        }

                    case 66:
                        {
                            // Slot 66 maps to Ts (ID 71).
                            if (IsActive(71))
                                return new EditionVariableData(71, General.Core.QuantityExtensions.ToSmartString(Ts.ToUnitSystem()));

                            break;
                        }

                    case 70:
                        {
                            if (IsActive(75))
                                return new EditionVariableData(75, StiffenersWeldD.ToString(), null, "/16");

                            break;
                        }

                    case 71:
                        {
                            if (IsActive(80))
                                return new EditionVariableData(80, General.Core.QuantityExtensions.ToSmartString(WebStiffenerTp.ToUnitSystem()));

                            break;
                        }

                    case 73:
                        {
                            if (IsActive(86))
                                return new EditionVariableData(86, WebStiffenerWeldD.ToString(), null, "/16");

                            break;
                        }

                    default:
                        {
                            // An unknown slot number throws, whereas a known slot whose item is
                            // inactive returns invalid data.
                            throw new ArgumentException();
                        }
                }
            }
            else
            {
                throw new ArgumentException();
            }

            // Reached when a known slot's item is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies what the structural model knows into the inputs: the design code and seismic flag
        /// from the design parameters, and beam, opposite-beam and column data from the joint. Both
        /// casts throw if the arguments are of other types. Each group is skipped when its member
        /// is null, keeping the current values. The RBS dimensions also need
        /// ReducedSectionParameters.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var TypedModelJoint = (IModelJointBeamColumnFlange)ModelJoint;
            var TypedModelDesignParameters = (IModelJointDesignSupportBeamMomentAISC)ModelDesignParameters;

            DesignCode = TypedModelDesignParameters.DesignCode;
            SeismicProvisions = TypedModelDesignParameters.ConsiderSeismicProvisions;
            // This can switch on the opposite-beam items 14 to 27 in IsActive, whether or not
            // OppositeBeam below is null.
            HasOppositeConnection = TypedModelJoint.HasOppositeConnection;
            if (TypedModelJoint.Beam != null)
                BeamSection = TypedModelJoint.Beam.Section;
            if (TypedModelJoint.Beam != null)
                BeamPlateMaterial = TypedModelJoint.Beam.Material;
            // FromSample turns the model's plain setback double into a Quantity, using the current
            // Setback as the sample.
            if (TypedModelJoint.Beam != null)
                Setback = Bentley.Structural.Units.Quantity.FromSample(TypedModelJoint.Beam.SetBack, Setback);
            if (TypedModelJoint.OppositeBeam != null)
                LeftBeamSection = TypedModelJoint.OppositeBeam.Section;
            if (TypedModelJoint.OppositeBeam != null)
                LeftBeamMaterial = TypedModelJoint.OppositeBeam.Material;
            if (TypedModelJoint.OppositeBeam != null)
                LeftBeamSkewAngle = TypedModelJoint.OppositeBeam.SkewAngle;
            if (TypedModelJoint.OppositeBeam != null)
                LeftBeamSlopeAngle = TypedModelJoint.OppositeBeam.SlopeAngle;
            if (TypedModelJoint.OppositeBeam != null)
                LeftIsRBS = TypedModelJoint.OppositeBeam.HasReducedSection;
            // RBS a, b and c take DistanceToTheStart, Length and Depth of the reduced section, in
            // that order.
            if (TypedModelJoint.OppositeBeam != null && TypedModelJoint.OppositeBeam.ReducedSectionParameters != null)
                LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(TypedModelJoint.OppositeBeam.ReducedSectionParameters.DistanceToTheStart, LeftRBSa);
            if (TypedModelJoint.OppositeBeam != null && TypedModelJoint.OppositeBeam.ReducedSectionParameters != null)
                LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(TypedModelJoint.OppositeBeam.ReducedSectionParameters.Length, LeftRBSb);
            if (TypedModelJoint.OppositeBeam != null && TypedModelJoint.OppositeBeam.ReducedSectionParameters != null)
                LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(TypedModelJoint.OppositeBeam.ReducedSectionParameters.Depth, LeftRBSc);
            if (TypedModelJoint.OppositeBeam != null)
                LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(TypedModelJoint.OppositeBeam.HingeLocationDistance, LeftHingeLocationDistance);
            if (TypedModelJoint.OppositeBeam != null)
                LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(TypedModelJoint.OppositeBeam.Length, LeftLengthBetweenSupports);
            // The opposite-beam gravity shear comes from the design parameters and is set even
            // when the joint has no opposite beam.
            LeftGravityPlasticHingeShear = Bentley.Structural.Units.Quantity.FromSample(TypedModelDesignParameters.ShearBetweenPlasticHingesAtOppositeBeam, LeftGravityPlasticHingeShear);
            if (TypedModelJoint.Column != null)
                SupportSection = TypedModelJoint.Column.Section;
            if (TypedModelJoint.Column != null)
                SupportPlateMaterial = TypedModelJoint.Column.Material;
            // ColumnEnd takes the column's IsTop flag. AssingData later passes it on as
            // IsColumnEnd.
            if (TypedModelJoint.Column != null)
                ColumnEnd = TypedModelJoint.Column.IsTop;
        }

        /// <summary>
        /// Returns true only for the angle option, the same test IsActive uses for ID 33.
        /// </summary>
        public bool CnxPRL_Visible()
        {
            return (PRAngle == PRConnectorType.Angle);
        }

        public bool CnxPRT_Visible()
        {
            return (PRAngle == PRConnectorType.Tee);
        }

        /// <summary>
        /// PRConnectorLength follows the angle choice. The connector lengths on beam and support
        /// follow the tee choice.
        /// </summary>
        public bool PRConnectorLength_Visible()
        {
            return (PRAngle == PRConnectorType.Angle);
        }

        public bool ConnectorLengthOnBeam_Visible()
        {
            return (PRAngle == PRConnectorType.Tee);
        }

        public bool ConnectorLengthOnSupport_Visible()
        {
            return (PRAngle == PRConnectorType.Tee);
        }

        /// <summary>
        /// Unlike TransStiffenerDescription_Visible below, this tests only the location and ignores
        /// the support shape.
        /// </summary>
        public bool cnxTransverseStiffeners_Visible()
        {
            return !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
        }

        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None);
        }

        /// <summary>
        /// Also returns false when the web stiffener type is Doubler. IsActive does not apply that
        /// condition to Ls (ID 67).
        /// </summary>
        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && !(TransverseStiffenersLocation == TransverseStiffenerLocation.None) && !(WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }

        /// <summary>
        /// These two test only the web stiffener type, without the I-shape test that the
        /// Description methods add.
        /// </summary>
        public bool cnxDiagonalStiffener_Visible()
        {
            return (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal);
        }

        public bool cnxDoubler_Visible()
        {
            return (WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        /// <summary>
        /// Width and length both follow the Doubler type.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        /// <summary>
        /// Lists every reason the model joint cannot be used, not just the first. Code 16 is for
        /// non-prismatic members, 11 for a beam that has angles, and 23 for a joint that is not
        /// fixed. Returns true only with an empty list. The joint must be an
        /// IModelJointBeamColumnFlange, otherwise the cast throws; a joint with no beam skips the
        /// angle check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var iModel = (IModelJointBeamColumnFlange)ModelJoint;
            var ErrorList = new List<int>();

            if (!iModel.AreMembersPrismatic)
                ErrorList.Add(16);

            if (iModel.Beam != null && iModel.Beam.HasAngles)
                ErrorList.Add(11);

            if (!iModel.IsFixed)
                ErrorList.Add(23);

            Errors = ErrorList.ToArray();
            return ErrorList.Count == 0;
        }

        /// <summary>
        /// The load spreadsheet. It is created once by the constructor, saved and loaded under
        /// "Loads", copied by CopySpreadsheetsTo, and not compared by EqualData.
        /// </summary>
        [Descriptor()]
        public LoadsStiffenerM Loads { get; private set; }

        /// <summary>
        /// ID 2. Defaults to AISC_16_LRFD, is overwritten by AssignModelData, and is passed to
        /// DesignParametersAISC when those are present.
        /// </summary>
        [Descriptor()]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor()]
        public bool FrameStability { get; set; }

        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// ID 5. Gates the seismic opposite-beam items 21 to 27 in IsActive and the span check in
        /// HasError ID 26. AssignModelData sets it from ConsiderSeismicProvisions.
        /// </summary>
        [Descriptor()]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// ID 6. Active only with SeismicProvisions. OMF makes the RBS items 21 to 24 inactive and
        /// enables the hinge location 25.
        /// </summary>
        [Descriptor()]
        public MomentFrameType SeismicLoadResistingSystem { get; set; }

        [Descriptor()]
        public bool HoleDef { get; set; }

        [Descriptor()]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// ID 9. Turns on the opposite-beam items 14 to 27 and, together with full-depth
        /// stiffeners, IsSloped.
        /// </summary>
        [Descriptor()]
        public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// ID 10. Active only with an opposite connection. It is sent to the stiffener connector as
        /// CenteredMembers.
        /// </summary>
        [Descriptor()]
        public bool CenteredBeamMembers { get; set; }

        [Descriptor()]
        public string BeamSection { get; set; }

        [Descriptor()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 13. Must be 0 or more. It is sent to the joint as a double.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity Setback { get; set; }

        [Descriptor()]
        public string LeftBeamSection { get; set; }

        [Descriptor()]
        public string LeftBeamMaterial { get; set; }

        /// <summary>
        /// ID 16. A plain double whose magnitude must stay below 60 plus MathEx.ZERO, and which
        /// EqualData compares within MathEx.ZERO.
        /// </summary>
        [Descriptor()]
        public double LeftBeamSkewAngle { get; set; }

        [Descriptor()]
        public double LeftBeamSlopeAngle { get; set; }

        [Descriptor()]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// ID 20. A positive integer D, converted by WeldDToWeldSize in AssingData and restored by
        /// WeldSizeToWeldD in AcquireData.
        /// </summary>
        [Descriptor()]
        public int LeftConnectorWeldD { get; set; }

        [Descriptor()]
        public bool LeftIsRBS { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftRBSa { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftRBSb { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftRBSc { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftHingeLocationDistance { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftLengthBetweenSupports { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity LeftGravityPlasticHingeShear { get; set; }

        /// <summary>
        /// ID 28. Its I-shape test gates most stiffener and opposite-beam items in IsActive.
        /// </summary>
        [Descriptor()]
        public string SupportSection { get; set; }

        [Descriptor()]
        public string SupportPlateMaterial { get; set; }

        [Descriptor()]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// ID 31. The angle or tee choice that many IsActive cases and visibility methods test.
        /// </summary>
        [Descriptor()]
        public PRConnectorType PRAngle { get; set; }

        [Descriptor()]
        public string TopLPlateMaterial { get; set; }

        [Descriptor()]
        public string TopLAngle { get; set; }

        [Descriptor()]
        public string Tee { get; set; }

        [Descriptor()]
        public bool TopLShortSideOnBeam { get; set; }

        /// <summary>
        /// ID 36. Chooses between bolted and welded on the beam side. The support side is always
        /// bolted.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes TopLBoltsbeamBolted { get; set; }

        /// <summary>
        /// ID 37. Must be positive and is sent as TeeLength.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity Cbeam { get; set; }

        [Descriptor()]
        public string TopLBoltsbeamBolt { get; set; }

        /// <summary>
        /// ID 39. Allowed range is 1 to 2 rows for angles and 1 to 4 for tees.
        /// </summary>
        [Descriptor()]
        public int TopLBoltsbeamNrow { get; set; }

        /// <summary>
        /// ID 40. Only 2 or 4 columns are accepted.
        /// </summary>
        [Descriptor()]
        public int TopLBoltsbeamNcol { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopLBoltsbeamSpah { get; set; }

        /// <summary>
        /// ID 42. Used only with 4 beam bolt columns.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopBspah2 { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopLBoltsbeamSpav { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateLev { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateLeh { get; set; }

        [Descriptor()]
        public HoleTypes TopLBoltsbeamBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection TopLBoltsbeamBoltVertSlot { get; set; }

        [Descriptor()]
        public HoleTypes PRBeamPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection PRBeamPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public string Weldbeam { get; set; }

        /// <summary>
        /// ID 51. A positive integer, passed to the joint without conversion.
        /// </summary>
        [Descriptor()]
        public int WeldbeamD { get; set; }

        [Descriptor()]
        public FilletArrangeType Arrange { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity WeldSetBack { get; set; }

        [Descriptor()]
        public string TopLPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 55. Only 2 or 4 columns are accepted, and 4 activates TopSspahVe2.
        /// </summary>
        [Descriptor()]
        public int TopLPlateBoltsNcol { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopLPlateBoltsSpah { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopSspahVe2 { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopLPlateLev { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity TopLPlateLeh { get; set; }

        [Descriptor()]
        public HoleTypes TopLPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection TopLPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// ID 64. None makes items 65 to 75 inactive.
        /// </summary>
        [Descriptor()]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        [Descriptor()]
        public bool IsFullDepth { get; set; }

        [Descriptor()]
        public bool IsSloped { get; set; }

        /// <summary>
        /// ID 67. The stiffener length, active only when the stiffeners are not full depth.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity Ls { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity Bs { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity CcLength { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity CcWidth { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity Ts { get; set; }

        [Descriptor()]
        public string StiffenersMaterial { get; set; }

        [Descriptor()]
        public WeldTypeDraw StiffenerWeldType { get; set; }

        [Descriptor()]
        public string StiffenersWeld { get; set; }

        /// <summary>
        /// ID 75. A positive integer D, converted to a weld size in AssingData.
        /// </summary>
        [Descriptor()]
        public int StiffenersWeldD { get; set; }

        /// <summary>
        /// ID 76. None makes items 77 to 86 inactive.
        /// </summary>
        [Descriptor()]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        [Descriptor()]
        public WebDoublerLocation DoublerLocation { get; set; }

        [Descriptor()]
        public bool DoublersFlush { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }

        [Descriptor()]
        public string WebStiffenerMaterial { get; set; }

        [Descriptor()]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        [Descriptor()]
        public string WebStiffenerWeld { get; set; }

        /// <summary>
        /// ID 86. A positive integer D, shown with "/16" in the edit view.
        /// </summary>
        [Descriptor()]
        public int WebStiffenerWeldD { get; set; }
    }
}
