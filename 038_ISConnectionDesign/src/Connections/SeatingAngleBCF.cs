/*
 * Holds every input for a seated angle joint between a beam and a column flange, with an optional
 * top angle. It validates those inputs, moves them into a design joint and reads them back, saves
 * and loads them, and compares two instances. Each setting has an integer ID from 1 to 63 that
 * VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all
 * share, so the same number must keep meaning the same property in all of them. Flow: defaults at
 * construction, values from the model joint in AssignModelData, then AssingData pushes them to
 * FlangeAnglesJoint and DesignParametersIS. AcquireData pulls back only the settings that IsActive
 * reports as relevant.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ISConnectionDesign.LanguageStrings;
   


namespace ISConnectionDesign.Connections
{
  /// <summary>
  /// The attributes tie this connection to an IModelJointBeamColumnFlange model joint and to a
  /// FlangeAnglesJoint design joint with DesignParametersIS. AssingData and AcquireData cast to
  /// exactly these types, and AssignModelData and CanAssignModelJoint cast to the model interface,
  /// so changing the attributes means changing those casts too.
  /// </summary>
  [Connection("Bentley.IS.SeatingAngleBCF", "SA", "ISSeatingAngleBCF.html",  "{5E08B7BD-3557-4EB5-B303-A3507D864A23}")]
  [ISConnection("Shear", "BeamToColumnFlange", "Seating Angle")]
  [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamIS))]
  [Design(typeof(FlangeAnglesJoint), typeof(DesignParametersIS))]
  public class SeatingAngleBCF : SteelConnection, ISeatingAngleBCF
  {
    /// <summary>
    /// The database the constructor received. Sections, materials, bolts and welds are stored as
    /// names, and this database turns them into objects for validation (HasError) and for the
    /// design joint (AssingData). Its default entries also seed the defaults.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the loads table into another connection. CopyDataTo calls it last, after every
        /// scalar property has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(ISeatingAngleBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }        

    /// <summary>
    /// This method refers to initial values for properties
    /// SPECIAL CASE: Sections, Materials, Bolts, Welds => they must be referenced to database
    /// </summary>
      
    private void AssignDefaultVariablesValue()
    {
      // The base reset runs first so that the assignments below win over anything it sets. This
      // method also runs from the constructor, so the base reset happens at construction as well
      // as on ResetToDefaults.
      base.ResetToDefaults();

                // The first eight values are design options. AssingData forwards them to
                // DesignParametersIS rather than to the joint, and IsActive ties several of them
                // to the connection types below. For example, FrictionCoefficient is active only
                // while ConsiderSlipResistanceAtBeam is true.
                FieldFabrication = true;
                ShearPlanePassesThroughBoltThreads = true;
                BoltsBearingStrengthReductionForNonStandardHoles = false;
                ShearedEdges = true;
                IsCorrosionExposed = false;
                ConsiderSlipResistanceAtBeam = false;
                SlipLimitState = SlipResistanceLimitState.Ultimate;
                FrictionCoefficient = 0.48;
                // Section, material, bolt and weld defaults are the names of the database's own
                // default entries. mDatabase must already be set, which the constructor does
                // before it calls this method.
                BeamSection = mDatabase.Sections.DefaultI.Name;
                BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
                HorizontalEccentricity = Quantity.ParsePersistenceString("0 in");
                Setback = Quantity.ParsePersistenceString("10 mm");
                BeamFlangePosition = BuiltUpIFlangePosition.Default;
                SupportSection = mDatabase.Sections.DefaultI.Name;
                SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
                SupportFlangePosition = BuiltUpIFlangePosition.Default;
                ColumnEnd = false;
                SeatAngleSection = mDatabase.Sections.DefaultL.Name;
                SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
                AngleShortSideOnBeam = true;
                AngleLengthWhenWelded = Quantity.ParsePersistenceString("8 in");
                // The seat angle starts bolted to the beam and welded to the support. With these
                // defaults IsActive enables the beam bolt IDs 24 to 26 and the support weld IDs 41
                // and 42, and it disables the support bolt IDs 30 to 40.
                BeamConnectionType = ConnectionTypes.Bolted;
                BeamBolts = mDatabase.Bolts.Default.Name;
                BeamBoltsNcol = 2;
                BeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
                BeamWeld = mDatabase.Welds.Default.Name;
                BeamWeldSize = Quantity.ParsePersistenceString("8 mm");
                SupportConnectionType = ConnectionTypes.Welded;
                SupportBolts = mDatabase.Bolts.Default.Name;
                SupportBoltsNrow = 1;
                SupportBoltsNcol = 2;
                SupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
                SupportBoltsSpaV = Quantity.ParsePersistenceString("60 mm");
                AngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
                AngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
                AngleSupportBoltsHoleType = HoleTypes.Standard;
                AngleSupportBoltsVertSlot = SlotDirection.Horizontal;
                SupportBoltsHoleType = HoleTypes.Standard;
                SupportBoltsVertSlot = SlotDirection.Horizontal;
                SupportWeld = mDatabase.Welds.Default.Name;
                SupportWeldSize = Quantity.ParsePersistenceString("8 mm");
                // The top angle starts with an Undefined location. Its connection types repeat the
                // seat pattern: bolted to the beam and welded to the support.
                TopAngleLocation = AngleLocation.Undefined;
                TopAngleSection = mDatabase.Sections.DefaultL.Name;
                TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
                TopAngleLengthWhenWelded = Quantity.ParsePersistenceString("4 in");
                TopAngleShortSideOnBeam = true;
                TopAngleBeamConnectionType = ConnectionTypes.Bolted;
                TopAngleBeamBolts = mDatabase.Bolts.Default.Name;
                TopAngleBeamBoltsNcol = 2;
                TopAngleBeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
                TopAngleBeamBoltsLeH = Quantity.ParsePersistenceString("50 mm");
                TopAngleBeamBoltsLeV = Quantity.ParsePersistenceString("50 mm");
                TopAngleBeamWeld = mDatabase.Welds.Default.Name;
                TopAngleBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
                TopAngleSupportConnectionType = ConnectionTypes.Welded;
                TopAngleSupportBolts = mDatabase.Bolts.Default.Name;
                TopAngleSupportBoltsNcol = 2;
                TopAngleSupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
                TopAngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
                TopAngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
                TopAngleSupportWeld = mDatabase.Welds.Default.Name;
                TopAngleSupportWeldSize = Quantity.ParsePersistenceString("8 mm");
            }
      #region CONSTRUCTOR
      /// <summary>
      /// Reports 64 data entries. VariableName answers IDs 1 to 63 and returns an empty string for
      /// any other ID, including 0.
      /// </summary>
      protected override int GetDataCount()
        {
            return 64;
        }

        /// <summary>
        /// Maps a setting ID to its display label from the ISStrings resources. Several IDs share
        /// one label, for instance 23, 29, 48 and 56, so the label alone does not identify a
        /// setting.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return ISStrings.LABEL_SER_00000010;
                case 2:
                    return ISStrings.LABEL_SER_000000F5;
                case 3:
                    return ISStrings.LABEL_SER_00000071;
                case 4:
                    return ISStrings.LABEL_SER_00000072;
                case 5:
                    return ISStrings.LABEL_SER_000000D5;
                case 6:
                    return ISStrings.LABEL_SER_00000073;
                case 7:
                    return ISStrings.LABEL_SER_00000076;
                case 8:
                    return ISStrings.LABEL_SER_00000077;
                case 9:
                    return ISStrings.LABEL_SER_00000078;
                case 10:
                    return ISStrings.LABEL_SER_00000021;
                case 11:
                    return ISStrings.LABEL_SER_00000022;
                case 12:
                    return ISStrings.LABEL_SER_000000D8;
                case 13:
                    return ISStrings.LABEL_SER_000000D9;
                case 14:
                    return ISStrings.LABEL_SER_000000DA;
                case 15:
                    return ISStrings.LABEL_SER_0000012F;
                case 16:
                    return ISStrings.LABEL_SER_00000130;
                case 17:
                    return ISStrings.LABEL_SER_000000BA;
                case 18:
                    return ISStrings.LABEL_SER_000000DF;
                case 19:
                    return ISStrings.LABEL_SER_0000013B;
                case 20:
                    return ISStrings.LABEL_SER_0000013C;
                case 21:
                    return ISStrings.LABEL_SER_00000133;
                case 22:
                    return ISStrings.LABEL_SER_0000013D;
                case 23:
                    return ISStrings.LABEL_SER_00000025;
                case 24:
                    return ISStrings.LABEL_SER_00000093;
                case 25:
                    return ISStrings.LABEL_SER_000000E3;
                case 26:
                    return ISStrings.LABEL_SER_00000135;
                case 27:
                    return ISStrings.LABEL_SER_000000F9;
                case 28:
                    return ISStrings.LABEL_SER_0000013E;
                case 29:
                    return ISStrings.LABEL_SER_00000025;
                case 30:
                    return ISStrings.LABEL_SER_00000093;
                case 31:
                    return ISStrings.LABEL_SER_00000134;
                case 32:
                    return ISStrings.LABEL_SER_000000E3;
                case 33:
                    return ISStrings.LABEL_SER_00000135;
                case 34:
                    return ISStrings.LABEL_SER_00000136;
                case 35:
                    return ISStrings.LABEL_SER_00000137;
                case 36:
                    return ISStrings.LABEL_SER_000000E7;
                case 37:
                    return ISStrings.LABEL_SER_000000EB;
                case 38:
                    return ISStrings.LABEL_SER_000000EC;
                case 39:
                    return ISStrings.LABEL_SER_000000BB;
                case 40:
                    return ISStrings.LABEL_SER_000000BC;
                case 41:
                    return ISStrings.LABEL_SER_000000C7;
                case 42:
                    return ISStrings.LABEL_SER_0000013F;
                case 43:
                    return ISStrings.LABEL_SER_00000140;
                case 44:
                    return ISStrings.LABEL_SER_00000141;
                case 45:
                    return ISStrings.LABEL_SER_00000142;
                case 46:
                    return ISStrings.LABEL_SER_00000143;
                case 47:
                    return ISStrings.LABEL_SER_00000133;
                case 48:
                    return ISStrings.LABEL_SER_00000025;
                case 49:
                    return ISStrings.LABEL_SER_00000093;
                case 50:
                    return ISStrings.LABEL_SER_000000E3;
                case 51:
                    return ISStrings.LABEL_SER_00000135;
                case 52:
                    return ISStrings.LABEL_SER_00000137;
                case 53:
                    return ISStrings.LABEL_SER_000000E7;
                case 54:
                    return ISStrings.LABEL_SER_000000F9;
                case 55:
                    return ISStrings.LABEL_SER_00000144;
                case 56:
                    return ISStrings.LABEL_SER_00000025;
                case 57:
                    return ISStrings.LABEL_SER_00000093;
                case 58:
                    return ISStrings.LABEL_SER_00000145;
                case 59:
                    return ISStrings.LABEL_SER_00000135;
                case 60:
                    return ISStrings.LABEL_SER_00000137;
                case 61:
                    return ISStrings.LABEL_SER_000000E7;
                case 62:
                    return ISStrings.LABEL_SER_000000C7;
                case 63:
                    return ISStrings.LABEL_SER_00000146;
                // Any ID outside 1 to 63 gets an empty label instead of an exception.
                default:
                    return string.Empty;

            }
        }

        /// <summary>
        /// Returns an error code for one setting ID, or null when the checks for that ID pass or
        /// the ID has no checks. The codes are shared: 0 for a blank name, 1 for a name missing
        /// from the database, and 6 for a non-positive number. Other codes come from the shape,
        /// section, material, bolt and weld checks. The method tests the value whether or not
        /// IsActive reports the ID as relevant.
        /// </summary>
        protected override int? HasError(int ID)
        {
            // sResult is never changed, so reaching the end of the method always yields null.
            int? sResult = null;

            switch (ID)
            {
                // Name settings are checked in order: blank, then missing from the database, then
                // the shape or validity test. The first failure returns at once. For example, a
                // BeamSection of whitespace returns 0 without a database lookup.
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    // Raises error 8 when the beam section does not match
                    // SectionShapes.I.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 8;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BeamMaterial))
                        return 14;
                    break;
                case 13:
                    // Setback accepts zero, unlike the length checks further down, which require a
                    // strictly positive value. Because of the negated comparison, a NaN length
                    // also fails and returns 5.
                    if (!(Setback.ToDouble() >= 0))
                        return 5;
                    break;
                case 14:
                    // This repeats the shape test of ID 10 under a different code. IsActive always
                    // reports ID 14 as inactive.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    // The support may be I or rectangular hollow. ID 29 below restricts
                    // when rectangular hollow is allowed.
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
                        return 7;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(SupportMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SupportMaterial))
                        return 14;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SeatAngleSection))
                        return 0;
                    if (mDatabase.Sections[SeatAngleSection] == null)
                        return 1;
                    // Both angle sections (IDs 19 and 44) use ValidSection instead of a shape
                    // match, and a failure returns 13.
                    if (!ValidSection(SeatAngleSection))
                        return 13;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(SeatAngleMaterial))
                        return 0;
                    if (mDatabase.Materials[SeatAngleMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SeatAngleMaterial))
                        return 14;
                    break;
                case 22:
                    // Writing the test as not-greater-than-zero means zero, negative values and
                    // NaN all return 6.
                    if (!(AngleLengthWhenWelded.ToDouble() > 0))
                        return 6;
                    break;

                case 24:
                    if (string.IsNullOrWhiteSpace(BeamBolts))
                        return 0;
                    if (mDatabase.Bolts[BeamBolts] == null)
                        return 1;
                    if (!ValidBolt(BeamBolts))
                        return 16;
                    break;
                case 25:
                    // Beam and support bolt counts only need to be at least 1 (code 6). The top
                    // angle bolt counts in IDs 50 and 58 need at least 2 and use code 11.
                    if (BeamBoltsNcol <= 0)
                        return 6;
                    break;
                case 26:
                    if (!(BeamBoltsSpaH.ToDouble() > 0))
                        return 6;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(BeamWeld))
                        return 0;
                    if (mDatabase.Welds[BeamWeld] == null)
                        return 1;
                    if (!ValidWelds(BeamWeld))
                        return 15;
                    break;
                case 28:
                    if (!(BeamWeldSize.ToDouble() > 0))
                        return 6;
                    break;

                // A rectangular hollow support passes only when the seat is welded to it. Every other
                // case needs an I support, or error 12 is raised. Example:
                // rectangular hollow with Bolted fails the first test and also the I test,
                // so 12 is returned.
                case 29:
                    if (!MatchesShape(SupportSection, SectionShapes.HSS_RECT) || SupportConnectionType != ConnectionTypes.Welded)
                        if (!MatchesShape(SupportSection, SectionShapes.I))
                            return 12;
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(SupportBolts))
                        return 0;
                    if (mDatabase.Bolts[SupportBolts] == null)
                        return 1;
                    if (!ValidBolt(SupportBolts))
                        return 16;
                    break;
                case 31:
                    if (SupportBoltsNrow <= 0)
                        return 6;
                    break;
                case 32:
                    if (SupportBoltsNcol <= 0)
                        return 6;
                    break;
                case 33:
                    if (!(SupportBoltsSpaH.ToDouble() > 0))
                        return 6;
                    break;
                case 34:
                    if (!(SupportBoltsSpaV.ToDouble() > 0))
                        return 6;
                    break;
                case 35:
                    if (!(AngleSupportBoltsLeH.ToDouble() > 0))
                        return 6;
                    break;
                case 36:
                    if (!(AngleSupportBoltsLeV.ToDouble() > 0))
                        return 6;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(SupportWeld))
                        return 0;
                    if (mDatabase.Welds[SupportWeld] == null)
                        return 1;
                    if (!ValidWelds(SupportWeld))
                        return 15;
                    break;
                case 42:
                    if (!(SupportWeldSize.ToDouble() > 0))
                        return 6;
                    break;

                case 44:
                    if (string.IsNullOrWhiteSpace(TopAngleSection))
                        return 0;
                    if (mDatabase.Sections[TopAngleSection] == null)
                        return 1;
                    if (!ValidSection(TopAngleSection))
                        return 13;
                    break;

                case 45:
                    if (string.IsNullOrWhiteSpace(TopAngleMaterial))
                        return 0;
                    if (mDatabase.Materials[TopAngleMaterial] == null)
                        return 1;
                    if (!ValidMaterial(TopAngleMaterial))
                        return 14;
                    break;

                case 46:
                    if (!(TopAngleLengthWhenWelded.ToDouble() > 0))
                        return 6;
                    break;

                case 49:
                    if (string.IsNullOrWhiteSpace(TopAngleBeamBolts))
                        return 0;
                    if (mDatabase.Bolts[TopAngleBeamBolts] == null)
                        return 1;
                    if (!ValidBolt(TopAngleBeamBolts))
                        return 16;
                    break;

                case 50:
                    // Needs two or more columns. For example, a TopAngleBeamBoltsNcol of 1 returns
                    // 11.
                    if (TopAngleBeamBoltsNcol < 2)
                        return 11;
                    break;

                case 51:
                    if (!(TopAngleBeamBoltsSpaH.ToDouble() > 0))
                        return 6;
                    break;

                case 52:
                    if (!(TopAngleBeamBoltsLeH.ToDouble() > 0))
                        return 6;
                    break;

                case 53:
                    if (!(TopAngleBeamBoltsLeV.ToDouble() > 0))
                        return 6;
                    break;

                case 54:
                    if (string.IsNullOrWhiteSpace(TopAngleBeamWeld))
                        return 0;
                    if (mDatabase.Welds[TopAngleBeamWeld] == null)
                        return 1;
                    if (!ValidWelds(TopAngleBeamWeld))
                        return 15;
                    break;

                case 55:
                    if (!(TopAngleBeamWeldSize.ToDouble() > 0))
                        return 6;
                    break;

                case 56:
                    // Applies the same rule as ID 29, but to the top angle's support connection
                    // type. A rectangular hollow support with a bolted top angle therefore returns
                    // 12 even when the seat itself is welded.
                    if (!MatchesShape(SupportSection, SectionShapes.HSS_RECT) || TopAngleSupportConnectionType != ConnectionTypes.Welded)
                        if (!MatchesShape(SupportSection, SectionShapes.I))
                            return 12;
                    break;

                case 57:
                    if (string.IsNullOrWhiteSpace(TopAngleSupportBolts))
                        return 0;
                    if (mDatabase.Bolts[TopAngleSupportBolts] == null)
                        return 1;
                    if (!ValidBolt(TopAngleSupportBolts))
                        return 16;
                    break;

                case 58:
                    if (TopAngleSupportBoltsNcol < 2)
                        return 11;
                    break;

                case 59:
                    if (!(TopAngleSupportBoltsSpaH.ToDouble() > 0))
                        return 6;
                    break;

                case 60:
                    if (!(TopAngleSupportBoltsLeH.ToDouble() > 0))
                        return 6;
                    break;

                case 61:
                    if (!(TopAngleSupportBoltsLeV.ToDouble() > 0))
                        return 6;
                    break;

                case 62:
                    if (string.IsNullOrWhiteSpace(TopAngleSupportWeld))
                        return 0;
                    if (mDatabase.Welds[TopAngleSupportWeld] == null)
                        return 1;
                    if (!ValidWelds(TopAngleSupportWeld))
                        return 15;
                    break;

                case 63:
                    if (!(TopAngleSupportWeldSize.ToDouble() > 0))
                        return 6;
                    break;



                // IDs with no case, such as the design options 2 to 9 and the flange positions,
                // have no checks and produce null.
                default:
                    break;
            }

            return sResult;
        }


        /// <summary>
        /// Passes the ID and database to the base, then fills the defaults and creates an empty
        /// loads table.
        /// </summary>
        public SeatingAngleBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Must come before AssignDefaultVariablesValue, which reads the default names from
            // mDatabase.
            mDatabase = Database;

            AssignDefaultVariablesValue();

            // The loads table is created only here. ResetToDefaults does not touch it, so a reset
            // keeps the existing loads.
            Loads = new LoadsV2("Loads");

        }
        #endregion

        #region IConnection Members

        /// <summary>
        /// Copies the base data, every property in the same order as the property list, and finally
        /// the loads table. A new property has to be added here as well as in Save, Load, EqualData
        /// and the other ID-based methods, or copies will silently lose it.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target must implement ISeatingAngleBCF, because every assignment below goes
            // through this cast result without a check.
            ISeatingAngleBCF CT = Target as ISeatingAngleBCF;
            
            // Quantity and string values are assigned directly, so the target ends up holding the
            // same references as this instance.
            CT.FieldFabrication = FieldFabrication;

            CT.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;

            CT.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;

            CT.ShearedEdges = ShearedEdges;

            CT.IsCorrosionExposed = IsCorrosionExposed;

            CT.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;

            CT.SlipLimitState = SlipLimitState;

            CT.FrictionCoefficient = FrictionCoefficient;

            CT.BeamSection = BeamSection;

            CT.BeamMaterial = BeamMaterial;

            CT.HorizontalEccentricity = HorizontalEccentricity;

            CT.Setback = Setback;

            CT.BeamFlangePosition = BeamFlangePosition;

            CT.SupportSection = SupportSection;

            CT.SupportMaterial = SupportMaterial;

            CT.SupportFlangePosition = SupportFlangePosition;

            CT.ColumnEnd = ColumnEnd;

            CT.SeatAngleSection = SeatAngleSection;

            CT.SeatAngleMaterial = SeatAngleMaterial;

            CT.AngleShortSideOnBeam = AngleShortSideOnBeam;

            CT.AngleLengthWhenWelded = AngleLengthWhenWelded;

            CT.BeamConnectionType = BeamConnectionType;

            CT.BeamBolts = BeamBolts;

            CT.BeamBoltsNcol = BeamBoltsNcol;

            CT.BeamBoltsSpaH = BeamBoltsSpaH;

            CT.BeamWeld = BeamWeld;

            CT.BeamWeldSize = BeamWeldSize;

            CT.SupportConnectionType = SupportConnectionType;

            CT.SupportBolts = SupportBolts;

            CT.SupportBoltsNrow = SupportBoltsNrow;

            CT.SupportBoltsNcol = SupportBoltsNcol;

            CT.SupportBoltsSpaH = SupportBoltsSpaH;

            CT.SupportBoltsSpaV = SupportBoltsSpaV;

            CT.AngleSupportBoltsLeH = AngleSupportBoltsLeH;

            CT.AngleSupportBoltsLeV = AngleSupportBoltsLeV;

            CT.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;

            CT.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;

            CT.SupportBoltsHoleType = SupportBoltsHoleType;

            CT.SupportBoltsVertSlot = SupportBoltsVertSlot;

            CT.SupportWeld = SupportWeld;

            CT.SupportWeldSize = SupportWeldSize;

            CT.TopAngleLocation = TopAngleLocation;

            CT.TopAngleSection = TopAngleSection;

            CT.TopAngleMaterial = TopAngleMaterial;

            CT.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded;

            CT.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;

            CT.TopAngleBeamConnectionType = TopAngleBeamConnectionType;

            CT.TopAngleBeamBolts = TopAngleBeamBolts;

            CT.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;

            CT.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH;

            CT.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH;

            CT.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV;

            CT.TopAngleBeamWeld = TopAngleBeamWeld;

            CT.TopAngleBeamWeldSize = TopAngleBeamWeldSize;

            CT.TopAngleSupportConnectionType = TopAngleSupportConnectionType;

            CT.TopAngleSupportBolts = TopAngleSupportBolts;

            CT.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;

            CT.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH;

            CT.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH;

            CT.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV;

            CT.TopAngleSupportWeld = TopAngleSupportWeld;

            CT.TopAngleSupportWeldSize = TopAngleSupportWeldSize;

            // Copying the loads last means the scalar settings are already in place when the loads
            // table is written.
            CopySpreadsheetsTo(CT);
        }

        /// <summary>
        /// Reports whether a setting ID applies under the current choices. IDs not listed here fall
        /// through to the base class. EqualData and AcquireData skip inactive IDs, and
        /// ObtainEditionVariableData returns an invalid entry for them, so a setting can be stored
        /// while being ignored.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // FieldFabrication applies only to a welded support.
                // ShearPlanePassesThroughBoltThreads (ID 3) and ShearedEdges (ID 5) apply only to
                // a bolted support.
                case 2:
                    return SupportConnectionType == ConnectionTypes.Welded;
                case 3:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 5:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                // SlipLimitState and FrictionCoefficient matter only while
                // ConsiderSlipResistanceAtBeam is true. For example, with it false, two
                // connections that differ only in FrictionCoefficient still compare equal.
                case 8:
                    return ConsiderSlipResistanceAtBeam;
                case 9:
                    return ConsiderSlipResistanceAtBeam;
                // HorizontalEccentricity (ID 12) and ColumnEnd (ID 18) count only for an I-shaped
                // support, not for a rectangular hollow one.
                case 12:
                    return MatchesShape(SupportSection, SectionShapes.I);
                // BeamFlangePosition is never active, so EqualData never compares it and
                // AcquireData never reads it back. AssingData still sends it to the joint.
                case 14:
                    return false;
                case 17:
                    // The support flange position matters only when an I support is built
                    // up and not symmetric.
                    return MatchesShape(SupportSection, SectionShapes.I) && IsBuiltUpSectionSymmetric(SupportSection) == false;
                case 18:
                    return MatchesShape(SupportSection, SectionShapes.I);
                // The seat angle length only counts when the angle is welded to the support.
                case 22:
                    return SupportConnectionType == ConnectionTypes.Welded;
                case 24:
                    return BeamConnectionType == ConnectionTypes.Bolted;
                case 25:
                    return BeamConnectionType == ConnectionTypes.Bolted;
                case 26:
                    return BeamConnectionType == ConnectionTypes.Bolted;
                case 27:
                    return BeamConnectionType == ConnectionTypes.Welded;
                case 28:
                    return BeamConnectionType == ConnectionTypes.Welded;
                case 30:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 31:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 32:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 33:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 34:
                    // Vertical bolt spacing needs more than one row. For example, a bolted support
                    // with SupportBoltsNrow 1 makes ID 34 inactive.
                    return SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1;
                case 35:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 36:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 37:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 38:
                    // The slot direction counts only when a bolted support uses horizontally or
                    // vertically slotted holes. ID 40 applies the same rule to the support's own
                    // holes.
                    return SupportConnectionType == ConnectionTypes.Bolted && (AngleSupportBoltsHoleType == HoleTypes.Sloted_H || AngleSupportBoltsHoleType == HoleTypes.Sloted_V);
                case 39:
                    return SupportConnectionType == ConnectionTypes.Bolted;
                case 40:
                    return SupportConnectionType == ConnectionTypes.Bolted && (SupportBoltsHoleType == HoleTypes.Sloted_H || SupportBoltsHoleType == HoleTypes.Sloted_V);
                case 41:
                    return SupportConnectionType == ConnectionTypes.Welded;
                case 42:
                    return SupportConnectionType == ConnectionTypes.Welded;
                case 46:
                    // Reduces to a welded top angle beam connection. The top angle support
                    // connection type does not change the result.
                    return (TopAngleBeamConnectionType == ConnectionTypes.Welded && TopAngleSupportConnectionType == ConnectionTypes.Welded) || (TopAngleBeamConnectionType == ConnectionTypes.Welded);
                case 49:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 50:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 51:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 52:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 53:
                    return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
                case 54:
                    return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 55:
                    return TopAngleBeamConnectionType == ConnectionTypes.Welded;
                case 57:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 58:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 59:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 60:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 61:
                    return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
                case 62:
                    return TopAngleSupportConnectionType == ConnectionTypes.Welded;
                case 63:
                    return TopAngleSupportConnectionType == ConnectionTypes.Welded;

                default:
                    break;
            }

            // Every other ID, including the type selectors 23, 29, 48 and 56 and the design
            // options 4, 6 and 7, is decided by the base class.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares two connections setting by setting, and a difference counts only when this
        /// instance reports that ID as active. Only this instance's IsActive is consulted, so the
        /// comparison can depend on which side it is called on. Any object that is not a
        /// SeatingAngleBCF is unequal at once.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is SeatingAngleBCF))
                return false;

            SeatingAngleBCF CE = Other as SeatingAngleBCF;

            // Example: both supports are bolted, so ID 2 is inactive and differing
            // FieldFabrication values are ignored. ID 3 is active, so differing
            // ShearPlanePassesThroughBoltThreads values make the result false.
            if (IsActive(2) && CE.FieldFabrication != this.FieldFabrication)
                return false;

            if (IsActive(3) && CE.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads)
                return false;

            if (IsActive(4) && CE.BoltsBearingStrengthReductionForNonStandardHoles != this.BoltsBearingStrengthReductionForNonStandardHoles)
                return false;

            if (IsActive(5) && CE.ShearedEdges != this.ShearedEdges)
                return false;

            if (IsActive(6) && CE.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;

            if (IsActive(7) && CE.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam)
                return false;

            if (IsActive(8) && CE.SlipLimitState != this.SlipLimitState)
                return false;

            // FrictionCoefficient is a double, so values within MathEx.ZERO of each other count as
            // equal instead of requiring exact equality.
            if (IsActive(9) && Math.Abs(CE.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO)
                return false;

            // Database names are compared ordinal and case-insensitive, so names that differ only
            // in letter case count as the same section, material, bolt or weld.
            if (IsActive(10) && !CE.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(11) && !CE.BeamMaterial.Equals(this.BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(12) && CE.HorizontalEccentricity != this.HorizontalEccentricity)
                return false;

            if (IsActive(13) && CE.Setback != this.Setback)
                return false;

            if (IsActive(14) && CE.BeamFlangePosition != this.BeamFlangePosition)
                return false;

            if (IsActive(15) && !CE.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(16) && !CE.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(17) && CE.SupportFlangePosition != this.SupportFlangePosition)
                return false;

            if (IsActive(18) && CE.ColumnEnd != this.ColumnEnd)
                return false;

            if (IsActive(19) && !CE.SeatAngleSection.Equals(this.SeatAngleSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(20) && !CE.SeatAngleMaterial.Equals(this.SeatAngleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(21) && CE.AngleShortSideOnBeam != this.AngleShortSideOnBeam)
                return false;

            if (IsActive(22) && CE.AngleLengthWhenWelded != this.AngleLengthWhenWelded)
                return false;

            if (IsActive(23) && CE.BeamConnectionType != this.BeamConnectionType)
                return false;

            if (IsActive(24) && !CE.BeamBolts.Equals(this.BeamBolts, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(25) && CE.BeamBoltsNcol != this.BeamBoltsNcol)
                return false;

            if (IsActive(26) && CE.BeamBoltsSpaH != this.BeamBoltsSpaH)
                return false;

            if (IsActive(27) && !CE.BeamWeld.Equals(this.BeamWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(28) && CE.BeamWeldSize != this.BeamWeldSize)
                return false;

            if (IsActive(29) && CE.SupportConnectionType != this.SupportConnectionType)
                return false;

            if (IsActive(30) && !CE.SupportBolts.Equals(this.SupportBolts, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(31) && CE.SupportBoltsNrow != this.SupportBoltsNrow)
                return false;

            if (IsActive(32) && CE.SupportBoltsNcol != this.SupportBoltsNcol)
                return false;

            if (IsActive(33) && CE.SupportBoltsSpaH != this.SupportBoltsSpaH)
                return false;

            if (IsActive(34) && CE.SupportBoltsSpaV != this.SupportBoltsSpaV)
                return false;

            if (IsActive(35) && CE.AngleSupportBoltsLeH != this.AngleSupportBoltsLeH)
                return false;

            if (IsActive(36) && CE.AngleSupportBoltsLeV != this.AngleSupportBoltsLeV)
                return false;

            if (IsActive(37) && CE.AngleSupportBoltsHoleType != this.AngleSupportBoltsHoleType)
                return false;

            if (IsActive(38) && CE.AngleSupportBoltsVertSlot != this.AngleSupportBoltsVertSlot)
                return false;

            if (IsActive(39) && CE.SupportBoltsHoleType != this.SupportBoltsHoleType)
                return false;

            if (IsActive(40) && CE.SupportBoltsVertSlot != this.SupportBoltsVertSlot)
                return false;

            if (IsActive(41) && !CE.SupportWeld.Equals(this.SupportWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(42) && CE.SupportWeldSize != this.SupportWeldSize)
                return false;

            if (IsActive(43) && CE.TopAngleLocation != this.TopAngleLocation)
                return false;

            if (IsActive(44) && !CE.TopAngleSection.Equals(this.TopAngleSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(45) && !CE.TopAngleMaterial.Equals(this.TopAngleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(46) && CE.TopAngleLengthWhenWelded != this.TopAngleLengthWhenWelded)
                return false;

            if (IsActive(47) && CE.TopAngleShortSideOnBeam != this.TopAngleShortSideOnBeam)
                return false;

            if (IsActive(48) && CE.TopAngleBeamConnectionType != this.TopAngleBeamConnectionType)
                return false;

            if (IsActive(49) && !CE.TopAngleBeamBolts.Equals(this.TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(50) && CE.TopAngleBeamBoltsNcol != this.TopAngleBeamBoltsNcol)
                return false;

            if (IsActive(51) && CE.TopAngleBeamBoltsSpaH != this.TopAngleBeamBoltsSpaH)
                return false;

            if (IsActive(52) && CE.TopAngleBeamBoltsLeH != this.TopAngleBeamBoltsLeH)
                return false;

            if (IsActive(53) && CE.TopAngleBeamBoltsLeV != this.TopAngleBeamBoltsLeV)
                return false;

            if (IsActive(54) && !CE.TopAngleBeamWeld.Equals(this.TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(55) && CE.TopAngleBeamWeldSize != this.TopAngleBeamWeldSize)
                return false;

            if (IsActive(56) && CE.TopAngleSupportConnectionType != this.TopAngleSupportConnectionType)
                return false;

            if (IsActive(57) && !CE.TopAngleSupportBolts.Equals(this.TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(58) && CE.TopAngleSupportBoltsNcol != this.TopAngleSupportBoltsNcol)
                return false;

            if (IsActive(59) && CE.TopAngleSupportBoltsSpaH != this.TopAngleSupportBoltsSpaH)
                return false;

            if (IsActive(60) && CE.TopAngleSupportBoltsLeH != this.TopAngleSupportBoltsLeH)
                return false;

            if (IsActive(61) && CE.TopAngleSupportBoltsLeV != this.TopAngleSupportBoltsLeV)
                return false;

            if (IsActive(62) && !CE.TopAngleSupportWeld.Equals(this.TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(63) && CE.TopAngleSupportWeldSize != this.TopAngleSupportWeldSize)
                return false;


            // Reaching here means no active setting differs. The base class data and the loads
            // table are not compared.
            return true;

        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {

            FlangeAnglesJoint FAJ = Joint as FlangeAnglesJoint;

            DesignParametersIS DPF = DesignParameters as DesignParametersIS;

            // Each design option is guarded on its own. A null or non-DesignParametersIS argument
            // simply leaves the design parameters unchanged.
            if (DPF != null)
                DPF.FieldFabrication = FieldFabrication;

            if (DPF != null)
                DPF.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;

            if (DPF != null)
                DPF.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;

            if (DPF != null)
                DPF.ShearedEdges = ShearedEdges;

            if (DPF != null)
                DPF.IsCorrosionExposed = IsCorrosionExposed;

            if (DPF != null)
                DPF.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;

            if (DPF != null)
                DPF.SlipLimitState = SlipLimitState;

            if (DPF != null)
                DPF.FrictionCoefficient = FrictionCoefficient;

            // HasError reports code 1 when these indexers return null for a name, so a name
            // missing from the database reaches the joint as null.
            FAJ.BeamSection = mDatabase.Sections[BeamSection];

            FAJ.BeamMaterial = mDatabase.Materials[BeamMaterial];

            FAJ.HorizontalEccentricity = HorizontalEccentricity.ToDouble();

            FAJ.Setback = Setback.ToDouble();

            FAJ.BeamFlangePosition = BeamFlangePosition;

            FAJ.SupportSection = mDatabase.Sections[SupportSection];

            FAJ.SupportMaterial = mDatabase.Materials[SupportMaterial];

            FAJ.SupportFlangePosition = SupportFlangePosition;

            FAJ.ColumnEnd = ColumnEnd;

            FAJ.SeatAngleSection = mDatabase.Sections[SeatAngleSection];

            FAJ.SeatAngleMaterial = mDatabase.Materials[SeatAngleMaterial];

            FAJ.AngleShortSideOnBeam = AngleShortSideOnBeam;

            FAJ.AngleLengthWhenWelded = AngleLengthWhenWelded.ToDouble();

            FAJ.BeamConnectionType = BeamConnectionType;

            FAJ.BeamBolts = mDatabase.Bolts[BeamBolts];

            FAJ.BeamBoltsNcol = BeamBoltsNcol;

            FAJ.BeamBoltsSpaH = BeamBoltsSpaH.ToDouble();

            FAJ.BeamWeld = mDatabase.Welds[BeamWeld];

            FAJ.BeamWeldSize = BeamWeldSize.ToDouble();

            FAJ.SupportConnectionType = SupportConnectionType;

            FAJ.SupportBolts = mDatabase.Bolts[SupportBolts];
            // Every setting is sent, even those IsActive reports as inactive, such as support
            // bolts on a welded support. The joint therefore always receives a complete set of
            // values.
            FAJ.SupportBoltsNrow = SupportBoltsNrow;

            FAJ.SupportBoltsNcol = SupportBoltsNcol;

            FAJ.SupportBoltsSpaH = SupportBoltsSpaH.ToDouble();

            FAJ.SupportBoltsSpaV = SupportBoltsSpaV.ToDouble();

            FAJ.AngleSupportBoltsLeH = AngleSupportBoltsLeH.ToDouble();

            FAJ.AngleSupportBoltsLeV = AngleSupportBoltsLeV.ToDouble();

            FAJ.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;

            FAJ.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;

            FAJ.SupportBoltsHoleType = SupportBoltsHoleType;

            FAJ.SupportBoltsVertSlot = SupportBoltsVertSlot;

            FAJ.SupportWeld = mDatabase.Welds[SupportWeld];

            FAJ.SupportWeldSize = SupportWeldSize.ToDouble();

            FAJ.TopAngleLocation = TopAngleLocation;

            FAJ.TopAngleSection = mDatabase.Sections[TopAngleSection];

            FAJ.TopAngleMaterial = mDatabase.Materials[TopAngleMaterial];

            FAJ.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded.ToDouble();

            FAJ.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;

            FAJ.TopAngleBeamConnectionType = TopAngleBeamConnectionType;

            FAJ.TopAngleBeamBolts = mDatabase.Bolts[TopAngleBeamBolts];

            FAJ.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;

            FAJ.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH.ToDouble();

            FAJ.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH.ToDouble();

            FAJ.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV.ToDouble();

            FAJ.TopAngleBeamWeld = mDatabase.Welds[TopAngleBeamWeld];

            FAJ.TopAngleBeamWeldSize = TopAngleBeamWeldSize.ToDouble();

            FAJ.TopAngleSupportConnectionType = TopAngleSupportConnectionType;

            FAJ.TopAngleSupportBolts = mDatabase.Bolts[TopAngleSupportBolts];

            FAJ.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;

            FAJ.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH.ToDouble();

            FAJ.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH.ToDouble();

            FAJ.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV.ToDouble();

            FAJ.TopAngleSupportWeld = mDatabase.Welds[TopAngleSupportWeld];

            FAJ.TopAngleSupportWeldSize = TopAngleSupportWeldSize.ToDouble();

            // The values from here on are fixed rather than taken from properties. The position
            // type is always beam-to-column-flange, and the top angle and beam bolt groups always
            // have one row.
            FAJ.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnFlange;

            // This class has no row count properties for the beam bolts or top angle bolts. These
            // constant 1 values are the only ones the joint gets.
            FAJ.TopAngleBeamBoltsNrow = 1;

            FAJ.TopAngleSupportBoltsNrow = 1;

            FAJ.BeamBoltsNrow = 1;

            // The angle configuration is always non-symmetric for this connection.
            FAJ.SymmetricAngleConfiguration = false;
           

            // Runs after every field is assigned, so the joint works from the complete input set.
            FAJ.UpdateData();


        }

        /// <summary>
        /// Reads designed values back from the joint into the properties. Only active IDs are read,
        /// so values the joint holds for inactive settings never overwrite the stored ones. The
        /// design parameters argument is not read, so the design options in IDs 2 to 9 are never
        /// updated here.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {

            FlangeAnglesJoint FAJ = Joint as FlangeAnglesJoint;

            // For name settings, a null object in the joint leaves the current name unchanged, so
            // the name is not replaced with an empty value.
            if (IsActive(10))
                if (FAJ.BeamSection != null)

                    BeamSection = FAJ.BeamSection.Name;


            if (IsActive(11))
                if (FAJ.BeamMaterial != null)

                    BeamMaterial = FAJ.BeamMaterial.Name;


            // The joint's double is turned back into a Quantity with the current value passed as
            // the sample, so the stored Quantity keeps its existing form.
            if (IsActive(12))
                HorizontalEccentricity = Quantity.FromSample(FAJ.HorizontalEccentricity, HorizontalEccentricity);


            if (IsActive(13))
                Setback = Quantity.FromSample(FAJ.Setback, Setback);


            // IsActive(14) is always false, so this assignment never runs.
            if (IsActive(14))
                BeamFlangePosition = FAJ.BeamFlangePosition;


            if (IsActive(15))
                if (FAJ.SupportSection != null)

                    SupportSection = FAJ.SupportSection.Name;


            if (IsActive(16))
                if (FAJ.SupportMaterial != null)

                    SupportMaterial = FAJ.SupportMaterial.Name;


            if (IsActive(17))
                SupportFlangePosition = FAJ.SupportFlangePosition;


            if (IsActive(18))
                ColumnEnd = FAJ.ColumnEnd;


            if (IsActive(19))
                if (FAJ.SeatAngleSection != null)

                    SeatAngleSection = FAJ.SeatAngleSection.Name;


            if (IsActive(20))
                if (FAJ.SeatAngleMaterial != null)

                    SeatAngleMaterial = FAJ.SeatAngleMaterial.Name;


            if (IsActive(21))
                AngleShortSideOnBeam = FAJ.AngleShortSideOnBeam;


            if (IsActive(22))
                AngleLengthWhenWelded = Quantity.FromSample(FAJ.AngleLengthWhenWelded, AngleLengthWhenWelded);


            // The connection type is read back before the settings that depend on it, but each
            // IsActive call uses the property values at that moment. Setting BeamConnectionType
            // first can therefore change which beam bolt or weld IDs are read further down.
            if (IsActive(23))
                BeamConnectionType = FAJ.BeamConnectionType;

            if (IsActive(24))
                if (FAJ.BeamBolts != null)

                    BeamBolts = FAJ.BeamBolts.Name;


            if (IsActive(25))
                BeamBoltsNcol = FAJ.BeamBoltsNcol;


            if (IsActive(26))
                BeamBoltsSpaH = Quantity.FromSample(FAJ.BeamBoltsSpaH, BeamBoltsSpaH);


            if (IsActive(27))
                if (FAJ.BeamWeld != null)

                    BeamWeld = FAJ.BeamWeld.Name;


            if (IsActive(28))
                BeamWeldSize = Quantity.FromSample(FAJ.BeamWeldSize, BeamWeldSize);


            if (IsActive(29))
                SupportConnectionType = FAJ.SupportConnectionType;

            if (IsActive(30))
                if (FAJ.SupportBolts != null)

                    SupportBolts = FAJ.SupportBolts.Name;


            if (IsActive(31))
                SupportBoltsNrow = FAJ.SupportBoltsNrow;


            if (IsActive(32))
                SupportBoltsNcol = FAJ.SupportBoltsNcol;


            if (IsActive(33))
                SupportBoltsSpaH = Quantity.FromSample(FAJ.SupportBoltsSpaH, SupportBoltsSpaH);


            if (IsActive(34))
                SupportBoltsSpaV = Quantity.FromSample(FAJ.SupportBoltsSpaV, SupportBoltsSpaV);


            if (IsActive(35))
                AngleSupportBoltsLeH = Quantity.FromSample(FAJ.AngleSupportBoltsLeH, AngleSupportBoltsLeH);


            if (IsActive(36))
                AngleSupportBoltsLeV = Quantity.FromSample(FAJ.AngleSupportBoltsLeV, AngleSupportBoltsLeV);


            if (IsActive(37))
                AngleSupportBoltsHoleType = FAJ.AngleSupportBoltsHoleType;


            if (IsActive(38))
                AngleSupportBoltsVertSlot = FAJ.AngleSupportBoltsVertSlot;


            if (IsActive(39))
                SupportBoltsHoleType = FAJ.SupportBoltsHoleType;


            if (IsActive(40))
                SupportBoltsVertSlot = FAJ.SupportBoltsVertSlot;


            if (IsActive(41))
                if (FAJ.SupportWeld != null)

                    SupportWeld = FAJ.SupportWeld.Name;


            if (IsActive(42))
                SupportWeldSize = Quantity.FromSample(FAJ.SupportWeldSize, SupportWeldSize);


            if (IsActive(43))
                TopAngleLocation = FAJ.TopAngleLocation;


            if (IsActive(44))
                if (FAJ.TopAngleSection != null)

                    TopAngleSection = FAJ.TopAngleSection.Name;


            if (IsActive(45))
                if (FAJ.TopAngleMaterial != null)

                    TopAngleMaterial = FAJ.TopAngleMaterial.Name;


            if (IsActive(46))
                TopAngleLengthWhenWelded = Quantity.FromSample(FAJ.TopAngleLengthWhenWelded, TopAngleLengthWhenWelded);


            if (IsActive(47))
                TopAngleShortSideOnBeam = FAJ.TopAngleShortSideOnBeam;


            if (IsActive(48))
                TopAngleBeamConnectionType = FAJ.TopAngleBeamConnectionType;


            if (IsActive(49))
                if (FAJ.TopAngleBeamBolts != null)

                    TopAngleBeamBolts = FAJ.TopAngleBeamBolts.Name;


            if (IsActive(50))
                TopAngleBeamBoltsNcol = FAJ.TopAngleBeamBoltsNcol;


            if (IsActive(51))
                TopAngleBeamBoltsSpaH = Quantity.FromSample(FAJ.TopAngleBeamBoltsSpaH, TopAngleBeamBoltsSpaH);


            if (IsActive(52))
                TopAngleBeamBoltsLeH = Quantity.FromSample(FAJ.TopAngleBeamBoltsLeH, TopAngleBeamBoltsLeH);


            if (IsActive(53))
                TopAngleBeamBoltsLeV = Quantity.FromSample(FAJ.TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeV);


            if (IsActive(54))
                if (FAJ.TopAngleBeamWeld != null)

                    TopAngleBeamWeld = FAJ.TopAngleBeamWeld.Name;


            if (IsActive(55))
                TopAngleBeamWeldSize = Quantity.FromSample(FAJ.TopAngleBeamWeldSize, TopAngleBeamWeldSize);


            if (IsActive(56))
                TopAngleSupportConnectionType = FAJ.TopAngleSupportConnectionType;


            if (IsActive(57))
                if (FAJ.TopAngleSupportBolts != null)

                    TopAngleSupportBolts = FAJ.TopAngleSupportBolts.Name;


            if (IsActive(58))
                TopAngleSupportBoltsNcol = FAJ.TopAngleSupportBoltsNcol;


            if (IsActive(59))
                TopAngleSupportBoltsSpaH = Quantity.FromSample(FAJ.TopAngleSupportBoltsSpaH, TopAngleSupportBoltsSpaH);


            if (IsActive(60))
                TopAngleSupportBoltsLeH = Quantity.FromSample(FAJ.TopAngleSupportBoltsLeH, TopAngleSupportBoltsLeH);


            if (IsActive(61))
                TopAngleSupportBoltsLeV = Quantity.FromSample(FAJ.TopAngleSupportBoltsLeV, TopAngleSupportBoltsLeV);


            if (IsActive(62))
                if (FAJ.TopAngleSupportWeld != null)

                    TopAngleSupportWeld = FAJ.TopAngleSupportWeld.Name;


            if (IsActive(63))
                TopAngleSupportWeldSize = Quantity.FromSample(FAJ.TopAngleSupportWeldSize, TopAngleSupportWeldSize);



        }

        /// <summary>
        /// Reapplies the base reset and every default value. The loads table, which only the
        /// constructor creates, is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, the loads table and then every property under a key equal to its
        /// property name. Load must use exactly the same keys, or a saved value will not be found
        /// again.
        /// </summary>
        public override void Save(IData Data)
        {

            base.Save(Data);

            // The loads table is stored under the key Loads, which Load reads back with
            // ReadFromRepository.
            Loads.SaveToRepository("Loads", Data);

            Data.Write("FieldFabrication", FieldFabrication);

            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);

            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);

            Data.Write("ShearedEdges", ShearedEdges);

            Data.Write("IsCorrosionExposed", IsCorrosionExposed);

            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);

            // Enums are written as integers, so renumbering SlipResistanceLimitState,
            // BuiltUpIFlangePosition, ConnectionTypes, HoleTypes, SlotDirection or AngleLocation
            // changes the meaning of saved data.
            Data.Write("SlipLimitState", (int)SlipLimitState);

            Data.Write("FrictionCoefficient", FrictionCoefficient);

            Data.Write("BeamSection", BeamSection);

            Data.Write("BeamMaterial", BeamMaterial);

            Data.Write("HorizontalEccentricity", HorizontalEccentricity);

            Data.Write("Setback", Setback);

            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

            Data.Write("SupportSection", SupportSection);

            Data.Write("SupportMaterial", SupportMaterial);

            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);

            Data.Write("ColumnEnd", ColumnEnd);

            Data.Write("SeatAngleSection", SeatAngleSection);

            Data.Write("SeatAngleMaterial", SeatAngleMaterial);

            Data.Write("AngleShortSideOnBeam", AngleShortSideOnBeam);

            Data.Write("AngleLengthWhenWelded", AngleLengthWhenWelded);

            Data.Write("BeamConnectionType", (int)BeamConnectionType);

            Data.Write("BeamBolts", BeamBolts);

            Data.Write("BeamBoltsNcol", BeamBoltsNcol);

            Data.Write("BeamBoltsSpaH", BeamBoltsSpaH);

            Data.Write("BeamWeld", BeamWeld);

            Data.Write("BeamWeldSize", BeamWeldSize);

            Data.Write("SupportConnectionType", (int)SupportConnectionType);

            Data.Write("SupportBolts", SupportBolts);

            Data.Write("SupportBoltsNrow", SupportBoltsNrow);

            Data.Write("SupportBoltsNcol", SupportBoltsNcol);

            Data.Write("SupportBoltsSpaH", SupportBoltsSpaH);

            Data.Write("SupportBoltsSpaV", SupportBoltsSpaV);

            Data.Write("AngleSupportBoltsLeH", AngleSupportBoltsLeH);

            Data.Write("AngleSupportBoltsLeV", AngleSupportBoltsLeV);

            Data.Write("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);

            Data.Write("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);

            Data.Write("SupportBoltsHoleType", (int)SupportBoltsHoleType);

            Data.Write("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);

            Data.Write("SupportWeld", SupportWeld);

            Data.Write("SupportWeldSize", SupportWeldSize);

            Data.Write("TopAngleLocation", (int)TopAngleLocation);

            Data.Write("TopAngleSection", TopAngleSection);

            Data.Write("TopAngleMaterial", TopAngleMaterial);

            Data.Write("TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);

            Data.Write("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);

            Data.Write("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);

            Data.Write("TopAngleBeamBolts", TopAngleBeamBolts);

            Data.Write("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);

            Data.Write("TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);

            Data.Write("TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);

            Data.Write("TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);

            Data.Write("TopAngleBeamWeld", TopAngleBeamWeld);

            Data.Write("TopAngleBeamWeldSize", TopAngleBeamWeldSize);

            Data.Write("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);

            Data.Write("TopAngleSupportBolts", TopAngleSupportBolts);

            Data.Write("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);

            Data.Write("TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);

            Data.Write("TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);

            Data.Write("TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);

            Data.Write("TopAngleSupportWeld", TopAngleSupportWeld);

            Data.Write("TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Reads back everything Save writes, in the same order. Each Read gets the current
        /// property value as its second argument, and Load casts enum integers back to their enum
        /// types.
        /// </summary>
        public override void Load(IData Data)
        {

            // The base data and loads table are read before the properties, in the same order as
            // Save.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            // The current value, normally the default set by the constructor, is the value passed
            // along with each key.
            FieldFabrication = Data.Read("FieldFabrication", FieldFabrication);

            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);

            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);

            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);

            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);

            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);

            // The stored integer is cast back to the enum without a range check, so an integer
            // with no matching member still becomes a SlipResistanceLimitState value.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);

            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);

            BeamSection = Data.Read("BeamSection", BeamSection);

            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);

            HorizontalEccentricity = Data.Read("HorizontalEccentricity", HorizontalEccentricity);

            Setback = Data.Read("Setback", Setback);

            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

            SupportSection = Data.Read("SupportSection", SupportSection);

            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);

            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);

            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);

            SeatAngleSection = Data.Read("SeatAngleSection", SeatAngleSection);

            SeatAngleMaterial = Data.Read("SeatAngleMaterial", SeatAngleMaterial);

            AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", AngleShortSideOnBeam);

            AngleLengthWhenWelded = Data.Read("AngleLengthWhenWelded", AngleLengthWhenWelded);

            BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);

            BeamBolts = Data.Read("BeamBolts", BeamBolts);

            BeamBoltsNcol = Data.Read("BeamBoltsNcol", BeamBoltsNcol);

            BeamBoltsSpaH = Data.Read("BeamBoltsSpaH", BeamBoltsSpaH);

            BeamWeld = Data.Read("BeamWeld", BeamWeld);

            BeamWeldSize = Data.Read("BeamWeldSize", BeamWeldSize);

            SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)SupportConnectionType);

            SupportBolts = Data.Read("SupportBolts", SupportBolts);

            SupportBoltsNrow = Data.Read("SupportBoltsNrow", SupportBoltsNrow);

            SupportBoltsNcol = Data.Read("SupportBoltsNcol", SupportBoltsNcol);

            SupportBoltsSpaH = Data.Read("SupportBoltsSpaH", SupportBoltsSpaH);

            SupportBoltsSpaV = Data.Read("SupportBoltsSpaV", SupportBoltsSpaV);

            AngleSupportBoltsLeH = Data.Read("AngleSupportBoltsLeH", AngleSupportBoltsLeH);

            AngleSupportBoltsLeV = Data.Read("AngleSupportBoltsLeV", AngleSupportBoltsLeV);

            AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);

            AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);

            SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)SupportBoltsHoleType);

            SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);

            SupportWeld = Data.Read("SupportWeld", SupportWeld);

            SupportWeldSize = Data.Read("SupportWeldSize", SupportWeldSize);

            TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);

            TopAngleSection = Data.Read("TopAngleSection", TopAngleSection);

            TopAngleMaterial = Data.Read("TopAngleMaterial", TopAngleMaterial);

            TopAngleLengthWhenWelded = Data.Read("TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);

            TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);

            TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);

            TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", TopAngleBeamBolts);

            TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);

            TopAngleBeamBoltsSpaH = Data.Read("TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);

            TopAngleBeamBoltsLeH = Data.Read("TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);

            TopAngleBeamBoltsLeV = Data.Read("TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);

            TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", TopAngleBeamWeld);

            TopAngleBeamWeldSize = Data.Read("TopAngleBeamWeldSize", TopAngleBeamWeldSize);

            TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);

            TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", TopAngleSupportBolts);

            TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);

            TopAngleSupportBoltsSpaH = Data.Read("TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);

            TopAngleSupportBoltsLeH = Data.Read("TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);

            TopAngleSupportBoltsLeV = Data.Read("TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);

            TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", TopAngleSupportWeld);

            TopAngleSupportWeldSize = Data.Read("TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Supplies the value shown for one editable entry. Location picks a group: 0 covers beam,
        /// support and top angle entries, and 4 covers seat angle and support bolt entries.
        /// VariableName picks the entry within that group. An active setting returns its ID and
        /// text. An inactive one falls through to an invalid result. An unknown Location or
        /// VariableName throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // The same VariableName codes mean different settings in each group. For example, 57
            // is TopAngleSection under Location 0 and SeatAngleSection under Location 4.
            switch (Location)
            {

                case 0:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(10))
                                return new EditionVariableData(10, BeamSection, null, null);
                            break;
                        case 16:
                            if (IsActive(11))
                                return new EditionVariableData(11, BeamMaterial, null, null);
                            break;
                        // A length is converted to the current unit system and formatted with
                        // ToSmartString before it is returned, whereas names go out unchanged.
                        case 86:
                            if (IsActive(12))
                                return new EditionVariableData(12, HorizontalEccentricity.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 14:
                            if (IsActive(13))
                                return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 35:
                            if (IsActive(15))
                                return new EditionVariableData(15, SupportSection, null, null);
                            break;
                        case 36:
                            if (IsActive(16))
                                return new EditionVariableData(16, SupportMaterial, null, null);
                            break;
                        case 57:
                            if (IsActive(44))
                                return new EditionVariableData(44, TopAngleSection, null, null);
                            break;
                        case 54:
                            if (IsActive(45))
                                return new EditionVariableData(45, TopAngleMaterial, null, null);
                            break;
                        case 58:
                            if (IsActive(46))
                                return new EditionVariableData(46, TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 6:
                            if (IsActive(49))
                                return new EditionVariableData(49, TopAngleBeamBolts, null, null);
                            break;
                        case 2:
                            if (IsActive(51))
                                return new EditionVariableData(51, TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 5:
                            if (IsActive(52))
                                return new EditionVariableData(52, TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 4:
                            if (IsActive(53))
                                return new EditionVariableData(53, TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        // Weld size entries pass z as the third argument. Every other entry passes
                        // null there.
                        case 11:
                            if (IsActive(55))
                                return new EditionVariableData(55, TopAngleBeamWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;
                        case 30:
                            if (IsActive(57))
                                return new EditionVariableData(57, TopAngleSupportBolts, null, null);
                            break;
                        case 26:
                            if (IsActive(59))
                                return new EditionVariableData(59, TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 29:
                            if (IsActive(60))
                                return new EditionVariableData(60, TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 28:
                            if (IsActive(61))
                                return new EditionVariableData(61, TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 37:
                            if (IsActive(63))
                                return new EditionVariableData(63, TopAngleSupportWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;
                        // Any code not listed, for example 0 under Location 0, throws instead of
                        // returning an invalid entry. New entries must be added here before they
                        // are requested.
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // The Location 4 group covers the seat angle, the beam bolts or weld, and the
                // support bolts, holes and weld.
                case 4:                 switch (VariableName)
                    {
                        case 57:
                            if (IsActive(19))
                                return new EditionVariableData(19, SeatAngleSection, null, null);
                            break;
                        case 54:
                            if (IsActive(20))
                                return new EditionVariableData(20, SeatAngleMaterial, null, null);
                            break;
                        case 58:
                            if (IsActive(22))
                                return new EditionVariableData(22, AngleLengthWhenWelded.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 6:
                            if (IsActive(24))
                                return new EditionVariableData(24, BeamBolts, null, null);
                            break;
                        case 2:
                            if (IsActive(26))
                                return new EditionVariableData(26, BeamBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 11:
                            if (IsActive(28))
                                return new EditionVariableData(28, BeamWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;
                        case 30:
                            if (IsActive(30))
                                return new EditionVariableData(30, SupportBolts, null, null);
                            break;
                        case 26:
                            if (IsActive(33))
                                return new EditionVariableData(33, SupportBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        // Example: a bolted support with SupportBoltsNrow 1 makes IsActive(34)
                        // false, so code 25 falls through and the method returns an invalid entry.
                        case 25:
                            if (IsActive(34))
                                return new EditionVariableData(34, SupportBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 29:
                            if (IsActive(35))
                                return new EditionVariableData(35, AngleSupportBoltsLeH.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        case 28:
                            if (IsActive(36))
                                return new EditionVariableData(36, AngleSupportBoltsLeV.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        // Hole types and slot directions are shown through Description() rather
                        // than a unit conversion.
                        case 33:
                            if (IsActive(37))
                                return new EditionVariableData(37, AngleSupportBoltsHoleType.Description(), null, null);
                            break;
                        case 34:
                            if (IsActive(38))
                                return new EditionVariableData(38, AngleSupportBoltsVertSlot.Description(), null, null);
                            break;
                        case 31:
                            if (IsActive(39))
                                return new EditionVariableData(39, SupportBoltsHoleType.Description(), null, null);
                            break;
                        case 32:
                            if (IsActive(40))
                                return new EditionVariableData(40, SupportBoltsVertSlot.Description(), null, null);
                            break;
                        case 37:
                            if (IsActive(42))
                                return new EditionVariableData(42, SupportWeldSize.ToUnitSystem().ToSmartString(), "z", null);


                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached only when the matched entry is inactive. Unknown codes have already thrown.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies beam and column data from the model joint: beam section, material, setback and
        /// flange position, and column section, material, flange position and whether it is the top
        /// end. The model joint must be an IModelJointBeamColumnFlange because MJI is used without
        /// a check. A null Beam or Column leaves its settings unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
           // Connection types, bolts, welds, angles and the horizontal eccentricity are not taken
           // from the model and keep their current values.
           IModelJointBeamColumnFlange MJI = ModelJoint as IModelJointBeamColumnFlange;

            if (MJI.Beam != null)
                BeamSection = MJI.Beam.Section;

            if (MJI.Beam != null)
                BeamMaterial = MJI.Beam.Material;

            // The model setback becomes a Quantity with the current Setback as its sample, the
            // same conversion AcquireData uses.
            if (MJI.Beam != null)
                Setback = Quantity.FromSample(MJI.Beam.SetBack, Setback);

            if (MJI.Beam != null)
                BeamFlangePosition = MJI.Beam.FlangePosition;

            if (MJI.Column != null)
                SupportSection = MJI.Column.Section;

            if (MJI.Column != null)
                SupportMaterial = MJI.Column.Material;

            if (MJI.Column != null)
                SupportFlangePosition = MJI.Column.FlangePosition;

            // ColumnEnd takes the model column's IsTop flag.
            if (MJI.Column != null)
                ColumnEnd = MJI.Column.IsTop;

        }

        #endregion

        /// <summary>
    /// Properties Visibilty as per current window configuration 
    /// </summary>
    /// <returns>Returns false if property is not visible else returns true</returns>
        public bool ISSeatingAngleB_Visible()
        {
         // True when the support is I shaped and at least one side of the seat is bolted.
         return MatchesShape(SupportSection, SectionShapes.I) && (SupportConnectionType == ConnectionTypes.Bolted || BeamConnectionType == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// Example: support welded and beam bolted make both this method and
        /// ISSeatingAngleB_Visible return true. With both bolted, only ISSeatingAngleB_Visible is
        /// true.
        /// </summary>
        public bool ISSeatingAngleW_Visible()
      {
         // True when the support is I shaped and at least one side of the seat is welded. The
         // bolted and welded cases can both be visible at once.
         return MatchesShape(SupportSection, SectionShapes.I) && ( SupportConnectionType != ConnectionTypes.Bolted || BeamConnectionType != ConnectionTypes.Bolted); 
      }

        /// <summary>
        /// Visible for bolted beam connections even though this class stores no beam bolt row
        /// count. AssingData always sends 1 for it.
        /// </summary>
        public bool BeamBoltsNrow_Visible()
        {
            return BeamConnectionType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// This method and the next report the beam bolt edge distances as visible for a bolted
        /// beam, but no matching properties are held here. Only the top angle and the support bolts
        /// have edge distance properties.
        /// </summary>
        public bool AngleBeamBoltsLeH_Visible()
        {
            return BeamConnectionType == ConnectionTypes.Bolted;
        }

        public bool AngleBeamBoltsLeV_Visible()
        {
            return BeamConnectionType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Mirrors BeamBoltsNrow_Visible for the top angle, whose row count AssingData also fixes
        /// at 1.
        /// </summary>
        public bool TopAngleBeamBoltsNrow_Visible()
        {
            return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Decides whether a model joint can be taken over. Every failing check adds its code, so
        /// Errors can hold more than one code. The result is true only when the list is empty. The
        /// model joint must be an IModelJointBeamColumnFlange because MJI is used without a check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange MJI = ModelJoint as IModelJointBeamColumnFlange;

            List<int> ErrorList = new List<int>();

            // Non-prismatic members add code 17.
            if (!MJI.AreMembersPrismatic)
                ErrorList.Add(17);

            // A missing beam is skipped, as in AssignModelData.
            if (MJI.Beam != null && MJI.Beam.HasAngles)
                ErrorList.Add(19);

            // Errors is always assigned, and it is an empty array when the joint is accepted.
            Errors = ErrorList.ToArray();

            return ErrorList.Count == 0;
        }

        /// <summary>
        /// Created only in the constructor, and the private setter stops other code from replacing
        /// it. CopyDataTo, Save and Load move its contents instead.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

        /// <summary>
        /// The design options from here to FrictionCoefficient hold IDs 2 to 9 in order. AssingData
        /// forwards them to DesignParametersIS, and no method reads them back from the design.
        /// </summary>
        [Descriptor]
        public bool FieldFabrication { get; set; }

        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Compared in EqualData with the MathEx.ZERO tolerance rather than exactly.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }

        /// <summary>
        /// Section, material, bolt and weld settings are database names rather than objects.
        /// HasError checks that they exist, and AssingData resolves them through mDatabase.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamMaterial { get; set; }

        /// <summary>
        /// Length settings are unit-carrying Quantity values. They are stored with their unit, sent
        /// to the joint as doubles and rebuilt with Quantity.FromSample when read back.
        /// </summary>
        [Descriptor]
        public Quantity HorizontalEccentricity { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportMaterial { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        [Descriptor]
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public string SeatAngleSection { get; set; }

        [Descriptor]
        public string SeatAngleMaterial { get; set; }

        [Descriptor]
        public bool AngleShortSideOnBeam { get; set; }

        [Descriptor]
        public Quantity AngleLengthWhenWelded { get; set; }

        [Descriptor]
        public ConnectionTypes BeamConnectionType { get; set; }

        [Descriptor]
        public string BeamBolts { get; set; }

        /// <summary>
        /// Integer counts are validated in HasError: at least 1 for beam and support bolts, and at
        /// least 2 for the top angle bolt columns.
        /// </summary>
        [Descriptor]
        public int BeamBoltsNcol { get; set; }

        [Descriptor]
        public Quantity BeamBoltsSpaH { get; set; }

        [Descriptor]
        public string BeamWeld { get; set; }

        [Descriptor]
        public Quantity BeamWeldSize { get; set; }

        /// <summary>
        /// This choice controls whether IsActive enables the support bolt settings (IDs 30 to 40)
        /// or the support weld settings (IDs 2, 22, 41 and 42). With a rectangular hollow support,
        /// HasError accepts it only when set to Welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportConnectionType { get; set; }

        [Descriptor]
        public string SupportBolts { get; set; }

        [Descriptor]
        public int SupportBoltsNrow { get; set; }

        [Descriptor]
        public int SupportBoltsNcol { get; set; }

        [Descriptor]
        public Quantity SupportBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity SupportBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity AngleSupportBoltsLeH { get; set; }

        [Descriptor]
        public Quantity AngleSupportBoltsLeV { get; set; }

        [Descriptor]
        public HoleTypes AngleSupportBoltsHoleType { get; set; }

        [Descriptor]
        public SlotDirection AngleSupportBoltsVertSlot { get; set; }

        [Descriptor]
        public HoleTypes SupportBoltsHoleType { get; set; }

        [Descriptor]
        public SlotDirection SupportBoltsVertSlot { get; set; }

        [Descriptor]
        public string SupportWeld { get; set; }

        [Descriptor]
        public Quantity SupportWeldSize { get; set; }

        /// <summary>
        /// Starts as Undefined. It is copied, saved and sent to the joint, but no method here
        /// validates it.
        /// </summary>
        [Descriptor]
        public AngleLocation TopAngleLocation { get; set; }

        [Descriptor]
        public string TopAngleSection { get; set; }

        [Descriptor]
        public string TopAngleMaterial { get; set; }

        [Descriptor]
        public Quantity TopAngleLengthWhenWelded { get; set; }

        [Descriptor]
        public bool TopAngleShortSideOnBeam { get; set; }

        [Descriptor]
        public ConnectionTypes TopAngleBeamConnectionType { get; set; }

        [Descriptor]
        public string TopAngleBeamBolts { get; set; }

        [Descriptor]
        public int TopAngleBeamBoltsNcol { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamBoltsLeH { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamBoltsLeV { get; set; }

        [Descriptor]
        public string TopAngleBeamWeld { get; set; }

        [Descriptor]
        public Quantity TopAngleBeamWeldSize { get; set; }

        [Descriptor]
        public ConnectionTypes TopAngleSupportConnectionType { get; set; }

        [Descriptor]
        public string TopAngleSupportBolts { get; set; }

        [Descriptor]
        public int TopAngleSupportBoltsNcol { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportBoltsLeH { get; set; }

        [Descriptor]
        public Quantity TopAngleSupportBoltsLeV { get; set; }

        [Descriptor]
        public string TopAngleSupportWeld { get; set; }

        /// <summary>
        /// The last setting, ID 63. It is checked to be positive and is active only for a welded
        /// top angle support connection.
        /// </summary>
        [Descriptor]
        public Quantity TopAngleSupportWeldSize { get; set; }

  }
}
