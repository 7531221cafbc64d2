/*
 * Stores the inputs of a seated shear connection from a beam to a column web as database names,
 * flags, enums and unit quantities. It moves those inputs between the editor, the saved
 * repository, the design joint and the analytical model. Each input has a numeric ID up to 65.
 * That one ID links its label in VariableName, its check in HasError, its visibility in IsActive,
 * its comparison in EqualData, its read-back in AcquireData and its editor lookup in
 * ObtainEditionVariableData. AssingData resolves names through the connection database, fills a
 * FlangeAnglesJoint and calls UpdateData, and AcquireData copies joint values back. Save and Load
 * share one set of keys, and the constructor must store the database before the defaults are
 * assigned, because the defaults are read from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using Registry = ConnectionDesignFramework.Registry;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the class under an identifier, a short code and a GUID, and tie it
    /// to two model interfaces and two design types. IModelJointBeamColumnWeb and
    /// IModelJointDesignSupportBeamCSA are the types that AssignModelData and CanAssignModelJoint
    /// cast to. FlangeAnglesJoint and DesignParametersCSA are the types that AssingData and
    /// AcquireData cast to. If any of these attribute types changes, the matching casts below must
    /// change with it, or those casts yield null.
    /// </summary>
    [Registry.Connection("Bentley.CSA.SeatedBCW", "SC", "", "{4C84B16C-E673-485E-9724-19742FDA27CE}")]
    [CSAConnection("Shear", "BeamToColumnWeb", "Seated")]
    [Registry.Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamCSA))]
    [Registry.Design(typeof(FlangeAnglesJoint), typeof(DesignParametersCSA))]
    public class SeatedBCW : SteelConnection, ISeatedBCW
    {
        #region Data Members

        /// <summary>
        /// The connection database given to the constructor. Every section, material, bolt and weld
        /// property stores only a name, and this database turns those names into objects. HasError
        /// uses it to report names it cannot find, AssingData uses it to resolve them, and the
        /// defaults are taken from it. It is set once and never replaced.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion Data Members

        #region Copy Method

        /// <summary>
        /// Copies the Loads data into the target. CopyDataTo calls this after all the scalar
        /// fields, so a copy carries both the inputs and the loads.
        /// </summary>
        private void CopySpreadsheetsTo(ISeatedBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion Copy Method

        /// <summary>
        /// Puts every editable input back to its starting value. Section, material, bolt and weld
        /// names come from the database defaults, and lengths are parsed from unit strings. It is
        /// called by the constructor and by ResetToDefaults. It does not touch Loads, so resetting
        /// keeps any loads already entered.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base implementation, not the ResetToDefaults override. The override
            // calls this method again, so calling it here would recurse without end.
            base.ResetToDefaults();
			OppositeConnection = false;
		    ShearedEdges = false;
		    ThreadsIncludedInShearPlane = true;
		    // These names are read from the database at reset time. A database with different
		    // defaults therefore gives new connections different sections, materials, bolts and
		    // welds.
		    BeamSection = mDatabase.Sections.DefaultI.Name;
		    BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
		    // Most defaults are in millimetres, but this one and TopAngleLengthWhenWelded are
		    // given in inches. ParsePersistenceString keeps the unit written in the string, so
		    // each quantity carries its own unit.
		    HorizontalEccentricity = Quantity.ParsePersistenceString("0 in");
		    Setback = Quantity.ParsePersistenceString("10 mm");
		    BeamFlangePosition = BuiltUpIFlangePosition.Left;
		    SupportSection = mDatabase.Sections.DefaultI.Name;
		    SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
		    SupportFlangePosition = BuiltUpIFlangePosition.Left;
		    ColumnEnd = false;
		    // With this default an angle seat is active: IsActive turns on IDs 15, 17 and 29 for
		    // the seat angle and support connection type, and hides the tee plate IDs 24 to 28.
		    ConnectorType = SeatConnectorType.ANGLE_WELDED;
		    SeatAngleSection = mDatabase.Sections.DefaultL.Name;
		    SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
		    AngleShortSideOnBeam = true;
		    AngleLengthWhenWelded = Quantity.ParsePersistenceString("80 mm");
		    // With HasAngleStiffener false and an angle connector, IsActive hides the stiffener
		    // thickness (ID 20) and the stiffener material, weld and weld size (IDs 21 to 23).
		    HasAngleStiffener = false;
		    StiffenerThickness = Quantity.ParsePersistenceString("10 mm");
		    SeatStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
		    SeatStiffenerWeldToPlate = mDatabase.Welds.Default.Name;
		    SeatStiffenerWeldSize = Quantity.ParsePersistenceString("8 mm");
		    TeeSeatPlateWidth = Quantity.ParsePersistenceString("150 mm");
		    TeeSeatPlateLength = Quantity.ParsePersistenceString("180 mm");
		    TeeSeatPlateThickness = Quantity.ParsePersistenceString("12 mm");
		    TeePlateVerticalDepth = Quantity.ParsePersistenceString("100 mm");
		    TeePlateVerticalThickness = Quantity.ParsePersistenceString("12 mm");
		    // A welded support with an angle connector activates SupportWeld and SupportWeldSize
		    // (IDs 41 and 42) and leaves the support bolt inputs (IDs 30 to 40) inactive. That
		    // holds until SupportConnectionType is switched to Bolted.
		    SupportConnectionType = ConnectionTypes.Welded;
		    SupportBolts = mDatabase.Bolts.Default.Name;
		    // With one row, IsActive(34) stays false because it needs SupportBoltsNrow greater
		    // than 1. SupportBoltsSpaV is then neither compared nor acquired, even though it keeps
		    // its 60 mm default.
		    SupportBoltsNrow = 1;
		    // ID 32 (SupportBoltsNcol) is never active, so this value is only changed by copying,
		    // loading or editing through the property. It still reaches the joint in AssingData.
		    SupportBoltsNcol = 2;
		    SupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
		    SupportBoltsSpaV = Quantity.ParsePersistenceString("60 mm");
		    AngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
		    AngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
		    AngleSupportBoltsHoleType = HoleTypes.Standard;
		    AngleSupportBoltsVertSlot = SlotDirection.BOTH;
		    SupportBoltsHoleType = HoleTypes.Standard;
		    SupportBoltsVertSlot = SlotDirection.BOTH;
		    SupportWeld = mDatabase.Welds.Default.Name;
		    SupportWeldSize = Quantity.ParsePersistenceString("8 mm");
		    BeamBolts = mDatabase.Bolts.Default.Name;
		    BeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
		    TopAngleLocation = AngleLocation.Top;
		    TopAngleSection = mDatabase.Sections.DefaultL.Name;
		    TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
		    // With the default bolted beam side below, IsActive(48) is false, so this length only
		    // becomes active once TopAngleBeamConnectionType is Welded.
		    TopAngleLengthWhenWelded = Quantity.ParsePersistenceString("4 in");
		    TopAngleShortSideOnBeam = true;
		    // A bolted beam side and a welded support side for the top angle activate IDs 51 to 55
		    // and IDs 64 and 65. The top angle beam weld IDs 56 and 57 and the support bolt IDs 59
		    // to 63 stay inactive.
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

        /// <summary>
        /// The number of data IDs the base class works with. The highest ID handled in
        /// VariableName, HasError and IsActive is 65. Adding a new input means raising this count
        /// and adding the new ID to each of those switches.
        /// </summary>
        protected override int GetDataCount()
        {
            return 66;
        }

        /// <summary>
        /// Maps a data ID to its display label. Labels are not unique: IDs 5, 10 and 15 share one
        /// label, and so do IDs 6, 11 and 16 and IDs 30, 43, 51 and 59. The ID, not the label,
        /// tells inputs apart.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // ID 1 has a label but no property. The ID-to-property mapping used by the other
                // switches starts at 2, with OppositeConnection.
                case 1:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000055;
                case 3:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000015;
                case 4:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000016;
                case 5:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 6:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 7:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001D;
                case 8:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000002;
                case 9:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 10:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 11:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 12:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000027;
                case 13:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000026;
                case 14:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000003;
                case 15:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 16:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 17:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002A;
                case 18:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000004;
                case 19:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000005;
                case 20:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000006;
                case 21:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000007;
                case 22:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000008;
                case 23:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000009;
                case 24:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000A;
                case 25:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000B;
                case 26:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000C;
                case 27:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000D;
                case 28:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000E;
                case 29:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 30:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 31:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000015E;
                case 32:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000014C;
                case 33:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000F;
                case 34:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000010;
                case 35:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000011;
                case 36:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000012;
                case 37:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000039;
                case 38:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003A;
                case 39:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                case 40:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                case 41:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 42:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000013;
                case 43:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 44:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000000F;
                case 45:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000014;
                case 46:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000015;
                case 47:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000016;
                case 48:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000017;
                case 49:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002A;
                case 50:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000018;
                case 51:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 52:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000014C;
                case 53:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000019;
                case 54:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001A;
                case 55:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001B;
                case 56:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003B;
                case 57:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001C;
                case 58:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000018;
                case 59:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 60:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001D;
                case 61:
                    return LanguageStrings.CSAStrings.LABEL_MAR_00000019;
                case 62:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001A;
                case 63:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001B;
                case 64:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 65:
                    return LanguageStrings.CSAStrings.LABEL_MAR_0000001E;
            }

            // IDs that have no case here, such as 0 or anything above 65, get an empty label
            // rather than an exception.
            return String.Empty;
        }

        /// <summary>
        /// Returns an error code for one data ID, or null when the value passes. Name inputs are
        /// checked in a fixed order: a blank name returns 0, a name the database cannot find
        /// returns 1, and a shape or validity failure returns a code that depends on the ID. The
        /// method does not consult IsActive, so inactive inputs are checked too.
        /// </summary>
        protected override int? HasError(int ID)
        {
			switch (ID)
			{
				// The order matters. The database lookup runs only after the blank check, and
				// MatchesShape runs only after the name is known to exist. For example, an empty
				// BeamSection returns 0 without touching the database.
				case 5:
					if(String.IsNullOrWhiteSpace(BeamSection)) return 0;
					if(mDatabase.Sections[BeamSection]==null) return 1;
					if(!MatchesShape(BeamSection, SectionShapes.I)) return 12;
					break;
				case 6:
					if(String.IsNullOrWhiteSpace(BeamMaterial)) return 0;
					if(mDatabase.Materials[BeamMaterial]==null) return 1;
					if(!ValidMaterial(BeamMaterial)) return 4;
					break;
				case 8:
					// Setback may be zero but not negative. Writing the test as !(x >= 0) also
					// makes a NaN value fail, because every comparison with NaN is false.
					if(!(Setback.ToDouble() >= 0)) return 7;
					break;
				// ID 9 repeats the I-shape test from ID 5 on BeamSection but returns 2. It does
				// not first check for a blank or unknown name.
				case 9: 
					if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
					break;
				case 10:
					if(String.IsNullOrWhiteSpace(SupportSection)) return 0;
					if(mDatabase.Sections[SupportSection]==null) return 1;
					if(!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.I)) return 30;
					break;
				case 11:
					if(String.IsNullOrWhiteSpace(SupportMaterial)) return 0;
					if(mDatabase.Materials[SupportMaterial]==null) return 1;
					if(!ValidMaterial(SupportMaterial)) return 4;
					break;
				case 15:
					if(String.IsNullOrWhiteSpace(SeatAngleSection)) return 0;
					if(mDatabase.Sections[SeatAngleSection]==null) return 1;
					// Angle sections use ValidSection, with code 3 for failure, rather than a
					// shape match. The top angle at ID 46 is checked the same way.
					if(!ValidSection(SeatAngleSection)) return 3;
					break;
				case 16:
					if(String.IsNullOrWhiteSpace(SeatAngleMaterial)) return 0;
					if(mDatabase.Materials[SeatAngleMaterial]==null) return 1;
					if(!ValidMaterial(SeatAngleMaterial)) return 4;
					break;
				case 18:
					// Positive-length checks use !(x > 0). A zero, a negative value or a NaN
					// returns the code, while 0.01 mm passes.
					if(!(AngleLengthWhenWelded.ToDouble()>0)) return 5;
					break;
				case 21:
					if(String.IsNullOrWhiteSpace(SeatStiffenerMaterial)) return 0;
					if(mDatabase.Materials[SeatStiffenerMaterial]==null) return 1;
					// This material check returns 2, not the 4 that the other material IDs return.
					if(!ValidMaterial(SeatStiffenerMaterial)) return 2;
					break;
				case 22:
					if(String.IsNullOrWhiteSpace(SeatStiffenerWeldToPlate)) return 0;
					if(mDatabase.Welds[SeatStiffenerWeldToPlate]==null) return 1;
					if(!ValidWelds(SeatStiffenerWeldToPlate)) return 2;
					break;
				case 23:
					// A seat stiffener weld size of zero or less returns 2. The other weld size
					// checks, at IDs 42, 57 and 65, return 5.
					if(!(SeatStiffenerWeldSize.ToDouble() > 0)) return 2;
					break;
				case 29:
					if (!(MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.TEE_WELDED) && !(MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Welded) && !MatchesShape(SupportSection, SectionShapes.I)) return 33;
					break;
				case 30:
					if(String.IsNullOrWhiteSpace(SupportBolts)) return 0;
					if(mDatabase.Bolts[SupportBolts]==null) return 1;
					if(!ValidBolt(SupportBolts)) return 10;
					break;
				case 31:
					// SupportBoltsNrow must be at least 1. The default of 1 passes, and 0 returns
					// 5.
					if (SupportBoltsNrow <= 0) return 5;
					break;
				case 33:
					if(!(SupportBoltsSpaH.ToDouble()>0)) return 5;
					break;
				case 34:
					if(!(SupportBoltsSpaV.ToDouble()>0)) return 5;
					break;
				case 35:
					if(!(AngleSupportBoltsLeH.ToDouble()>0)) return 5;
					break;
				case 36:
					if(!(AngleSupportBoltsLeV.ToDouble()>0)) return 5;
					break;
				case 41:
					if(String.IsNullOrWhiteSpace(SupportWeld)) return 0;
					if(mDatabase.Welds[SupportWeld]==null) return 1;
					if(!ValidWelds(SupportWeld)) return 9;
					break;
				case 42:
					if(!(SupportWeldSize.ToDouble()>0)) return 5;
					break;
				case 43:
					if(String.IsNullOrWhiteSpace(BeamBolts)) return 0;
					if(mDatabase.Bolts[BeamBolts]==null) return 1;
					if(!ValidBolt(BeamBolts)) return 10;
					break;
				case 44:
					if(!(BeamBoltsSpaH.ToDouble()>0)) return 5;
					break;
				case 46:
					if(String.IsNullOrWhiteSpace(TopAngleSection)) return 0;
					if(mDatabase.Sections[TopAngleSection]==null) return 1;
					if(!ValidSection(TopAngleSection)) return 3;
					break;
				case 47:
					if(String.IsNullOrWhiteSpace(TopAngleMaterial)) return 0;
					if(mDatabase.Materials[TopAngleMaterial]==null) return 1;
					if(!ValidMaterial(TopAngleMaterial)) return 4;
					break;
				case 48:
					if(!(TopAngleLengthWhenWelded.ToDouble() > 0)) return 5;
					break;
				case 51:
					if(String.IsNullOrWhiteSpace(TopAngleBeamBolts)) return 0;
					if(mDatabase.Bolts[TopAngleBeamBolts]==null) return 1;
					if(!ValidBolt(TopAngleBeamBolts)) return 10;
					break;
				case 52:
					// The top angle needs at least two bolt columns on the beam side. For example,
					// Ncol = 1 returns 18, while the default of 2 passes. The same rule applies to
					// the support side at ID 60.
					if(TopAngleBeamBoltsNcol < 2) return 18;
					break;
				case 53:
					if(!(TopAngleBeamBoltsSpaH.ToDouble()>0)) return 5;
					break;
				case 54:
					if(!(TopAngleBeamBoltsLeH.ToDouble()>0)) return 5;
					break;
				case 55:
					if(!(TopAngleBeamBoltsLeV.ToDouble()>0)) return 5;
					break;
				case 56:
					if(String.IsNullOrWhiteSpace(TopAngleBeamWeld)) return 0;
					if(mDatabase.Welds[TopAngleBeamWeld]==null) return 1;
					if(!ValidWelds(TopAngleBeamWeld)) return 9;
					break;
				case 57:
					if(!(TopAngleBeamWeldSize.ToDouble()>0)) return 5;
					break;
				case 58:
					if((!MatchesShape(SupportSection, SectionShapes.I) || TopAngleSupportConnectionType != ConnectionTypes.Welded) && !MatchesShape(SupportSection, SectionShapes.I)) return 33;
					break;
				case 59:
					if(String.IsNullOrWhiteSpace(TopAngleSupportBolts)) return 0;
					if(mDatabase.Bolts[TopAngleSupportBolts]==null) return 1;
					if(!ValidBolt(TopAngleSupportBolts)) return 10;
					break;
				case 60:
					if(TopAngleSupportBoltsNcol < 2) return 18;
					break;
				case 61:
					if(!(TopAngleSupportBoltsSpaH.ToDouble()>0)) return 5;
					break;
				case 62:
					if(!(TopAngleSupportBoltsLeH.ToDouble()>0)) return 5;
					break;
				case 63:
					if(!(TopAngleSupportBoltsLeV.ToDouble()>0)) return 5;
					break;
				case 64:
					if(String.IsNullOrWhiteSpace(TopAngleSupportWeld)) return 0;
					if(mDatabase.Welds[TopAngleSupportWeld]==null) return 1;
					if(!ValidWelds(TopAngleSupportWeld)) return 9;
					break;
				case 65:
					if(!(TopAngleSupportWeldSize.ToDouble()>0)) return 5;
					break;
			}

			// Null means no error. This includes every ID without a case, such as the boolean and
			// enum inputs.
			return null;
        }


        #region Constructor

        /// <summary>
        /// Builds a connection with default inputs and empty loads. The base constructor receives
        /// the same ID and database.
        /// </summary>
        public SeatedBCW(Guid ID, IConnectionDatabase Database)
                : base(ID, Database)
        {
            // This must come before AssignDefaultVariablesValue, which reads default names from
            // mDatabase and would otherwise dereference null.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, under the name "Loads". This is the same key
            // that Save and Load use for the repository.
            this.Loads = new LoadsV2("Loads");
        }

        #endregion Constructor

        /// <summary>
        /// Copies every input into another connection, whatever its active state, and then copies
        /// the loads. The target must implement ISeatedBCW; otherwise the as-cast yields null and
        /// the first assignment throws NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own data first, so the fields below are written on top of
            // whatever the base copy set.
            base.CopyDataTo(Target);

            ISeatedBCW casted = Target as ISeatedBCW;
			// The assignments follow the order of the properties in this class. Any new property
			// must be added here, as well as in Save, Load, EqualData, AssingData and AcquireData.
			casted.OppositeConnection = OppositeConnection;
	        casted.ShearedEdges = ShearedEdges;
	        casted.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
	        casted.BeamSection = BeamSection;
	        casted.BeamMaterial = BeamMaterial;
	        casted.HorizontalEccentricity = HorizontalEccentricity;
	        casted.Setback = Setback;
	        casted.BeamFlangePosition = BeamFlangePosition;
	        casted.SupportSection = SupportSection;
	        casted.SupportMaterial = SupportMaterial;
	        casted.SupportFlangePosition = SupportFlangePosition;
	        casted.ColumnEnd = ColumnEnd;
	        casted.ConnectorType = ConnectorType;
	        casted.SeatAngleSection = SeatAngleSection;
	        casted.SeatAngleMaterial = SeatAngleMaterial;
	        casted.AngleShortSideOnBeam = AngleShortSideOnBeam;
	        casted.AngleLengthWhenWelded = AngleLengthWhenWelded;
	        casted.HasAngleStiffener = HasAngleStiffener;
	        casted.StiffenerThickness = StiffenerThickness;
	        casted.SeatStiffenerMaterial = SeatStiffenerMaterial;
	        casted.SeatStiffenerWeldToPlate = SeatStiffenerWeldToPlate;
	        casted.SeatStiffenerWeldSize = SeatStiffenerWeldSize;
	        casted.TeeSeatPlateWidth = TeeSeatPlateWidth;
	        casted.TeeSeatPlateLength = TeeSeatPlateLength;
	        casted.TeeSeatPlateThickness = TeeSeatPlateThickness;
	        casted.TeePlateVerticalDepth = TeePlateVerticalDepth;
	        casted.TeePlateVerticalThickness = TeePlateVerticalThickness;
	        casted.SupportConnectionType = SupportConnectionType;
	        casted.SupportBolts = SupportBolts;
	        casted.SupportBoltsNrow = SupportBoltsNrow;
	        casted.SupportBoltsNcol = SupportBoltsNcol;
	        casted.SupportBoltsSpaH = SupportBoltsSpaH;
	        casted.SupportBoltsSpaV = SupportBoltsSpaV;
	        casted.AngleSupportBoltsLeH = AngleSupportBoltsLeH;
	        casted.AngleSupportBoltsLeV = AngleSupportBoltsLeV;
	        casted.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
	        casted.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
	        casted.SupportBoltsHoleType = SupportBoltsHoleType;
	        casted.SupportBoltsVertSlot = SupportBoltsVertSlot;
	        casted.SupportWeld = SupportWeld;
	        casted.SupportWeldSize = SupportWeldSize;
	        casted.BeamBolts = BeamBolts;
	        casted.BeamBoltsSpaH = BeamBoltsSpaH;
	        casted.TopAngleLocation = TopAngleLocation;
	        casted.TopAngleSection = TopAngleSection;
	        casted.TopAngleMaterial = TopAngleMaterial;
	        casted.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded;
	        casted.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
	        casted.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
	        casted.TopAngleBeamBolts = TopAngleBeamBolts;
	        casted.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
	        casted.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH;
	        casted.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH;
	        casted.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV;
	        casted.TopAngleBeamWeld = TopAngleBeamWeld;
	        casted.TopAngleBeamWeldSize = TopAngleBeamWeldSize;
	        casted.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
	        casted.TopAngleSupportBolts = TopAngleSupportBolts;
	        casted.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
	        casted.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH;
	        casted.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH;
	        casted.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV;
	        casted.TopAngleSupportWeld = TopAngleSupportWeld;
	        casted.TopAngleSupportWeldSize = TopAngleSupportWeldSize;

            // Loads are copied last, through CopySpreadsheetsTo.
            CopySpreadsheetsTo(casted);
        }

        /// <summary>
        /// Decides whether a data ID is currently in use, based on the connector type, the
        /// connection types and the bolt settings. EqualData and AcquireData skip inactive IDs, and
        /// ObtainEditionVariableData returns an invalid result for them. IDs without a case here
        /// fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
		{ 
			switch (ID)
			{
				case 4:
        			// Thread inclusion only matters for an angle seat bolted to the support. With
        			// the default welded support it is inactive.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 7:
        			return MatchesShape(SupportSection, SectionShapes.I);
				case 9:
        			// IDs 9, 12, 19 and 32 are always inactive. BeamFlangePosition,
        			// SupportFlangePosition, HasAngleStiffener and SupportBoltsNcol are therefore
        			// never compared in EqualData and never read back in AcquireData.
        			return false;
				case 12:
        			return false;
				case 13:
        			return MatchesShape(SupportSection, SectionShapes.I);
				case 15:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED;
				case 17:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED;
				case 18:
        			return SupportConnectionType == ConnectionTypes.Welded && ConnectorType == SeatConnectorType.ANGLE_WELDED;
				case 19:
        			return false;
				case 20:
        			// Stiffener thickness needs both an angle connector and HasAngleStiffener. A
        			// tee connector never shows it.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && HasAngleStiffener;
				case 21:
        			// Because && binds tighter than ||, this reads as (angle and stiffener) or
        			// tee. A tee seat always has the stiffener material and weld active, whatever
        			// HasAngleStiffener holds.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && HasAngleStiffener || ConnectorType == SeatConnectorType.TEE_WELDED;
				case 22:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && HasAngleStiffener || ConnectorType == SeatConnectorType.TEE_WELDED;
				case 23:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && HasAngleStiffener || ConnectorType == SeatConnectorType.TEE_WELDED;
				case 24:
        			return ConnectorType == SeatConnectorType.TEE_WELDED;
				case 25:
        			return ConnectorType == SeatConnectorType.TEE_WELDED;
				case 26:
        			return ConnectorType == SeatConnectorType.TEE_WELDED;
				case 27:
        			return ConnectorType == SeatConnectorType.TEE_WELDED;
				case 28:
        			return ConnectorType == SeatConnectorType.TEE_WELDED;
				case 29:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED;
				case 30:
        			// IDs 30, 31, 33 and 35 to 37 and 39 share one condition: an angle seat bolted
        			// to the support. A tee seat is never bolted here.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 31:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 32:
        			return false;
				case 33:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 34:
        			// Vertical support bolt spacing is active only with more than one row. For
        			// example, Nrow = 2 on a bolted angle seat makes it active, while Nrow = 1
        			// does not.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && (SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1);
				case 35:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 36:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 37:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 38:
        			// The slot direction for the angle support bolts is shown only when their hole
        			// type is LongSlot. Any other hole type keeps it inactive.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && (SupportConnectionType == ConnectionTypes.Bolted && (AngleSupportBoltsHoleType == HoleTypes.LongSlot || AngleSupportBoltsHoleType == HoleTypes.LongSlot));
				case 39:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Bolted;
				case 40:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && (SupportConnectionType == ConnectionTypes.Bolted && (SupportBoltsHoleType == HoleTypes.LongSlot || SupportBoltsHoleType == HoleTypes.LongSlot));
				case 41:
        			// A support weld is needed for an angle seat welded to the support, or for any
        			// tee seat.
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Welded || ConnectorType == SeatConnectorType.TEE_WELDED;
				case 42:
        			return ConnectorType == SeatConnectorType.ANGLE_WELDED && SupportConnectionType == ConnectionTypes.Welded || ConnectorType == SeatConnectorType.TEE_WELDED;
				case 48:
        			// The first term implies the second, so this is true exactly when
        			// TopAngleBeamConnectionType is Welded. The support side's type does not
        			// matter.
        			return TopAngleBeamConnectionType == ConnectionTypes.Welded && TopAngleSupportConnectionType == ConnectionTypes.Welded || TopAngleBeamConnectionType == ConnectionTypes.Welded;
				case 51:
        			// IDs 51 to 57 follow the top angle's beam-side connection type: bolt inputs
        			// when it is Bolted, and weld inputs (56 and 57) when it is Welded. IDs 59 to
        			// 65 follow the support side in the same way.
        			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 52:
        			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 53:
        			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 54:
        			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 55:
        			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 56:
        			return TopAngleBeamConnectionType == ConnectionTypes.Welded;
				case 57:
        			return TopAngleBeamConnectionType == ConnectionTypes.Welded;
				case 59:
        			return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 60:
        			return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 61:
        			return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 62:
        			return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 63:
        			return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 64:
        			return TopAngleSupportConnectionType == ConnectionTypes.Welded;
				case 65:
        			return TopAngleSupportConnectionType == ConnectionTypes.Welded;
			}
			
			// IDs 2 and 3, the ID 14 selector, and IDs such as 45 to 47, 49, 50 and 58 have no
			// case here. Their state comes from the base class.
			return base.IsActive(ID);
		}
		
        /// <summary>
        /// Tells whether another connection has the same inputs. Only IDs that are active on this
        /// instance are compared, so two connections that differ only in an inactive field count as
        /// equal. Loads and base data are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, including null, is never equal.
            if (!(Other is SeatedBCW)) return false;
            SeatedBCW casted = Other as SeatedBCW;
            // Each line pairs an ID with its property. The mapping must stay the same as in
            // AcquireData, IsActive and HasError.
            if (IsActive(2) && casted.OppositeConnection != this.OppositeConnection) return false;
            if (IsActive(3) && casted.ShearedEdges != this.ShearedEdges) return false;
            if (IsActive(4) && casted.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) return false;
            // Names are compared without regard to case, so a section spelled with different
            // capital letters still matches.
            if (IsActive(5) && !string.Equals(casted.BeamSection, this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(6) && !string.Equals(casted.BeamMaterial, this.BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Quantities are compared with the Quantity type's own != operator.
            if (IsActive(7) && casted.HorizontalEccentricity != this.HorizontalEccentricity) return false;
            if (IsActive(8) && casted.Setback != this.Setback) return false;
            // ID 9 is always inactive, so BeamFlangePosition never affects equality. The same
            // holds for IDs 12, 19 and 32.
            if (IsActive(9) && casted.BeamFlangePosition != this.BeamFlangePosition) return false;
            if (IsActive(10) && !string.Equals(casted.SupportSection, this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && !string.Equals(casted.SupportMaterial, this.SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && casted.SupportFlangePosition != this.SupportFlangePosition) return false;
            if (IsActive(13) && casted.ColumnEnd != this.ColumnEnd) return false;
            if (IsActive(14) && casted.ConnectorType != this.ConnectorType) return false;
            if (IsActive(15) && !string.Equals(casted.SeatAngleSection, this.SeatAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(16) && !string.Equals(casted.SeatAngleMaterial, this.SeatAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && casted.AngleShortSideOnBeam != this.AngleShortSideOnBeam) return false;
            if (IsActive(18) && casted.AngleLengthWhenWelded != this.AngleLengthWhenWelded) return false;
            if (IsActive(19) && casted.HasAngleStiffener != this.HasAngleStiffener) return false;
            if (IsActive(20) && casted.StiffenerThickness != this.StiffenerThickness) return false;
            if (IsActive(21) && !string.Equals(casted.SeatStiffenerMaterial, this.SeatStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && !string.Equals(casted.SeatStiffenerWeldToPlate, this.SeatStiffenerWeldToPlate, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && casted.SeatStiffenerWeldSize != this.SeatStiffenerWeldSize) return false;
            if (IsActive(24) && casted.TeeSeatPlateWidth != this.TeeSeatPlateWidth) return false;
            if (IsActive(25) && casted.TeeSeatPlateLength != this.TeeSeatPlateLength) return false;
            if (IsActive(26) && casted.TeeSeatPlateThickness != this.TeeSeatPlateThickness) return false;
            if (IsActive(27) && casted.TeePlateVerticalDepth != this.TeePlateVerticalDepth) return false;
            if (IsActive(28) && casted.TeePlateVerticalThickness != this.TeePlateVerticalThickness) return false;
            if (IsActive(29) && casted.SupportConnectionType != this.SupportConnectionType) return false;
            if (IsActive(30) && !string.Equals(casted.SupportBolts, this.SupportBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && casted.SupportBoltsNrow != this.SupportBoltsNrow) return false;
            if (IsActive(32) && casted.SupportBoltsNcol != this.SupportBoltsNcol) return false;
            if (IsActive(33) && casted.SupportBoltsSpaH != this.SupportBoltsSpaH) return false;
            if (IsActive(34) && casted.SupportBoltsSpaV != this.SupportBoltsSpaV) return false;
            if (IsActive(35) && casted.AngleSupportBoltsLeH != this.AngleSupportBoltsLeH) return false;
            if (IsActive(36) && casted.AngleSupportBoltsLeV != this.AngleSupportBoltsLeV) return false;
            if (IsActive(37) && casted.AngleSupportBoltsHoleType != this.AngleSupportBoltsHoleType) return false;
            if (IsActive(38) && casted.AngleSupportBoltsVertSlot != this.AngleSupportBoltsVertSlot) return false;
            if (IsActive(39) && casted.SupportBoltsHoleType != this.SupportBoltsHoleType) return false;
            if (IsActive(40) && casted.SupportBoltsVertSlot != this.SupportBoltsVertSlot) return false;
            if (IsActive(41) && !string.Equals(casted.SupportWeld, this.SupportWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && casted.SupportWeldSize != this.SupportWeldSize) return false;
            if (IsActive(43) && !string.Equals(casted.BeamBolts, this.BeamBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && casted.BeamBoltsSpaH != this.BeamBoltsSpaH) return false;
            if (IsActive(45) && casted.TopAngleLocation != this.TopAngleLocation) return false;
            if (IsActive(46) && !string.Equals(casted.TopAngleSection, this.TopAngleSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(47) && !string.Equals(casted.TopAngleMaterial, this.TopAngleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(48) && casted.TopAngleLengthWhenWelded != this.TopAngleLengthWhenWelded) return false;
            if (IsActive(49) && casted.TopAngleShortSideOnBeam != this.TopAngleShortSideOnBeam) return false;
            if (IsActive(50) && casted.TopAngleBeamConnectionType != this.TopAngleBeamConnectionType) return false;
            if (IsActive(51) && !string.Equals(casted.TopAngleBeamBolts, this.TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(52) && casted.TopAngleBeamBoltsNcol != this.TopAngleBeamBoltsNcol) return false;
            if (IsActive(53) && casted.TopAngleBeamBoltsSpaH != this.TopAngleBeamBoltsSpaH) return false;
            if (IsActive(54) && casted.TopAngleBeamBoltsLeH != this.TopAngleBeamBoltsLeH) return false;
            if (IsActive(55) && casted.TopAngleBeamBoltsLeV != this.TopAngleBeamBoltsLeV) return false;
            if (IsActive(56) && !string.Equals(casted.TopAngleBeamWeld, this.TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(57) && casted.TopAngleBeamWeldSize != this.TopAngleBeamWeldSize) return false;
            if (IsActive(58) && casted.TopAngleSupportConnectionType != this.TopAngleSupportConnectionType) return false;
            if (IsActive(59) && !string.Equals(casted.TopAngleSupportBolts, this.TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(60) && casted.TopAngleSupportBoltsNcol != this.TopAngleSupportBoltsNcol) return false;
            if (IsActive(61) && casted.TopAngleSupportBoltsSpaH != this.TopAngleSupportBoltsSpaH) return false;
            if (IsActive(62) && casted.TopAngleSupportBoltsLeH != this.TopAngleSupportBoltsLeH) return false;
            if (IsActive(63) && casted.TopAngleSupportBoltsLeV != this.TopAngleSupportBoltsLeV) return false;
            if (IsActive(64) && !string.Equals(casted.TopAngleSupportWeld, this.TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(65) && casted.TopAngleSupportWeldSize != this.TopAngleSupportWeldSize) return false;
            // Reached only when every active field matches.
            return true;
        }

        /// <summary>
        /// Pushes all inputs into the design joint and design parameters. Names are resolved
        /// through the database and quantities are converted to doubles. The joint must be a
        /// FlangeAnglesJoint, while the design parameters may be absent. Unlike EqualData and
        /// AcquireData, this method writes every field, active or not.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
        	FlangeAnglesJoint casted = Joint as FlangeAnglesJoint;
			DesignParametersCSA ca = DesignParameters as DesignParametersCSA;

			// The three design-parameter flags are set only when a DesignParametersCSA was passed.
			// OppositeConnection also goes to the joint on the next line.
			if(ca!=null) ca.HasOppositeConnectionOnWeb = OppositeConnection;
casted.HasOppositeBeam = OppositeConnection;
			if(ca!=null) ca.ShearedEdges = ShearedEdges;
			if(ca!=null) ca.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
// The database indexer is used without a check. A name that HasError would report with code 1
// reaches the joint as whatever the indexer returns for an unknown name.
casted.BeamSection = mDatabase.Sections[BeamSection];
casted.BeamMaterial = mDatabase.Materials[BeamMaterial];
casted.HorizontalEccentricity = HorizontalEccentricity.ToDouble();
casted.Setback = Setback.ToDouble();
casted.BeamFlangePosition = BeamFlangePosition;
casted.SupportSection = mDatabase.Sections[SupportSection];
casted.SupportMaterial = mDatabase.Materials[SupportMaterial];
casted.SupportFlangePosition = SupportFlangePosition;
casted.ColumnEnd = ColumnEnd;
casted.ConnectorType = ConnectorType;
casted.SeatAngleSection = mDatabase.Sections[SeatAngleSection];
casted.SeatAngleMaterial = mDatabase.Materials[SeatAngleMaterial];
casted.AngleShortSideOnBeam = AngleShortSideOnBeam;
casted.AngleLengthWhenWelded = AngleLengthWhenWelded.ToDouble();
casted.HasAngleStiffener = HasAngleStiffener;
casted.StiffenerThickness = StiffenerThickness.ToDouble();
casted.SeatStiffenerMaterial = mDatabase.Materials[SeatStiffenerMaterial];
casted.SeatStiffenerWeldToPlate = mDatabase.Welds[SeatStiffenerWeldToPlate];
casted.SeatStiffenerWeldSize = SeatStiffenerWeldSize.ToDouble();
casted.TeeSeatPlateWidth = TeeSeatPlateWidth.ToDouble();
casted.TeeSeatPlateLength = TeeSeatPlateLength.ToDouble();
casted.TeeSeatPlateThickness = TeeSeatPlateThickness.ToDouble();
casted.TeePlateVerticalDepth = TeePlateVerticalDepth.ToDouble();
casted.TeePlateVerticalThickness = TeePlateVerticalThickness.ToDouble();
casted.SupportConnectionType = SupportConnectionType;
casted.SupportBolts = mDatabase.Bolts[SupportBolts];
casted.SupportBoltsNrow = SupportBoltsNrow;
casted.SupportBoltsNcol = SupportBoltsNcol;
casted.SupportBoltsSpaH = SupportBoltsSpaH.ToDouble();
casted.SupportBoltsSpaV = SupportBoltsSpaV.ToDouble();
casted.AngleSupportBoltsLeH = AngleSupportBoltsLeH.ToDouble();
casted.AngleSupportBoltsLeV = AngleSupportBoltsLeV.ToDouble();
casted.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
casted.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
casted.SupportBoltsHoleType = SupportBoltsHoleType;
casted.SupportBoltsVertSlot = SupportBoltsVertSlot;
casted.SupportWeld = mDatabase.Welds[SupportWeld];
casted.SupportWeldSize = SupportWeldSize.ToDouble();
casted.BeamBolts = mDatabase.Bolts[BeamBolts];
casted.BeamBoltsSpaH = BeamBoltsSpaH.ToDouble();
casted.TopAngleLocation = TopAngleLocation;
casted.TopAngleSection = mDatabase.Sections[TopAngleSection];
casted.TopAngleMaterial = mDatabase.Materials[TopAngleMaterial];
casted.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded.ToDouble();
casted.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
casted.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
casted.TopAngleBeamBolts = mDatabase.Bolts[TopAngleBeamBolts];
casted.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
casted.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH.ToDouble();
casted.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH.ToDouble();
casted.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV.ToDouble();
casted.TopAngleBeamWeld = mDatabase.Welds[TopAngleBeamWeld];
casted.TopAngleBeamWeldSize = TopAngleBeamWeldSize.ToDouble();
casted.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
casted.TopAngleSupportBolts = mDatabase.Bolts[TopAngleSupportBolts];
casted.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
casted.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH.ToDouble();
casted.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH.ToDouble();
casted.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV.ToDouble();
casted.TopAngleSupportWeld = mDatabase.Welds[TopAngleSupportWeld];
casted.TopAngleSupportWeldSize = TopAngleSupportWeldSize.ToDouble();

            // These joint settings have no input in this connection and are fixed. The support is
            // Simple, the top angle bolts and beam bolts have one row, the angles are not
            // symmetric, the simplified beam-side geometry is used, and the beam side is bolted.
            casted.SupportPositionType = JointType.Simple;
            // Only one row is ever sent for the top angle bolts, whereas the number of columns
            // comes from TopAngleBeamBoltsNcol and TopAngleSupportBoltsNcol.
            casted.TopAngleBeamBoltsNrow = 1;
            casted.TopAngleSupportBoltsNrow = 1;
            casted.BeamBoltsNrow = 1;
            casted.SymmetricAngleConfiguration = false;
            casted.UseSimplifiedBeamSideGeometry = true;
            casted.BeamConnectionType = ConnectionTypes.Bolted;
             // UpdateData runs last, after every field is set, so the joint recomputes from the
             // complete input.
             casted.UpdateData();

        }

        /// <summary>
        /// Reads values back from a design joint into the inputs, for active IDs only. Section,
        /// material, bolt and weld objects are stored back by name, and doubles are turned back
        /// into quantities. The design parameters are not read, so OppositeConnection, ShearedEdges
        /// and ThreadsIncludedInShearPlane are not read back here.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            FlangeAnglesJoint casted = Joint as FlangeAnglesJoint;
            // A null object on the joint leaves the current name in place, rather than clearing
            // it.
            if (IsActive(5) && casted.BeamSection != null) BeamSection = casted.BeamSection.Name;
            if (IsActive(6) && casted.BeamMaterial != null) BeamMaterial = casted.BeamMaterial.Name;
            if (IsActive(7)) HorizontalEccentricity = Quantity.FromSample(casted.HorizontalEccentricity, HorizontalEccentricity);
            if (IsActive(8)) Setback = Quantity.FromSample(casted.Setback, Setback);
            if (IsActive(9)) BeamFlangePosition = casted.BeamFlangePosition;
            if (IsActive(10) && casted.SupportSection != null) SupportSection = casted.SupportSection.Name;
            if (IsActive(11) && casted.SupportMaterial != null) SupportMaterial = casted.SupportMaterial.Name;
            if (IsActive(12)) SupportFlangePosition = casted.SupportFlangePosition;
            if (IsActive(13)) ColumnEnd = casted.ColumnEnd;
            // ConnectorType is read before IDs 15 to 28. Their IsActive checks therefore already
            // see the connector type taken from the joint, not the old one.
            if (IsActive(14)) ConnectorType = casted.ConnectorType;
            if (IsActive(15) && casted.SeatAngleSection != null) SeatAngleSection = casted.SeatAngleSection.Name;
            if (IsActive(16) && casted.SeatAngleMaterial != null) SeatAngleMaterial = casted.SeatAngleMaterial.Name;
            if (IsActive(17)) AngleShortSideOnBeam = casted.AngleShortSideOnBeam;
            if (IsActive(18)) AngleLengthWhenWelded = Quantity.FromSample(casted.AngleLengthWhenWelded, AngleLengthWhenWelded);
            if (IsActive(19)) HasAngleStiffener = casted.HasAngleStiffener;
            if (IsActive(20)) StiffenerThickness = Quantity.FromSample(casted.StiffenerThickness, StiffenerThickness);
            if (IsActive(21) && casted.SeatStiffenerMaterial != null) SeatStiffenerMaterial = casted.SeatStiffenerMaterial.Name;
            if (IsActive(22) && casted.SeatStiffenerWeldToPlate != null) SeatStiffenerWeldToPlate = casted.SeatStiffenerWeldToPlate.Name;
            if (IsActive(23)) SeatStiffenerWeldSize = Quantity.FromSample(casted.SeatStiffenerWeldSize, SeatStiffenerWeldSize);
            if (IsActive(24)) TeeSeatPlateWidth = Quantity.FromSample(casted.TeeSeatPlateWidth, TeeSeatPlateWidth);
            if (IsActive(25)) TeeSeatPlateLength = Quantity.FromSample(casted.TeeSeatPlateLength, TeeSeatPlateLength);
            if (IsActive(26)) TeeSeatPlateThickness = Quantity.FromSample(casted.TeeSeatPlateThickness, TeeSeatPlateThickness);
            if (IsActive(27)) TeePlateVerticalDepth = Quantity.FromSample(casted.TeePlateVerticalDepth, TeePlateVerticalDepth);
            if (IsActive(28)) TeePlateVerticalThickness = Quantity.FromSample(casted.TeePlateVerticalThickness, TeePlateVerticalThickness);
            // SupportConnectionType is read before the support bolt and weld IDs (30 to 42), so
            // their activity follows the new type.
            if (IsActive(29)) SupportConnectionType = casted.SupportConnectionType;
            if (IsActive(30) && casted.SupportBolts != null) SupportBolts = casted.SupportBolts.Name;
            // SupportBoltsNrow is updated before ID 34 is tested. If the joint now has two rows,
            // SupportBoltsSpaV is read in the same pass.
            if (IsActive(31)) SupportBoltsNrow = casted.SupportBoltsNrow;
            if (IsActive(32)) SupportBoltsNcol = casted.SupportBoltsNcol;
            if (IsActive(33)) SupportBoltsSpaH = Quantity.FromSample(casted.SupportBoltsSpaH, SupportBoltsSpaH);
            if (IsActive(34)) SupportBoltsSpaV = Quantity.FromSample(casted.SupportBoltsSpaV, SupportBoltsSpaV);
            if (IsActive(35)) AngleSupportBoltsLeH = Quantity.FromSample(casted.AngleSupportBoltsLeH, AngleSupportBoltsLeH);
            if (IsActive(36)) AngleSupportBoltsLeV = Quantity.FromSample(casted.AngleSupportBoltsLeV, AngleSupportBoltsLeV);
            if (IsActive(37)) AngleSupportBoltsHoleType = casted.AngleSupportBoltsHoleType;
            if (IsActive(38)) AngleSupportBoltsVertSlot = casted.AngleSupportBoltsVertSlot;
            if (IsActive(39)) SupportBoltsHoleType = casted.SupportBoltsHoleType;
            if (IsActive(40)) SupportBoltsVertSlot = casted.SupportBoltsVertSlot;
            if (IsActive(41) && casted.SupportWeld != null) SupportWeld = casted.SupportWeld.Name;
            if (IsActive(42)) SupportWeldSize = Quantity.FromSample(casted.SupportWeldSize, SupportWeldSize);
            if (IsActive(43) && casted.BeamBolts != null) BeamBolts = casted.BeamBolts.Name;
            if (IsActive(44)) BeamBoltsSpaH = Quantity.FromSample(casted.BeamBoltsSpaH, BeamBoltsSpaH);
            if (IsActive(45)) TopAngleLocation = casted.TopAngleLocation;
            if (IsActive(46) && casted.TopAngleSection != null) TopAngleSection = casted.TopAngleSection.Name;
            if (IsActive(47) && casted.TopAngleMaterial != null) TopAngleMaterial = casted.TopAngleMaterial.Name;
            if (IsActive(48)) TopAngleLengthWhenWelded = Quantity.FromSample(casted.TopAngleLengthWhenWelded, TopAngleLengthWhenWelded);
            if (IsActive(49)) TopAngleShortSideOnBeam = casted.TopAngleShortSideOnBeam;
            if (IsActive(50)) TopAngleBeamConnectionType = casted.TopAngleBeamConnectionType;
            if (IsActive(51) && casted.TopAngleBeamBolts != null) TopAngleBeamBolts = casted.TopAngleBeamBolts.Name;
            if (IsActive(52)) TopAngleBeamBoltsNcol = casted.TopAngleBeamBoltsNcol;
            if (IsActive(53)) TopAngleBeamBoltsSpaH = Quantity.FromSample(casted.TopAngleBeamBoltsSpaH, TopAngleBeamBoltsSpaH);
            if (IsActive(54)) TopAngleBeamBoltsLeH = Quantity.FromSample(casted.TopAngleBeamBoltsLeH, TopAngleBeamBoltsLeH);
            if (IsActive(55)) TopAngleBeamBoltsLeV = Quantity.FromSample(casted.TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeV);
            if (IsActive(56) && casted.TopAngleBeamWeld != null) TopAngleBeamWeld = casted.TopAngleBeamWeld.Name;
            if (IsActive(57)) TopAngleBeamWeldSize = Quantity.FromSample(casted.TopAngleBeamWeldSize, TopAngleBeamWeldSize);
            if (IsActive(58)) TopAngleSupportConnectionType = casted.TopAngleSupportConnectionType;
            if (IsActive(59) && casted.TopAngleSupportBolts != null) TopAngleSupportBolts = casted.TopAngleSupportBolts.Name;
            if (IsActive(60)) TopAngleSupportBoltsNcol = casted.TopAngleSupportBoltsNcol;
            if (IsActive(61)) TopAngleSupportBoltsSpaH = Quantity.FromSample(casted.TopAngleSupportBoltsSpaH, TopAngleSupportBoltsSpaH);
            if (IsActive(62)) TopAngleSupportBoltsLeH = Quantity.FromSample(casted.TopAngleSupportBoltsLeH, TopAngleSupportBoltsLeH);
            if (IsActive(63)) TopAngleSupportBoltsLeV = Quantity.FromSample(casted.TopAngleSupportBoltsLeV, TopAngleSupportBoltsLeV);
            if (IsActive(64) && casted.TopAngleSupportWeld != null) TopAngleSupportWeld = casted.TopAngleSupportWeld.Name;
            if (IsActive(65)) TopAngleSupportWeldSize = Quantity.FromSample(casted.TopAngleSupportWeldSize, TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Public reset to defaults. It runs the same routine as the constructor, which calls the
        /// base reset, and leaves Loads as they are.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, the loads and every input to the repository under a key equal to
        /// the property name. Load reads the same keys, so renaming a key in one method without the
        /// other loses that value on reload.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
			Data.Write("OppositeConnection", OppositeConnection);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamMaterial", BeamMaterial);
			// Quantities go through QuantityRepositoryTools, and the matching Read in Load is used
			// to restore them.
			General.Core.QuantityRepositoryTools.Write(Data, "HorizontalEccentricity", HorizontalEccentricity);
			General.Core.QuantityRepositoryTools.Write(Data, "Setback", Setback);
			// Enums are stored as their int values. Renumbering an enum's members would change how
			// saved data loads.
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportMaterial", SupportMaterial);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("ConnectorType", (int)ConnectorType);
			Data.Write("SeatAngleSection", SeatAngleSection);
			Data.Write("SeatAngleMaterial", SeatAngleMaterial);
			Data.Write("AngleShortSideOnBeam", AngleShortSideOnBeam);
			General.Core.QuantityRepositoryTools.Write(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
			Data.Write("HasAngleStiffener", HasAngleStiffener);
			General.Core.QuantityRepositoryTools.Write(Data, "StiffenerThickness", StiffenerThickness);
			Data.Write("SeatStiffenerMaterial", SeatStiffenerMaterial);
			Data.Write("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
			General.Core.QuantityRepositoryTools.Write(Data, "SeatStiffenerWeldSize", SeatStiffenerWeldSize);
			General.Core.QuantityRepositoryTools.Write(Data, "TeeSeatPlateWidth", TeeSeatPlateWidth);
			General.Core.QuantityRepositoryTools.Write(Data, "TeeSeatPlateLength", TeeSeatPlateLength);
			General.Core.QuantityRepositoryTools.Write(Data, "TeeSeatPlateThickness", TeeSeatPlateThickness);
			General.Core.QuantityRepositoryTools.Write(Data, "TeePlateVerticalDepth", TeePlateVerticalDepth);
			General.Core.QuantityRepositoryTools.Write(Data, "TeePlateVerticalThickness", TeePlateVerticalThickness);
			Data.Write("SupportConnectionType", (int)SupportConnectionType);
			Data.Write("SupportBolts", SupportBolts);
			Data.Write("SupportBoltsNrow", SupportBoltsNrow);
			Data.Write("SupportBoltsNcol", SupportBoltsNcol);
			General.Core.QuantityRepositoryTools.Write(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
			General.Core.QuantityRepositoryTools.Write(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
			General.Core.QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
			General.Core.QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
			Data.Write("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
			Data.Write("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
			Data.Write("SupportBoltsHoleType", (int)SupportBoltsHoleType);
			Data.Write("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
			Data.Write("SupportWeld", SupportWeld);
			General.Core.QuantityRepositoryTools.Write(Data, "SupportWeldSize", SupportWeldSize);
			Data.Write("BeamBolts", BeamBolts);
			General.Core.QuantityRepositoryTools.Write(Data, "BeamBoltsSpaH", BeamBoltsSpaH);
			Data.Write("TopAngleLocation", (int)TopAngleLocation);
			Data.Write("TopAngleSection", TopAngleSection);
			Data.Write("TopAngleMaterial", TopAngleMaterial);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
			Data.Write("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
			Data.Write("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
			Data.Write("TopAngleBeamBolts", TopAngleBeamBolts);
			Data.Write("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
			Data.Write("TopAngleBeamWeld", TopAngleBeamWeld);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
			Data.Write("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
			Data.Write("TopAngleSupportBolts", TopAngleSupportBolts);
			Data.Write("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
			Data.Write("TopAngleSupportWeld", TopAngleSupportWeld);
			General.Core.QuantityRepositoryTools.Write(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
	    }

        /// <summary>
        /// Restores the base data, the loads and every input from the repository, using the keys
        /// written by Save. Each read is given the current value, and the enum ints are cast back
        /// to their types.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
			// Loads are read under the same "Loads" key that Save and the constructor use.
			Loads.ReadFromRepository(Data, "Loads");
			OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
			HorizontalEccentricity = General.Core.QuantityRepositoryTools.Read(Data, "HorizontalEccentricity", HorizontalEccentricity);
			Setback = General.Core.QuantityRepositoryTools.Read(Data, "Setback", Setback);
			// A cast from int to an enum succeeds for any number, so a stored value outside the
			// enum's members still loads without error.
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			ConnectorType = (SeatConnectorType)Data.Read("ConnectorType", (int)ConnectorType);
			SeatAngleSection = Data.Read("SeatAngleSection", SeatAngleSection);
			SeatAngleMaterial = Data.Read("SeatAngleMaterial", SeatAngleMaterial);
			AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", AngleShortSideOnBeam);
			AngleLengthWhenWelded = General.Core.QuantityRepositoryTools.Read(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
			HasAngleStiffener = Data.Read("HasAngleStiffener", HasAngleStiffener);
			StiffenerThickness = General.Core.QuantityRepositoryTools.Read(Data, "StiffenerThickness", StiffenerThickness);
			SeatStiffenerMaterial = Data.Read("SeatStiffenerMaterial", SeatStiffenerMaterial);
			SeatStiffenerWeldToPlate = Data.Read("SeatStiffenerWeldToPlate", SeatStiffenerWeldToPlate);
			SeatStiffenerWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "SeatStiffenerWeldSize", SeatStiffenerWeldSize);
			TeeSeatPlateWidth = General.Core.QuantityRepositoryTools.Read(Data, "TeeSeatPlateWidth", TeeSeatPlateWidth);
			TeeSeatPlateLength = General.Core.QuantityRepositoryTools.Read(Data, "TeeSeatPlateLength", TeeSeatPlateLength);
			TeeSeatPlateThickness = General.Core.QuantityRepositoryTools.Read(Data, "TeeSeatPlateThickness", TeeSeatPlateThickness);
			TeePlateVerticalDepth = General.Core.QuantityRepositoryTools.Read(Data, "TeePlateVerticalDepth", TeePlateVerticalDepth);
			TeePlateVerticalThickness = General.Core.QuantityRepositoryTools.Read(Data, "TeePlateVerticalThickness", TeePlateVerticalThickness);
			SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)SupportConnectionType);
			SupportBolts = Data.Read("SupportBolts", SupportBolts);
			SupportBoltsNrow = Data.Read("SupportBoltsNrow", SupportBoltsNrow);
			SupportBoltsNcol = Data.Read("SupportBoltsNcol", SupportBoltsNcol);
			SupportBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
			SupportBoltsSpaV = General.Core.QuantityRepositoryTools.Read(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
			AngleSupportBoltsLeH = General.Core.QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
			AngleSupportBoltsLeV = General.Core.QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
			AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
			AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
			SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)SupportBoltsHoleType);
			SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
			SupportWeld = Data.Read("SupportWeld", SupportWeld);
			SupportWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "SupportWeldSize", SupportWeldSize);
			BeamBolts = Data.Read("BeamBolts", BeamBolts);
			BeamBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "BeamBoltsSpaH", BeamBoltsSpaH);
			TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
			TopAngleSection = Data.Read("TopAngleSection", TopAngleSection);
			TopAngleMaterial = Data.Read("TopAngleMaterial", TopAngleMaterial);
			TopAngleLengthWhenWelded = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
			TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
			TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
			TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", TopAngleBeamBolts);
			TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
			TopAngleBeamBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
			TopAngleBeamBoltsLeH = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
			TopAngleBeamBoltsLeV = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
			TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", TopAngleBeamWeld);
			TopAngleBeamWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
			TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
			TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", TopAngleSupportBolts);
			TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
			TopAngleSupportBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
			TopAngleSupportBoltsLeH = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
			TopAngleSupportBoltsLeV = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
			TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", TopAngleSupportWeld);
			TopAngleSupportWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
        }

        /// <summary>
        /// Returns the value to show for one editor variable. Location selects a group, and
        /// VariableName selects the input within that group. If the matching ID is inactive, an
        /// invalid result is returned. An unknown location or variable code throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
                    switch(Location)
                    {
                        // Location 0 covers the beam, the support and the top angle. Location 4
                        // covers the seat, the support bolts and welds, and the beam bolts.
                        case 0:
                            switch(VariableName)
                            {
                                // Each case returns the data ID together with the current value.
                                // Names are passed as they are, and quantities are formatted in
                                // the active unit system.
                                case 15:
                                    if(IsActive(5)) return new EditionVariableData(5, BeamSection, null, null);
                                    break;
                                case 16:
                                    if(IsActive(6)) return new EditionVariableData(6, BeamMaterial, null, null);
                                    break;
                                case 86:
                                    // Quantities are converted with ToUnitSystem before
                                    // ToSmartString, so the text follows the current unit system
                                    // and not the stored unit.
                                    if(IsActive(7)) return new EditionVariableData(7, HorizontalEccentricity.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 14:
                                    if(IsActive(8)) return new EditionVariableData(8, Setback.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 35:
                                    if(IsActive(10)) return new EditionVariableData(10, SupportSection, null, null);
                                    break;
                                case 36:
                                    if(IsActive(11)) return new EditionVariableData(11, SupportMaterial, null, null);
                                    break;
                                case 57:
                                    if(IsActive(46)) return new EditionVariableData(46, TopAngleSection, null, null);
                                    break;
                                case 54:
                                    if(IsActive(47)) return new EditionVariableData(47, TopAngleMaterial, null, null);
                                    break;
                                case 58:
                                    if(IsActive(48)) return new EditionVariableData(48, TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 6:
                                    if(IsActive(51)) return new EditionVariableData(51, TopAngleBeamBolts, null, null);
                                    break;
                                case 2:
                                    if(IsActive(53)) return new EditionVariableData(53, TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 5:
                                    if(IsActive(54)) return new EditionVariableData(54, TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 4:
                                    if(IsActive(55)) return new EditionVariableData(55, TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 11:
                                    if(IsActive(57)) return new EditionVariableData(57, TopAngleBeamWeldSize.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 30:
                                    if(IsActive(59)) return new EditionVariableData(59, TopAngleSupportBolts, null, null);
                                    break;
                                case 26:
                                    if(IsActive(61)) return new EditionVariableData(61, TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 29:
                                    if(IsActive(62)) return new EditionVariableData(62, TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 28:
                                    if(IsActive(63)) return new EditionVariableData(63, TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 37:
                                    if(IsActive(65)) return new EditionVariableData(65, TopAngleSupportWeldSize.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                // Any variable code not listed for location 0 throws, rather than
                                // returning an invalid result.
                                default: throw new ArgumentException();
                            }
                            break;
                        // The same variable code can mean different inputs in different locations.
                        // For example, 57 is the top angle section (ID 46) in location 0 but the
                        // seat angle section (ID 15) in location 4.
                        case 4:
                            switch(VariableName)
                            {
                                case 57:
                                    if(IsActive(15)) return new EditionVariableData(15, SeatAngleSection, null, null);
                                    break;
                                case 54:
                                    if(IsActive(16)) return new EditionVariableData(16, SeatAngleMaterial, null, null);
                                    break;
                                case 58:
                                    if(IsActive(18)) return new EditionVariableData(18, AngleLengthWhenWelded.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                // Within location 4 this code gives SeatStiffenerWeldSize, and
                                // only while ID 23 is active.
                                case 3000:
                                    if(IsActive(23)) return new EditionVariableData(23, SeatStiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 30:
                                    if(IsActive(30)) return new EditionVariableData(30, SupportBolts, null, null);
                                    break;
                                case 26:
                                    if(IsActive(33)) return new EditionVariableData(33, SupportBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 25:
                                    if(IsActive(34)) return new EditionVariableData(34, SupportBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 29:
                                    if(IsActive(35)) return new EditionVariableData(35, AngleSupportBoltsLeH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 28:
                                    if(IsActive(36)) return new EditionVariableData(36, AngleSupportBoltsLeV.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 33:
                                    // Hole types and slot directions are shown as text from
                                    // LanguageReport.Description, not as enum names.
                                    if(IsActive(37)) return new EditionVariableData(37, LanguageStrings.LanguageReport.Description(AngleSupportBoltsHoleType), null, null);
                                    break;
                                case 34:
                                    if(IsActive(38)) return new EditionVariableData(38, LanguageStrings.LanguageReport.Description(AngleSupportBoltsVertSlot), null, null);
                                    break;
                                case 31:
                                    if(IsActive(39)) return new EditionVariableData(39, LanguageStrings.LanguageReport.Description(SupportBoltsHoleType), null, null);
                                    break;
                                case 32:
                                    if(IsActive(40)) return new EditionVariableData(40, LanguageStrings.LanguageReport.Description(SupportBoltsVertSlot), null, null);
                                    break;
                                case 37:
                                    if(IsActive(42)) return new EditionVariableData(42, SupportWeldSize.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                case 6:
                                    if(IsActive(43)) return new EditionVariableData(43, BeamBolts, null, null);
                                    break;
                                case 2:
                                    if(IsActive(44)) return new EditionVariableData(44, BeamBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                                    break;
                                default: throw new ArgumentException();
                            }
                            break;
                        default: throw new ArgumentException();
                    }

            // Reached when the variable code is known but its ID is inactive. For example, with
            // the default welded support, asking location 4 for code 30 gives an invalid result.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies the geometry of a model joint into the inputs. OppositeConnection is always set,
        /// beam fields only when the joint has a beam, and column fields only when it has a column.
        /// Seat, bolt and weld choices are left unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb casted = ModelJoint as IModelJointBeamColumnWeb;
            OppositeConnection = casted.HasOppositeConnection;
            // Each beam field is guarded separately, so a joint without a beam keeps the current
            // beam section, material, setback and flange position.
            if(casted.Beam != null) BeamSection = casted.Beam.Section;
            if(casted.Beam != null) BeamMaterial = casted.Beam.Material;
            // The model's setback is turned into a quantity with the current Setback as its
            // sample, as AcquireData does.
            if(casted.Beam != null) Setback = Quantity.FromSample(casted.Beam.SetBack, Setback);
            if(casted.Beam != null) BeamFlangePosition = casted.Beam.FlangePosition;
            if(casted.Column != null) SupportSection = casted.Column.Section;
            if(casted.Column != null) SupportMaterial = casted.Column.Material;
            if(casted.Column != null) SupportFlangePosition = casted.Column.FlangePosition;
            // ColumnEnd takes the column's IsTop flag.
            if(casted.Column != null) ColumnEnd = casted.Column.IsTop;
        }

        #region Design Side Procedures

        /// <summary>
        /// True for an angle seat bolted to an I-shaped support. This rule matches the one IsActive
        /// uses for the support bolt IDs, with the I-shape test added.
        /// </summary>
        public bool ASSeatingAngleBolted_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType == ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.ANGLE_WELDED;
        }

        public bool ASSeatingTee_Visible()
        {
            // True for any tee seat on an I-shaped support, whatever the support connection type.
            return MatchesShape(SupportSection, SectionShapes.I) && ConnectorType == SeatConnectorType.TEE_WELDED;
        }
                                        
        public bool ASSeatingAngleWelded_Visible()
        {
            // Uses != Bolted, so any support connection type other than Bolted counts as welded
            // here.
            return MatchesShape(SupportSection, SectionShapes.I) && SupportConnectionType != ConnectionTypes.Bolted && ConnectorType == SeatConnectorType.ANGLE_WELDED;
        }
        
        /// <summary>
        /// Follows the same rule as IsActive for the top angle beam bolt IDs 51 to 55, although
        /// AssingData always sends one row for these bolts.
        /// </summary>
        public bool TopAngleBeamBoltsNrow_Visible()
        {
            return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
        }
        
        #endregion

        /// <summary>
        /// Checks whether a model joint can be assigned and lists error codes for the parts that
        /// fail. It returns true with an empty array only when neither check fails. Both checks can
        /// fail at once, giving the codes 13 and 15 together.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamCSA designParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamCSA;

            List<int> errors = new List<int>();
            // Members that are not prismatic add code 13.
            if (!joint.AreMembersPrismatic) errors.Add(13);
            // A beam that already has angles adds code 15. A joint without a beam skips this
            // check.
            if (joint.Beam != null && joint.Beam.HasAngles) errors.Add(15);
            // Errors is always assigned before return, as an out parameter must be.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #region Properties

		/// <summary>
		/// The loads for this connection. It is created in the constructor and cannot be replaced
		/// from outside. It is copied, saved and loaded alongside the inputs but is not compared in
		/// EqualData.
		/// </summary>
		[Descriptor]
		public LoadsV2 Loads { get; private set; }

		[Descriptor]
		public bool OppositeConnection { get;set;}

		[Descriptor]
		public bool ShearedEdges { get;set;}

		[Descriptor]
		public bool ThreadsIncludedInShearPlane { get;set;}

		/// <summary>
		/// Section, material, bolt and weld inputs hold database names, not objects. HasError
		/// validates them against mDatabase, and AssingData resolves them.
		/// </summary>
		[Descriptor]
		public String BeamSection { get;set;}

		[Descriptor]
		public String BeamMaterial { get;set;}

		/// <summary>
		/// Length inputs are Quantity values, so each carries its unit. They become plain doubles
		/// only when passed to the joint.
		/// </summary>
		[Descriptor]
		public Quantity HorizontalEccentricity { get;set;}

		[Descriptor]
		public Quantity Setback { get;set;}

		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get;set;}

		[Descriptor]
		public String SupportSection { get;set;}

		[Descriptor]
		public String SupportMaterial { get;set;}

		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition { get;set;}

		[Descriptor]
		public bool ColumnEnd { get;set;}

		/// <summary>
		/// Selects an angle or tee seat and drives IsActive for the seat, stiffener, tee plate and
		/// support connection IDs.
		/// </summary>
		[Descriptor]
		public SeatConnectorType ConnectorType { get;set;}

		[Descriptor]
		public String SeatAngleSection { get;set;}

		[Descriptor]
		public String SeatAngleMaterial { get;set;}

		[Descriptor]
		public bool AngleShortSideOnBeam { get;set;}

		[Descriptor]
		public Quantity AngleLengthWhenWelded { get;set;}

		/// <summary>
		/// Turns the stiffener inputs (IDs 20 to 23) on for an angle seat. Its own ID 19 is never
		/// active, so it is not compared or read back from the joint.
		/// </summary>
		[Descriptor]
		public bool HasAngleStiffener { get;set;}

		[Descriptor]
		public Quantity StiffenerThickness { get;set;}

		[Descriptor]
		public String SeatStiffenerMaterial { get;set;}

		[Descriptor]
		public String SeatStiffenerWeldToPlate { get;set;}

		[Descriptor]
		public Quantity SeatStiffenerWeldSize { get;set;}

		[Descriptor]
		public Quantity TeeSeatPlateWidth { get;set;}

		[Descriptor]
		public Quantity TeeSeatPlateLength { get;set;}

		[Descriptor]
		public Quantity TeeSeatPlateThickness { get;set;}

		[Descriptor]
		public Quantity TeePlateVerticalDepth { get;set;}

		[Descriptor]
		public Quantity TeePlateVerticalThickness { get;set;}

		/// <summary>
		/// Chooses between bolted and welded support for an angle seat, which switches IDs 30 to 40
		/// against IDs 41 and 42.
		/// </summary>
		[Descriptor]
		public ConnectionTypes SupportConnectionType { get;set;}

		[Descriptor]
		public String SupportBolts { get;set;}

		/// <summary>
		/// The number of support bolt rows. It must be at least 1 according to HasError, and more
		/// than 1 activates SupportBoltsSpaV.
		/// </summary>
		[Descriptor]
		public int SupportBoltsNrow { get;set;}

		/// <summary>
		/// The number of support bolt columns. It has no check in HasError and is never active, but
		/// it is copied, saved and sent to the joint.
		/// </summary>
		[Descriptor]
		public int SupportBoltsNcol { get;set;}

		[Descriptor]
		public Quantity SupportBoltsSpaH { get;set;}

		[Descriptor]
		public Quantity SupportBoltsSpaV { get;set;}

		[Descriptor]
		public Quantity AngleSupportBoltsLeH { get;set;}

		[Descriptor]
		public Quantity AngleSupportBoltsLeV { get;set;}

		[Descriptor]
		public HoleTypes AngleSupportBoltsHoleType { get;set;}

		[Descriptor]
		public SlotDirection AngleSupportBoltsVertSlot { get;set;}

		[Descriptor]
		public HoleTypes SupportBoltsHoleType { get;set;}

		[Descriptor]
		public SlotDirection SupportBoltsVertSlot { get;set;}

		[Descriptor]
		public String SupportWeld { get;set;}

		[Descriptor]
		public Quantity SupportWeldSize { get;set;}

		[Descriptor]
		public String BeamBolts { get;set;}

		[Descriptor]
		public Quantity BeamBoltsSpaH { get;set;}

		[Descriptor]
		public AngleLocation TopAngleLocation { get;set;}

		[Descriptor]
		public String TopAngleSection { get;set;}

		[Descriptor]
		public String TopAngleMaterial { get;set;}

		[Descriptor]
		public Quantity TopAngleLengthWhenWelded { get;set;}

		[Descriptor]
		public bool TopAngleShortSideOnBeam { get;set;}

		/// <summary>
		/// The connection type of the top angle to the beam. Bolted activates IDs 51 to 55, and
		/// Welded activates IDs 48, 56 and 57.
		/// </summary>
		[Descriptor]
		public ConnectionTypes TopAngleBeamConnectionType { get;set;}

		[Descriptor]
		public String TopAngleBeamBolts { get;set;}

		[Descriptor]
		public int TopAngleBeamBoltsNcol { get;set;}

		[Descriptor]
		public Quantity TopAngleBeamBoltsSpaH { get;set;}

		[Descriptor]
		public Quantity TopAngleBeamBoltsLeH { get;set;}

		[Descriptor]
		public Quantity TopAngleBeamBoltsLeV { get;set;}

		[Descriptor]
		public String TopAngleBeamWeld { get;set;}

		[Descriptor]
		public Quantity TopAngleBeamWeldSize { get;set;}

		/// <summary>
		/// The connection type of the top angle to the support. Bolted activates IDs 59 to 63, and
		/// Welded activates IDs 64 and 65.
		/// </summary>
		[Descriptor]
		public ConnectionTypes TopAngleSupportConnectionType { get;set;}

		[Descriptor]
		public String TopAngleSupportBolts { get;set;}

		[Descriptor]
		public int TopAngleSupportBoltsNcol { get;set;}

		[Descriptor]
		public Quantity TopAngleSupportBoltsSpaH { get;set;}

		[Descriptor]
		public Quantity TopAngleSupportBoltsLeH { get;set;}

		[Descriptor]
		public Quantity TopAngleSupportBoltsLeV { get;set;}

		[Descriptor]
		public String TopAngleSupportWeld { get;set;}

		/// <summary>
		/// The last input, ID 65. It is checked in HasError for a positive size and active only
		/// while the top angle support side is welded.
		/// </summary>
		[Descriptor]
		public Quantity TopAngleSupportWeldSize { get;set;}

        #endregion
    }
}
