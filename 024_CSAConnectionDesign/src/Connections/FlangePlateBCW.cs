/*
 * Holds the editable inputs of a flange-plate beam-to-column-web connection, which can be bolted
 * or fully welded, and moves them between the editor, storage, the analysis model and the design
 * joint. Each input is addressed by a numeric ID that must mean the same field in VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData. IsActive works out
 * which IDs matter for the chosen connection type and hole types, and the comparison, read-back
 * and edit lookups skip inactive ones. AssingData pushes values into a FlangePlateSimpleJoint and
 * the CSA design parameters, AcquireData reads results back, and Save and Load persist them by
 * property-name keys.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using ConnectionDesignFramework.Model;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Flange-plate simple beam-to-column web connection
    /// </summary>
    [Connection("Bentley.CSA.FlangePlateBCW", "FP", "FPlateBCW.html", "{CBF8145B-695D-4A0A-AD79-77486E180A92}")]
    [CSAConnection("Moment", "BeamToColumnWeb", "Flange-plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(FlangePlateSimpleJoint), typeof(DesignParametersCSA))]
    public class FlangePlateBCW : SteelConnection, IFlangePlateBCW
    {


        /// <summary>
        /// Catalogue of sections, materials, bolts and welds, assigned once in the constructor.
        /// Every string input is a name looked up here: for defaults, for HasError (a null lookup
        /// counts as a missing entry) and for AssingData, which hands the found objects to the
        /// joint.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #region Properties

        /// <summary>
        /// Spreadsheet LOADS
        /// </summary>
        [Descriptor]
        public LoadsM3Ax Loads { get; private set; }

        /// <summary>
        /// 'YES' if shear area equals sum of edge squares. 'NO' for sheared areas.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// 'YES' if the threaded part of the bolt is included in the shear plane. 'NO' otherwise.
        /// </summary>
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// 'YES' forces the joint to have two beams on opposite sides of a column/girder web.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// Designation of the beam section.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Designation of beam's plate material.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Distance from beam's plate s tip to beam end: s, negative when in the bay.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Position of flange(s) where connection elements are to be attached: FORCDE={+1Additional 'Top' flange (if existing), -1 Additional 'Bottom' flange, 0 Not to be considered.}
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Designation of support section.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Designation of support's plate material.
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Position of flange(s) of  support to which end plate is to be attached:FORCDE={+1Additional 'Top' flange (if existing), -1 Additional 'Bottom' flange, 0 Not to be considered.}
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// 'YES' if this joint is the last in a column: Columns  Concurrence.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// BeamConnType. 1= Bolted flange plates (welded to column flange). 2= Flange plates fully welded to column web.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamConnectionType { get; set; }

        /// <summary>
        /// Designation of flange plates' material (side-plates are of same grade and assumed in web's plane).
        /// </summary>
        [Descriptor]
        public string FlangePlateMaterial { get; set; }

        /// <summary>
        /// Grade of bolts used to connect beam in structure(all beam bolts are of same grade).
        /// </summary>
        [Descriptor]
        public string BoltsBeam { get; set; }

        /// <summary>
        /// Distance from beam's end to nearest row of bolts(for bolted solution).
        /// </summary>
        [Descriptor]
        public Quantity FlangePlateDistToBeamEdge { get; set; }

        /// <summary>
        /// Type of bolt hole(STD=standard,OVS=oversized,SSL=short slotted, parallel to edge,SLS=short slots normal to edge,LSL=long slotted).
        /// </summary>
        [Descriptor]
        public HoleTypes BeamHoleType { get; set; }

        /// <summary>
        /// Direction of the slot for Long Slotted holes: 1= Vertical 2= Horizontal.
        /// </summary>
        [Descriptor]
        public SlotDirection BeamVertSlot { get; set; }

        /// <summary>
        /// Number of rows of bolts.
        /// </summary>
        [Descriptor]
        public int FlangePlateBeamNrow { get; set; }

        /// <summary>
        /// Space between two rows of bolts(normal to force).
        /// </summary>
        [Descriptor]
        public Quantity FlangePlateBeamSpaH { get; set; }

        /// <summary>
        /// Space between two rows of bolts(parallel to force).
        /// </summary>
        [Descriptor]
        public Quantity FlangePlateBeamSpaV { get; set; }

        /// <summary>
        /// Length of top flange plate.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateLength { get; set; }

        /// <summary>
        /// Width of top flange plate.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateWidth { get; set; }

        /// <summary>
        /// Thickness of top flange plate.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateThickness { get; set; }

        /// <summary>
        /// Distance from fillet of top haunch to first outer row of bolts(parallel to center line of beam).
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateBeamLeV { get; set; }

        /// <summary>
        /// Distance from beam's center line to nearest line of bolts(normal to center line of beam).
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateBeamLeH { get; set; }

        /// <summary>
        /// Type of bolt hole(STD=standard,OVS=oversized,SSL=short slotted, parallel to edge,SLS=short slots normal to edge,LSL=long slotted).
        /// </summary>
        [Descriptor]
        public HoleTypes TopFlangePlateBeamHoleType { get; set; }

        /// <summary>
        /// Direction of the slot for Long Slotted holes: 1= Vertical 2= Horizontal.
        /// </summary>
        [Descriptor]
        public SlotDirection TopFlangePlateBeamVertSlot { get; set; }

        /// <summary>
        /// Grade of weld material.
        /// </summary>
        [Descriptor]
        public string TopFlangePlateWeld { get; set; }

        /// <summary>
        /// Type of arrangement of welds between flange plates and beam's flange (fully welded connections): 3=Both sides of plate adjacent to beam.
        /// </summary>
        [Descriptor]
        public FilletArrangeType WeldsBeamArrangeF { get; set; }

        /// <summary>
        /// Size of weld around Beam-Plate outer rim.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateBeamWeldSize { get; set; }

        /// <summary>
        /// Type of weld finish along beam flange of flange plates (fully welded connections): 0 = Smooth finish 1 = Undercut weld finish.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw TopFlangePlateWeldType { get; set; }

        /// <summary>
        /// Size of weld between Column Top's flange and Flange-Plates (full weld only).
        /// </summary>
        [Descriptor]
        public Quantity TopFlangePlateSupportWeldSize { get; set; }

        /// <summary>
        /// Length of bottom flange plate.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateLength { get; set; }

        /// <summary>
        /// Width of bottom flange plate.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateWidth { get; set; }

        /// <summary>
        /// Thickness of bottom flange plate.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateThickness { get; set; }

        /// <summary>
        /// Distance from fillet of bottom haunch to first outer row of bolts(parallel to center line of beam).
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateBeamLeV { get; set; }

        /// <summary>
        /// Distance from beam's center line to nearest line of bolts(normal to center line of beam).
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateBeamLeH { get; set; }

        /// <summary>
        /// Type of bolt hole (STD=standard, OVS=oversized, SSL=short slotted parallel to edge, SLS=short slots normal to edge, LSL=long slotted).
        /// </summary>
        [Descriptor]
        public HoleTypes BottomFlangePlateBeamHoleType { get; set; }

        /// <summary>
        /// Direction of the slot for Long Slotted holes: 1= Vertical 2= Horizontal.
        /// </summary>
        [Descriptor]
        public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }

        /// <summary>
        /// Grade of weld material.
        /// </summary>
        [Descriptor]
        public string BottomFlangePlateWeld { get; set; }

        /// <summary>
        /// Size of weld around Beam-Plate outer rim.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateBeamWeldSize { get; set; }

        /// <summary>
        /// Type of weld finish along beam flange of flange plates: 0 = Smooth finish 1 = Undercut weld finish.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BottomFlangePlateWeldType { get; set; }

        /// <summary>
        /// Size of weld between Column Top's flange and Flange-Plates (full weld only).
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateSupportWeldSize { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// Passes the target's existing Loads object to LoadsM3Ax.CopyDataTo rather than replacing
        /// the target's reference; Loads has a private setter in this class, so its object stays
        /// fixed after the constructor.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangePlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input property to a default and is shared by the constructor and
        /// ResetToDefaults. Names come from mDatabase's default section, steel, bolt and weld, so
        /// mDatabase must be assigned before this runs; lengths are parsed from persistence strings
        /// such as "50 mm". The Loads spreadsheet is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Called through base explicitly: an unqualified ResetToDefaults() would dispatch to
            // this class's override, which calls this method again and recurses without end.
            base.ResetToDefaults();
			ShearedEdges = false;
			ThreadsIncludedInShearPlane = true;
			HasOppositeConnection = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// A 15 mm setback passes ID 7's check, which accepts zero or more.
			Setback = Quantity.ParsePersistenceString("15 mm");
			BeamFlangePosition = BuiltUpIFlangePosition.Top;
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SupportFlangePosition = BuiltUpIFlangePosition.Top;
			ColumnEnd = false;
			// Bolted is the default type, so with defaults IsActive enables IDs 3, 15–17, 19–21,
			// 25–27 and 37–39 and disables the FullWeld-only IDs 22, 23, 30, 31, 34, 35 and 42.
			BeamConnectionType = ConnectionTypes.BoltedFlange;
			FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Default bolt grade name from the catalogue; checked by HasError as ID 15.
			BoltsBeam = mDatabase.Bolts.Default.Name;
			FlangePlateDistToBeamEdge = Quantity.ParsePersistenceString("50 mm");
			// Standard holes keep the slot-direction IDs 18, 28 and 40 inactive, because those
			// need ShortSlot or LongSlot.
			BeamHoleType = HoleTypes.Standard;
			BeamVertSlot = SlotDirection.Vertical;
			// Two rows means FlangePlateBeamNrow > 1, so ID 21 (vertical spacing, default 80 mm)
			// is active under the bolted default; with one row it would not be.
			FlangePlateBeamNrow = 2;
			FlangePlateBeamSpaH = Quantity.ParsePersistenceString("100 mm");
			FlangePlateBeamSpaV = Quantity.ParsePersistenceString("80 mm");
			TopFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
			// The top plate defaults to 170 mm wide and the bottom plate to 210 mm; both default
			// to 380 mm long and 16 mm thick.
			TopFlangePlateWidth = Quantity.ParsePersistenceString("170 mm");
			TopFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
			TopFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
			TopFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
			TopFlangePlateBeamHoleType = HoleTypes.Standard;
			TopFlangePlateBeamVertSlot = SlotDirection.Vertical;
			// Top and bottom plates get the same default weld grade from the catalogue; they are
			// stored and validated separately as IDs 29 and 41.
			TopFlangePlateWeld = mDatabase.Welds.Default.Name;
			WeldsBeamArrangeF = FilletArrangeType.Full;
			TopFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
			// ReinforcingFace is the value that makes ID 33 (top support weld size) active; the
			// bottom plate default on the same setting makes ID 44 active.
			TopFlangePlateWeldType = WeldTypeDraw.ReinforcingFace;
			TopFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
			BottomFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
			BottomFlangePlateWidth = Quantity.ParsePersistenceString("210 mm");
			BottomFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
			BottomFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
			BottomFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
			BottomFlangePlateBeamHoleType = HoleTypes.Standard;
			BottomFlangePlateBeamVertSlot = SlotDirection.Vertical;
			BottomFlangePlateWeld = mDatabase.Welds.Default.Name;
			BottomFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
			BottomFlangePlateWeldType = WeldTypeDraw.ReinforcingFace;
			BottomFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a connection filled with defaults. mDatabase is stored before
        /// AssignDefaultVariablesValue because the defaults read names from it; Loads is created
        /// last and this is its only assignment, so later resets and loads keep the same
        /// spreadsheet object.
        /// </summary>
        public FlangePlateBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // The spreadsheet is named "Loads", the same key Save and Load use for it.
            Loads = new LoadsM3Ax("Loads");
        }

        #endregion

        #region IConnectionPrivateDataValues

        /// <summary>
        /// Reports 45 data slots; VariableName labels IDs 1 to 44 and returns an empty string for
        /// any other ID, including 0.
        /// </summary>
        protected override int GetDataCount()
        {
            return 45;
        }

        protected override string VariableName(int ID)
        {
            // Maps an input ID to its localized label. The numbering is shared with every other
            // ID-based method in the class, so for example 16 means FlangePlateDistToBeamEdge in
            // all of them; renumbering one switch without the others mismatches labels, checks and
            // values.
            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return CSAStrings.LABEL_DEP_00000015;
                case 3:
                    return CSAStrings.LABEL_DEP_00000016;
                case 4:
                    return CSAStrings.LABEL_DEP_00000055;
                case 5:
                    return CSAStrings.LABEL_DEP_00000019;
                case 6:
                    return CSAStrings.LABEL_DEP_0000001A;
                case 7:
                    return CSAStrings.LABEL_DEP_0000001E;
                case 8:
                    return CSAStrings.LABEL_DEP_0000001F;
                case 9:
                    return CSAStrings.LABEL_DEP_00000024;
                case 10:
                    return CSAStrings.LABEL_DEP_00000025;
                case 11:
                    return CSAStrings.LABEL_DEP_00000027;
                case 12:
                    return CSAStrings.LABEL_DEP_00000026;
                case 13:
                    return CSAStrings.LABEL_DEP_0000002F;
                case 14:
                    return CSAStrings.LABEL_DEP_00000116;
                case 15:
                    return CSAStrings.LABEL_DEP_00000030;
                case 16:
                    return CSAStrings.LABEL_DEP_00000138;
                case 17:
                    return CSAStrings.LABEL_DEP_00000037;
                case 18:
                    return CSAStrings.LABEL_DEP_00000038;
                case 19:
                    return CSAStrings.LABEL_DEP_00000139;
                case 20:
                    return CSAStrings.LABEL_DEP_0000013A;
                case 21:
                    return CSAStrings.LABEL_DEP_0000014D;
                case 22:
                    return CSAStrings.LABEL_DEP_0000012C;
                case 23:
                    return CSAStrings.LABEL_DEP_0000013C;
                case 24:
                    return CSAStrings.LABEL_DEP_0000013D;
                case 25:
                    return CSAStrings.LABEL_DEP_0000013E;
                case 26:
                    return CSAStrings.LABEL_DEP_0000013F;
                // IDs 27–29 return the same labels as 39–41, and 32 the same as 43, so top and
                // bottom plate entries show identical text and differ only by ID.
                case 27:
                    return CSAStrings.LABEL_DEP_0000010E;
                case 28:
                    return CSAStrings.LABEL_DEP_0000010F;
                case 29:
                    return CSAStrings.LABEL_DEP_0000011F;
                case 30:
                    return CSAStrings.LABEL_DEP_00000140;
                case 31:
                    return CSAStrings.LABEL_DEP_00000141;
                case 32:
                    return CSAStrings.LABEL_DEP_00000142;
                case 33:
                    return CSAStrings.LABEL_DEP_00000143;
                case 34:
                    return CSAStrings.LABEL_DEP_0000012E;
                case 35:
                    return CSAStrings.LABEL_DEP_00000144;
                case 36:
                    return CSAStrings.LABEL_DEP_00000145;
                case 37:
                    return CSAStrings.LABEL_DEP_00000146;
                case 38:
                    return CSAStrings.LABEL_DEP_00000147;
                case 39:
                    return CSAStrings.LABEL_DEP_0000010E;
                case 40:
                    return CSAStrings.LABEL_DEP_0000010F;
                case 41:
                    return CSAStrings.LABEL_DEP_0000011F;
                case 42:
                    return CSAStrings.LABEL_DEP_00000148;
                case 43:
                    return CSAStrings.LABEL_DEP_00000142;
                case 44:
                    return CSAStrings.LABEL_DEP_00000149;
                // Any ID outside 1–44 gets an empty label rather than an exception.
                default:
                    return string.Empty;
            }
        }
		
		

        /// <summary>
        /// Returns an error code for one input ID, or null when the value passes or the ID has no
        /// check. Name inputs go through three steps: blank gives 0, a name the catalogue can't
        /// find gives a ...DoesntExist code, and a found entry of the wrong kind gives a shape,
        /// material, bolt or weld code. Numeric checks are written as negated comparisons, so NaN
        /// also fails. It does not consult IsActive, so inactive inputs are still checked.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                
				// ID 5 is BeamSection; the same pattern is repeated for the support section as ID
				// 9.
				case 5:
				{
					// Whitespace-only names stop here with 0, before any catalogue lookup, so the
					// indexer never sees an empty key; 0 is a separate result from the null
					// returned for a passing value.
					if (string.IsNullOrWhiteSpace(BeamSection))
					{
						return 0;
					}
					else
					{
						// The catalogue indexer returning null is taken to mean the name isn't in
						// the catalogue.
						if (mDatabase.Sections[BeamSection] == null)
						{
							return (int)Error.SectionDoesntExist;
						}
						else
						{
							// The section exists but its shape is not SectionShapes.I, so it gives
							// WrongSectionShape.
							if (!MatchesShape(BeamSection, SectionShapes.I))
							{
								return (int)Error.WrongSectionShape;
							}
						}
					}
				}
				// A valid section breaks out of the switch and reaches the final return null.
				break;
				// ID 6, the beam's plate material; the same three steps are used for IDs 10 and
				// 14.
				case 6:
				{
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Materials[BeamPlateMaterial] == null)
						{
							return (int)Error.MaterialDoesntExist;
						}
						else
						{
							// The material exists but ValidMaterial rejects it, which is reported
							// separately from a missing name.
							if (!ValidMaterial(BeamPlateMaterial))
							{
								return (int)Error.InvalidMaterial;
							}
						}
					}
				}
				break;
				case 7:
				{
					// Zero is accepted, while the other length inputs must be strictly positive.
					// Written as !(x >= 0) so a NaN setback also returns MustBeNonNegative; for
					// example 15 mm passes and -5 mm fails.
					if (!( Setback.ToDouble( ) >= 0 ))
					{
						return (int)Error.MustBeNonNegative;
					}
				}
				break;
				case 8:
				{
					if (!MatchesShape(BeamSection, SectionShapes.I))
					{
						return (int)Error.InvalidShape;
					}
				}
				break;
				case 9:
				{
					// Support section, with the same blank, missing and wrong-shape steps as ID 5.
					if (string.IsNullOrWhiteSpace(SupportSection))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Sections[SupportSection] == null)
						{
							return (int)Error.SectionDoesntExist;
						}
						else
						{
							if (!MatchesShape(SupportSection, SectionShapes.I))
							{
								return (int)Error.WrongSectionShape;
							}
						}
					}
				}
				break;
				// Support plate material, checked the same way as the beam's.
				case 10:
				{
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Materials[SupportPlateMaterial] == null)
						{
							return (int)Error.MaterialDoesntExist;
						}
						else
						{
							if (!ValidMaterial(SupportPlateMaterial))
							{
								return (int)Error.InvalidMaterial;
							}
						}
					}
				}
				break;
				// Flange plate material, shared by the top and bottom plates.
				case 14:
				{
					if (string.IsNullOrWhiteSpace(FlangePlateMaterial))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Materials[FlangePlateMaterial] == null)
						{
							return (int)Error.MaterialDoesntExist;
						}
						else
						{
							if (!ValidMaterial(FlangePlateMaterial))
							{
								return (int)Error.InvalidMaterial;
							}
						}
					}
				}
				break;
				// Bolt grade is checked whatever the connection type; IsActive(15) turns it off
				// for FullWeld, but HasError doesn't ask.
				case 15:
				{
					if (string.IsNullOrWhiteSpace(BoltsBeam))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Bolts[BoltsBeam] == null)
						{
							return (int)Error.BoltDoesntExist;
						}
						else
						{
							// The bolt exists but ValidBolt rejects it.
							if (!ValidBolt(BoltsBeam))
							{
								return (int)Error.InvalidBolt;
							}
						}
					}
				}
				break;
				case 16:
				{
					// The distance from the beam end to the first bolt row must be strictly
					// positive; zero gives MustBePositive.
					if (!( FlangePlateDistToBeamEdge.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 19:
				{
					// The row count is an int, so 0 or any negative count returns MustBePositive;
					// no upper limit is checked here.
					if (!( FlangePlateBeamNrow > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				// Horizontal and vertical bolt spacings (IDs 20 and 21) must both be strictly
				// positive.
				case 20:
				{
					if (!( FlangePlateBeamSpaH.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 21:
				{
					if (!( FlangePlateBeamSpaV.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 22:
				{
					// Top plate length, width and thickness (IDs 22–24) must each be greater than
					// zero; the bottom plate repeats this as IDs 34–36.
					if (!( TopFlangePlateLength.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 23:
				{
					if (!( TopFlangePlateWidth.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 24:
				{
					if (!( TopFlangePlateThickness.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 25:
				{
					// Edge distances LeV and LeH of the top plate (IDs 25 and 26) must be
					// positive; IDs 37 and 38 repeat this for the bottom plate.
					if (!( TopFlangePlateBeamLeV.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 26:
				{
					if (!( TopFlangePlateBeamLeH.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				// The top plate weld grade follows the name pattern, but a found weld that
				// ValidWelds rejects returns InvalidElement rather than a weld-specific code.
				case 29:
				{
					if (string.IsNullOrWhiteSpace(TopFlangePlateWeld))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Welds[TopFlangePlateWeld] == null)
						{
							return (int)Error.WeldDoesntExist;
						}
						else
						{
							if (!ValidWelds(TopFlangePlateWeld))
							{
								return (int)Error.InvalidElement;
							}
						}
					}
				}
				break;
				case 31:
				{
					// Beam weld size of the top plate; zero or NaN gives MustBePositive.
					if (!( TopFlangePlateBeamWeldSize.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 33:
				{
					// Support weld size is checked even when IsActive(33) is false because the
					// finish is not ReinforcingFace.
					if (!( TopFlangePlateSupportWeldSize.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				// Bottom plate checks mirror the top plate's, at IDs shifted by 12 (22→34, 23→35,
				// 24→36, 25→37, 26→38, 29→41, 31→42, 33→44).
				case 34:
				{
					if (!( BottomFlangePlateLength.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 35:
				{
					if (!( BottomFlangePlateWidth.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 36:
				{
					if (!( BottomFlangePlateThickness.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 37:
				{
					if (!( BottomFlangePlateBeamLeV.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 38:
				{
					if (!( BottomFlangePlateBeamLeH.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				// Bottom plate weld grade; same lookup and InvalidElement rule as ID 29.
				case 41:
				{
					if (string.IsNullOrWhiteSpace(BottomFlangePlateWeld))
					{
						return 0;
					}
					else
					{
						if (mDatabase.Welds[BottomFlangePlateWeld] == null)
						{
							return (int)Error.WeldDoesntExist;
						}
						else
						{
							if (!ValidWelds(BottomFlangePlateWeld))
							{
								return (int)Error.InvalidElement;
							}
						}
					}
				}
				break;
				case 42:
				{
					if (!( BottomFlangePlateBeamWeldSize.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
				case 44:
				{
					if (!( BottomFlangePlateSupportWeldSize.ToDouble() > 0 ))
					{
						return (int)Error.MustBePositive;
					}
				}
				break;
															}
            // Reached for passing values and for IDs with no case, such as the flags and enums at
            // 2–4, 11–13, 17 and 18.
            return null;
        }

        #endregion

        #region Public methods


        /// <summary>
        /// Copies every input to another connection after base.CopyDataTo. Unlike EqualData and
        /// AcquireData it ignores IsActive, so inactive values travel too. Target must implement
        /// IFlangePlateBCW: `as` yields null otherwise, and the first assignment then throws
        /// NullReferenceException.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            base.CopyDataTo(Target);
            IFlangePlateBCW connection = Target as IFlangePlateBCW; 
			// Every property from Save's list is assigned here in the same order; a new input
			// needs a line here as well as in Save, Load, EqualData and AssingData.
			connection.ShearedEdges = ShearedEdges;
			connection.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			connection.HasOppositeConnection = HasOppositeConnection;
			connection.BeamSection = BeamSection;
			connection.BeamPlateMaterial = BeamPlateMaterial;
			connection.Setback = Setback;
			connection.BeamFlangePosition = BeamFlangePosition;
			connection.SupportSection = SupportSection;
			connection.SupportPlateMaterial = SupportPlateMaterial;
			connection.SupportFlangePosition = SupportFlangePosition;
			connection.ColumnEnd = ColumnEnd;
			connection.BeamConnectionType = BeamConnectionType;
			connection.FlangePlateMaterial = FlangePlateMaterial;
			connection.BoltsBeam = BoltsBeam;
			connection.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge;
			connection.BeamHoleType = BeamHoleType;
			connection.BeamVertSlot = BeamVertSlot;
			connection.FlangePlateBeamNrow = FlangePlateBeamNrow;
			connection.FlangePlateBeamSpaH = FlangePlateBeamSpaH;
			connection.FlangePlateBeamSpaV = FlangePlateBeamSpaV;
			connection.TopFlangePlateLength = TopFlangePlateLength;
			connection.TopFlangePlateWidth = TopFlangePlateWidth;
			connection.TopFlangePlateThickness = TopFlangePlateThickness;
			connection.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV;
			connection.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH;
			connection.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
			connection.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
			connection.TopFlangePlateWeld = TopFlangePlateWeld;
			connection.WeldsBeamArrangeF = WeldsBeamArrangeF;
			connection.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize;
			connection.TopFlangePlateWeldType = TopFlangePlateWeldType;
			connection.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize;
			connection.BottomFlangePlateLength = BottomFlangePlateLength;
			connection.BottomFlangePlateWidth = BottomFlangePlateWidth;
			connection.BottomFlangePlateThickness = BottomFlangePlateThickness;
			connection.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV;
			connection.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH;
			connection.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
			connection.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
			connection.BottomFlangePlateWeld = BottomFlangePlateWeld;
			connection.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize;
			connection.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
			connection.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize;
			// The Loads spreadsheet goes last, through its own copy routine.
			CopySpreadsheetsTo( connection );
        }

        /// <summary>
        /// Decides whether an input ID takes part in the current configuration, mostly from
        /// BeamConnectionType: bolt and layout IDs need BoltedFlange, while plate length, width,
        /// weld arrangement and beam weld size need FullWeld. Unlisted IDs defer to base.IsActive.
        /// For example, under FullWeld IsActive(16) is false, so EqualData ignores
        /// FlangePlateDistToBeamEdge and AcquireData leaves it unchanged.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                // IDs 8 and 11 (the flange positions) always return false, so EqualData never
                // compares them and AcquireData never reads them; AssingData, CopyDataTo and Save
                // still pass them on.
                case 8:
                    return false;
                case 11:
                    return false;
                case 15:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 16:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 17:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 18:
                    // Slot direction counts only for slotted holes: with any hole type other than
                    // ShortSlot or LongSlot this is false, even when bolted.
                    return BeamConnectionType == ConnectionTypes.BoltedFlange && (BeamHoleType == HoleTypes.ShortSlot || BeamHoleType== HoleTypes.LongSlot);
                case 19:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 20:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 21:
                    // Vertical spacing needs at least two rows: Nrow 1 gives false, and the
                    // default 2 gives true when bolted.
                    return BeamConnectionType == ConnectionTypes.BoltedFlange && FlangePlateBeamNrow > 1;
                case 22:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 23:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 25:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 26:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 27:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 28:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange && (TopFlangePlateBeamHoleType == HoleTypes.ShortSlot || TopFlangePlateBeamHoleType == HoleTypes.LongSlot);
                case 30:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 31:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 33:
                    // Depends only on the weld finish, not on the connection type, so a bolted
                    // connection with ReinforcingFace still has ID 33 active.
                    return TopFlangePlateWeldType == WeldTypeDraw.ReinforcingFace;
                case 34:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 35:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 37:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 38:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 39:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange;
                case 40:
                    return BeamConnectionType == ConnectionTypes.BoltedFlange && (BottomFlangePlateBeamHoleType == HoleTypes.ShortSlot || BottomFlangePlateBeamHoleType == HoleTypes.LongSlot);
                case 42:
                    return BeamConnectionType == ConnectionTypes.FullWeld;
                case 44:
                    // Same finish-only rule for the bottom plate's support weld size.
                    return BottomFlangePlateWeldType == WeldTypeDraw.ReinforcingFace;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares inputs with another FlangePlateBCW, but only IDs that are active on this
        /// instance; IsActive is called on this object, not on Other. Section, material, bolt and
        /// weld names compare case-insensitively, so "abc" and "ABC" match. Loads and ID 1 are not
        /// compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is unequal, even if it shares the same property values.
            if (!( Other is FlangePlateBCW )) return false;
            var connection = Other as FlangePlateBCW;
			// Each check returns false at the first differing active input; true is returned only
			// after every active ID matches.
			if (IsActive(2) && !( connection.ShearedEdges == ShearedEdges ))
			{
				return false;
			}
			if (IsActive(3) && !( connection.ThreadsIncludedInShearPlane == ThreadsIncludedInShearPlane ))
			{
				return false;
			}
			if (IsActive(4) && !( connection.HasOppositeConnection == HasOppositeConnection ))
			{
				return false;
			}
			if (IsActive(5) && !( connection.BeamSection.Equals( BeamSection, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(6) && !( connection.BeamPlateMaterial.Equals( BeamPlateMaterial, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(7) && !( connection.Setback == Setback ))
			{
				return false;
			}
			if (IsActive(8) && !( connection.BeamFlangePosition == BeamFlangePosition ))
			{
				return false;
			}
			if (IsActive(9) && !( connection.SupportSection.Equals( SupportSection, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(10) && !( connection.SupportPlateMaterial.Equals( SupportPlateMaterial, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(11) && !( connection.SupportFlangePosition == SupportFlangePosition ))
			{
				return false;
			}
			if (IsActive(12) && !( connection.ColumnEnd == ColumnEnd ))
			{
				return false;
			}
			// Because ID 13 is compared, two connections of different types differ here even if
			// all their type-specific inputs are inactive.
			if (IsActive(13) && !( connection.BeamConnectionType == BeamConnectionType ))
			{
				return false;
			}
			if (IsActive(14) && !( connection.FlangePlateMaterial.Equals( FlangePlateMaterial, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(15) && !( connection.BoltsBeam.Equals( BoltsBeam, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(16) && !( connection.FlangePlateDistToBeamEdge == FlangePlateDistToBeamEdge ))
			{
				return false;
			}
			if (IsActive(17) && !( connection.BeamHoleType == BeamHoleType ))
			{
				return false;
			}
			if (IsActive(18) && !( connection.BeamVertSlot == BeamVertSlot ))
			{
				return false;
			}
			if (IsActive(19) && !( connection.FlangePlateBeamNrow == FlangePlateBeamNrow ))
			{
				return false;
			}
			if (IsActive(20) && !( connection.FlangePlateBeamSpaH == FlangePlateBeamSpaH ))
			{
				return false;
			}
			// Vertical spacing is compared only when this instance has more than one row,
			// following IsActive(21).
			if (IsActive(21) && !( connection.FlangePlateBeamSpaV == FlangePlateBeamSpaV ))
			{
				return false;
			}
			if (IsActive(22) && !( connection.TopFlangePlateLength == TopFlangePlateLength ))
			{
				return false;
			}
			if (IsActive(23) && !( connection.TopFlangePlateWidth == TopFlangePlateWidth ))
			{
				return false;
			}
			if (IsActive(24) && !( connection.TopFlangePlateThickness == TopFlangePlateThickness ))
			{
				return false;
			}
			if (IsActive(25) && !( connection.TopFlangePlateBeamLeV == TopFlangePlateBeamLeV ))
			{
				return false;
			}
			if (IsActive(26) && !( connection.TopFlangePlateBeamLeH == TopFlangePlateBeamLeH ))
			{
				return false;
			}
			if (IsActive(27) && !( connection.TopFlangePlateBeamHoleType == TopFlangePlateBeamHoleType ))
			{
				return false;
			}
			if (IsActive(28) && !( connection.TopFlangePlateBeamVertSlot == TopFlangePlateBeamVertSlot ))
			{
				return false;
			}
			if (IsActive(29) && !( connection.TopFlangePlateWeld.Equals( TopFlangePlateWeld, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(30) && !( connection.WeldsBeamArrangeF == WeldsBeamArrangeF ))
			{
				return false;
			}
			if (IsActive(31) && !( connection.TopFlangePlateBeamWeldSize == TopFlangePlateBeamWeldSize ))
			{
				return false;
			}
			if (IsActive(32) && !( connection.TopFlangePlateWeldType == TopFlangePlateWeldType ))
			{
				return false;
			}
			if (IsActive(33) && !( connection.TopFlangePlateSupportWeldSize == TopFlangePlateSupportWeldSize ))
			{
				return false;
			}
			if (IsActive(34) && !( connection.BottomFlangePlateLength == BottomFlangePlateLength ))
			{
				return false;
			}
			if (IsActive(35) && !( connection.BottomFlangePlateWidth == BottomFlangePlateWidth ))
			{
				return false;
			}
			if (IsActive(36) && !( connection.BottomFlangePlateThickness == BottomFlangePlateThickness ))
			{
				return false;
			}
			if (IsActive(37) && !( connection.BottomFlangePlateBeamLeV == BottomFlangePlateBeamLeV ))
			{
				return false;
			}
			if (IsActive(38) && !( connection.BottomFlangePlateBeamLeH == BottomFlangePlateBeamLeH ))
			{
				return false;
			}
			if (IsActive(39) && !( connection.BottomFlangePlateBeamHoleType == BottomFlangePlateBeamHoleType ))
			{
				return false;
			}
			if (IsActive(40) && !( connection.BottomFlangePlateBeamVertSlot == BottomFlangePlateBeamVertSlot ))
			{
				return false;
			}
			if (IsActive(41) && !( connection.BottomFlangePlateWeld.Equals( BottomFlangePlateWeld, StringComparison.OrdinalIgnoreCase ) ))
			{
				return false;
			}
			if (IsActive(42) && !( connection.BottomFlangePlateBeamWeldSize == BottomFlangePlateBeamWeldSize ))
			{
				return false;
			}
			if (IsActive(43) && !( connection.BottomFlangePlateWeldType == BottomFlangePlateWeldType ))
			{
				return false;
			}
			if (IsActive(44) && !( connection.BottomFlangePlateSupportWeldSize == BottomFlangePlateSupportWeldSize ))
			{
				return false;
			}
			return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateSimpleJoint;
			var parametersCSA = DesignParameters as DesignParametersCSA;
			// DesignParameters may be another type or null; then ShearedEdges and
			// ThreadsIncludedInShearPlane reach nothing, while HasOppositeConnection and ColumnEnd
			// still reach the joint.
			if( ( parametersCSA != null ) )
			{
				parametersCSA.ShearedEdges = ShearedEdges;
			}
			if( ( parametersCSA != null ) )
			{
				parametersCSA.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			}
			if( ( parametersCSA != null ) )
			{
				parametersCSA.HasOppositeConnection = HasOppositeConnection;
			}
			joint.HasOppositeConnection = HasOppositeConnection;
			// A name missing from the catalogue passes whatever the indexer returns, which
			// HasError treats as null, so validation is expected to run first.
			joint.BeamSection = mDatabase.Sections[BeamSection];
			joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			joint.Setback = Setback.ToDouble();
			joint.BeamFlangePosition = BeamFlangePosition;
			joint.SupportSection = mDatabase.Sections[SupportSection];
			joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			joint.SupportFlangePosition = SupportFlangePosition;
			if( ( parametersCSA != null ) )
			{
				parametersCSA.IsColumnEnd = ColumnEnd;
			}
			// ColumnEnd goes to both the parameters (as IsColumnEnd) and the joint.
			joint.IsColumnEnd = ColumnEnd;
			joint.BeamConnectionType = BeamConnectionType;
			joint.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
			joint.BoltsBeam = mDatabase.Bolts[BoltsBeam];
			joint.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge.ToDouble();
			joint.BeamHoleType = BeamHoleType;
			joint.BeamVertSlot = BeamVertSlot;
			joint.FlangePlateBeamNrow = FlangePlateBeamNrow;
			joint.FlangePlateBeamSpaH = FlangePlateBeamSpaH.ToDouble();
			joint.FlangePlateBeamSpaV = FlangePlateBeamSpaV.ToDouble();
			joint.TopFlangePlateLength = TopFlangePlateLength.ToDouble();
			joint.TopFlangePlateWidth = TopFlangePlateWidth.ToDouble();
			joint.TopFlangePlateThickness = TopFlangePlateThickness.ToDouble();
			joint.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV.ToDouble();
			joint.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH.ToDouble();
			joint.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
			joint.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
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
			joint.BottomFlangePlateWeld = mDatabase.Welds[BottomFlangePlateWeld];
			joint.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize.ToDouble();
			joint.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
			joint.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize.ToDouble();
			// These two values are fixed, not taken from inputs: the support position is always
			// OpenTop and the bolt column count is always 2, with no input property for either.
			joint.SupportPositionType = JointType.OpenTop;
			joint.FlangePlateBeamNcol = 2;
			// Called last, once every joint field above has been assigned.
			joint.UpdateData();
        }

        /// <summary>
        /// Reads design results back from a FlangePlateSimpleJoint for active IDs only, so inputs
        /// switched off by the connection type keep their current values. Catalogue objects come
        /// back as their Name, and only when non-null. Doubles are rebuilt with
        /// Quantity.FromSample, with the current property passed as the second argument. IDs 2, 3,
        /// 4 and 12 are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateSimpleJoint;
			// A null section on the joint leaves BeamSection as it was rather than clearing it.
			if( IsActive(5) && (joint.BeamSection != null ))
			{
				BeamSection = joint.BeamSection.Name;
			}
			if( IsActive(6) && (joint.BeamMaterial != null ))
			{
				BeamPlateMaterial = joint.BeamMaterial.Name;
			}
			if( IsActive(7) )
			{
				// FromSample receives the joint's double and the current Setback; the same
				// two-argument form is used for every length below.
				Setback = Quantity.FromSample(joint.Setback, Setback);
			}
			if( IsActive(8) )
			{
				BeamFlangePosition = joint.BeamFlangePosition;
			}
			if( IsActive(9) && (joint.SupportSection != null ))
			{
				SupportSection = joint.SupportSection.Name;
			}
			if( IsActive(10) && (joint.SupportMaterial != null ))
			{
				SupportPlateMaterial = joint.SupportMaterial.Name;
			}
			if( IsActive(11) )
			{
				SupportFlangePosition = joint.SupportFlangePosition;
			}
			// BeamConnectionType is read before the bolt and plate fields, so the later IsActive
			// calls use the joint's type, not the one held before this call. If the joint switched
			// to FullWeld, for example, ID 16 is skipped and IDs 22 and 23 are read.
			if( IsActive(13) )
			{
				BeamConnectionType = joint.BeamConnectionType;
			}
			if( IsActive(14) && (joint.FlangePlateMaterial != null ))
			{
				FlangePlateMaterial = joint.FlangePlateMaterial.Name;
			}
			if( IsActive(15) && (joint.BoltsBeam != null ))
			{
				BoltsBeam = joint.BoltsBeam.Name;
			}
			if( IsActive(16) )
			{
				FlangePlateDistToBeamEdge = Quantity.FromSample(joint.FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge);
			}
			if( IsActive(17) )
			{
				// BeamHoleType is updated before IsActive(18) reads it, so slot direction follows
				// the joint's hole type.
				BeamHoleType = joint.BeamHoleType;
			}
			if( IsActive(18) )
			{
				BeamVertSlot = joint.BeamVertSlot;
			}
			if( IsActive(19) )
			{
				// Nrow is updated before IsActive(21) tests Nrow > 1; a joint with one row
				// therefore leaves FlangePlateBeamSpaV unchanged.
				FlangePlateBeamNrow = joint.FlangePlateBeamNrow;
			}
			if( IsActive(20) )
			{
				FlangePlateBeamSpaH = Quantity.FromSample(joint.FlangePlateBeamSpaH, FlangePlateBeamSpaH);
			}
			if( IsActive(21) )
			{
				FlangePlateBeamSpaV = Quantity.FromSample(joint.FlangePlateBeamSpaV, FlangePlateBeamSpaV);
			}
			if( IsActive(22) )
			{
				TopFlangePlateLength = Quantity.FromSample(joint.TopFlangePlateLength, TopFlangePlateLength);
			}
			if( IsActive(23) )
			{
				TopFlangePlateWidth = Quantity.FromSample(joint.TopFlangePlateWidth, TopFlangePlateWidth);
			}
			if( IsActive(24) )
			{
				TopFlangePlateThickness = Quantity.FromSample(joint.TopFlangePlateThickness, TopFlangePlateThickness);
			}
			if( IsActive(25) )
			{
				TopFlangePlateBeamLeV = Quantity.FromSample(joint.TopFlangePlateBeamLeV, TopFlangePlateBeamLeV);
			}
			if( IsActive(26) )
			{
				TopFlangePlateBeamLeH = Quantity.FromSample(joint.TopFlangePlateBeamLeH, TopFlangePlateBeamLeH);
			}
			if( IsActive(27) )
			{
				// The top plate hole type is set here, before IsActive(28) checks it for slots.
				TopFlangePlateBeamHoleType = joint.TopFlangePlateBeamHoleType;
			}
			if( IsActive(28) )
			{
				TopFlangePlateBeamVertSlot = joint.TopFlangePlateBeamVertSlot;
			}
			if( IsActive(29) && (joint.TopFlangePlateWeld != null ))
			{
				TopFlangePlateWeld = joint.TopFlangePlateWeld.Name;
			}
			if( IsActive(30) )
			{
				WeldsBeamArrangeF = joint.WeldsBeamArrangeF;
			}
			if( IsActive(31) )
			{
				TopFlangePlateBeamWeldSize = Quantity.FromSample(joint.TopFlangePlateBeamWeldSize, TopFlangePlateBeamWeldSize);
			}
			// The weld finish is read as ID 32, before IsActive(33) tests it for ReinforcingFace.
			if( IsActive(32) )
			{
				TopFlangePlateWeldType = joint.TopFlangePlateWeldType;
			}
			if( IsActive(33) )
			{
				TopFlangePlateSupportWeldSize = Quantity.FromSample(joint.TopFlangePlateSupportWeldSize, TopFlangePlateSupportWeldSize);
			}
			if( IsActive(34) )
			{
				BottomFlangePlateLength = Quantity.FromSample(joint.BottomFlangePlateLength, BottomFlangePlateLength);
			}
			if( IsActive(35) )
			{
				BottomFlangePlateWidth = Quantity.FromSample(joint.BottomFlangePlateWidth, BottomFlangePlateWidth);
			}
			if( IsActive(36) )
			{
				BottomFlangePlateThickness = Quantity.FromSample(joint.BottomFlangePlateThickness, BottomFlangePlateThickness);
			}
			if( IsActive(37) )
			{
				BottomFlangePlateBeamLeV = Quantity.FromSample(joint.BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeV);
			}
			if( IsActive(38) )
			{
				BottomFlangePlateBeamLeH = Quantity.FromSample(joint.BottomFlangePlateBeamLeH, BottomFlangePlateBeamLeH);
			}
			if( IsActive(39) )
			{
				// The bottom hole type is set before IsActive(40) reads it, with the same ordering
				// as the top plate.
				BottomFlangePlateBeamHoleType = joint.BottomFlangePlateBeamHoleType;
			}
			if( IsActive(40) )
			{
				BottomFlangePlateBeamVertSlot = joint.BottomFlangePlateBeamVertSlot;
			}
			if( IsActive(41) && (joint.BottomFlangePlateWeld != null ))
			{
				BottomFlangePlateWeld = joint.BottomFlangePlateWeld.Name;
			}
			if( IsActive(42) )
			{
				BottomFlangePlateBeamWeldSize = Quantity.FromSample(joint.BottomFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize);
			}
			if( IsActive(43) )
			{
				// The bottom weld finish is updated before IsActive(44) depends on it.
				BottomFlangePlateWeldType = joint.BottomFlangePlateWeldType;
			}
			if( IsActive(44) )
			{
				BottomFlangePlateSupportWeldSize = Quantity.FromSample(joint.BottomFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize);
			}
        }

        /// <summary>
        /// Restores input defaults through AssignDefaultVariablesValue, which runs the base reset
        /// first; Loads keeps its object and contents, since the reset doesn't assign it.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();

        }

        /// <summary>
        /// Writes the base data, then the Loads spreadsheet under "Loads", then every input under a
        /// key equal to its property name, regardless of IsActive. Enums are stored as ints, so
        /// changing an enum's numeric values changes how existing stored data loads. Keys must
        /// match Load's exactly.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            // The spreadsheet key "Loads" must match the key given to ReadFromRepository in Load;
            // note that the two calls take their arguments in different orders.
            Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("HasOppositeConnection", HasOppositeConnection);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("Setback", Setback);
			// Enum inputs are cast to int for storage; Load casts them back.
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("BeamConnectionType", (int)BeamConnectionType);
			Data.Write("FlangePlateMaterial", FlangePlateMaterial);
			Data.Write("BoltsBeam", BoltsBeam);
			Data.Write("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
			Data.Write("BeamHoleType", (int)BeamHoleType);
			Data.Write("BeamVertSlot", (int)BeamVertSlot);
			Data.Write("FlangePlateBeamNrow", FlangePlateBeamNrow);
			Data.Write("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
			Data.Write("FlangePlateBeamSpaV", FlangePlateBeamSpaV);
			Data.Write("TopFlangePlateLength", TopFlangePlateLength);
			Data.Write("TopFlangePlateWidth", TopFlangePlateWidth);
			Data.Write("TopFlangePlateThickness", TopFlangePlateThickness);
			Data.Write("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
			Data.Write("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
			Data.Write("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
			Data.Write("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
			Data.Write("TopFlangePlateWeld", TopFlangePlateWeld);
			Data.Write("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
			Data.Write("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
			Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
			Data.Write("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
			Data.Write("BottomFlangePlateLength", BottomFlangePlateLength);
			Data.Write("BottomFlangePlateWidth", BottomFlangePlateWidth);
			Data.Write("BottomFlangePlateThickness", BottomFlangePlateThickness);
			Data.Write("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
			Data.Write("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
			Data.Write("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
			Data.Write("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
			Data.Write("BottomFlangePlateWeld", BottomFlangePlateWeld);
			Data.Write("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
			Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
			Data.Write("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
        }

        /// <summary>
        /// Reverse of Save, using the same keys: the base data first, then Loads, then each input.
        /// Each Read receives the current property value as its second argument.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
			BeamSection = Data.Read( "BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read( "BeamPlateMaterial", BeamPlateMaterial);
			Setback = Data.Read( "Setback", Setback);
			// The stored int is cast back to the enum with no range check, so any stored number
			// becomes an enum value even if no member has it.
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			SupportSection = Data.Read( "SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read( "SupportPlateMaterial", SupportPlateMaterial);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			// BeamConnectionType is restored with the rest; after loading, IsActive follows the
			// stored type.
			BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);
			FlangePlateMaterial = Data.Read( "FlangePlateMaterial", FlangePlateMaterial);
			BoltsBeam = Data.Read( "BoltsBeam", BoltsBeam);
			FlangePlateDistToBeamEdge = Data.Read( "FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
			BeamHoleType = (HoleTypes)Data.Read("BeamHoleType", (int)BeamHoleType);
			BeamVertSlot = (SlotDirection)Data.Read("BeamVertSlot", (int)BeamVertSlot);
			// The row count is read as a plain int, with no range check, as stored.
			FlangePlateBeamNrow = Data.Read("FlangePlateBeamNrow", FlangePlateBeamNrow);
			FlangePlateBeamSpaH = Data.Read( "FlangePlateBeamSpaH", FlangePlateBeamSpaH);
			FlangePlateBeamSpaV = Data.Read( "FlangePlateBeamSpaV", FlangePlateBeamSpaV);
			TopFlangePlateLength = Data.Read( "TopFlangePlateLength", TopFlangePlateLength);
			TopFlangePlateWidth = Data.Read( "TopFlangePlateWidth", TopFlangePlateWidth);
			TopFlangePlateThickness = Data.Read( "TopFlangePlateThickness", TopFlangePlateThickness);
			TopFlangePlateBeamLeV = Data.Read( "TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
			TopFlangePlateBeamLeH = Data.Read( "TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
			TopFlangePlateBeamHoleType = (HoleTypes)Data.Read("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
			TopFlangePlateBeamVertSlot = (SlotDirection)Data.Read("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
			TopFlangePlateWeld = Data.Read( "TopFlangePlateWeld", TopFlangePlateWeld);
			WeldsBeamArrangeF = (FilletArrangeType)Data.Read("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
			TopFlangePlateBeamWeldSize = Data.Read( "TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
			TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
			TopFlangePlateSupportWeldSize = Data.Read( "TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
			BottomFlangePlateLength = Data.Read( "BottomFlangePlateLength", BottomFlangePlateLength);
			BottomFlangePlateWidth = Data.Read( "BottomFlangePlateWidth", BottomFlangePlateWidth);
			BottomFlangePlateThickness = Data.Read( "BottomFlangePlateThickness", BottomFlangePlateThickness);
			BottomFlangePlateBeamLeV = Data.Read( "BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
			BottomFlangePlateBeamLeH = Data.Read( "BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
			BottomFlangePlateBeamHoleType = (HoleTypes)Data.Read("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
			BottomFlangePlateBeamVertSlot = (SlotDirection)Data.Read("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
			BottomFlangePlateWeld = Data.Read( "BottomFlangePlateWeld", BottomFlangePlateWeld);
			BottomFlangePlateBeamWeldSize = Data.Read( "BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
			BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
			BottomFlangePlateSupportWeldSize = Data.Read( "BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
        }

        /// <summary>
        /// Maps an editor location and variable code to an input ID and its current value as
        /// display text. Location must be 0 and the code must be one listed below; anything else
        /// throws ArgumentException. A known code whose input is inactive falls out of the switch
        /// and gets EditionVariableData.CreateAsInvalid. Lengths are shown through
        /// ToUnitSystem().ToSmartString(), enums through LanguageReport.Description, and names as
        /// stored.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    {
                        switch (VariableName)
                        {
                            // Codes are not ordered by ID: code 15 gives ID 5, code 14 gives ID 7
                            // and code 6 gives ID 15. The mapping is only what these cases state.
                            case 15:
                                {
                                    if (IsActive(5)) // BeamSection
                                    {
                                        return new EditionVariableData(5, BeamSection);

                                    }
                                }
                                break;
                            case 16:
                                {
                                    if (IsActive(6)) // BeamPlateMaterial
                                    {
                                        return new EditionVariableData(6, BeamPlateMaterial);

                                    }
                                }
                                break;
                            case 14:
                                {
                                    if (IsActive(7)) // Setback
                                    {
                                        // Lengths are converted to the current unit system before
                                        // formatting, so the text follows display units rather
                                        // than the stored ones.
                                        return new EditionVariableData(7, Setback.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 35:
                                {
                                    if (IsActive(9)) // SupportSection
                                    {
                                        return new EditionVariableData(9, SupportSection);

                                    }
                                }
                                break;
                            case 36:
                                {
                                    if (IsActive(10)) // SupportPlateMaterial
                                    {
                                        return new EditionVariableData(10, SupportPlateMaterial);

                                    }
                                }
                                break;
                            case 54:
                                {
                                    if (IsActive(14)) // FlangePlateMaterial
                                    {
                                        return new EditionVariableData(14, FlangePlateMaterial);

                                    }
                                }
                                break;
                            case 6:
                                {
                                    if (IsActive(15)) // BoltsBeam
                                    {
                                        return new EditionVariableData(15, BoltsBeam);

                                    }
                                }
                                break;
                            // Code 518 returns ID 16 only while the connection is bolted; under
                            // FullWeld IsActive(16) is false, the case breaks, and the caller gets
                            // an invalid result rather than an exception.
                            case 518:
                                {
                                    if (IsActive(16)) // FlangePlateDistToBeamEdge
                                    {
                                        return new EditionVariableData(16, FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 7:
                                {
                                    if (IsActive(17)) // BeamHoleType
                                    {
                                        // Hole type is shown through its localized description,
                                        // not its enum name or number.
                                        return new EditionVariableData(17, LanguageReport.Description(BeamHoleType));

                                    }
                                }
                                break;
                            case 8:
                                {
                                    if (IsActive(18)) // BeamVertSlot
                                    {
                                        return new EditionVariableData(18, LanguageReport.Description(BeamVertSlot));

                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (IsActive(20)) // FlangePlateBeamSpaH
                                    {
                                        return new EditionVariableData(20, FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 1:
                                {
                                    if (IsActive(21)) // FlangePlateBeamSpaV
                                    {
                                        return new EditionVariableData(21, FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            // Codes 515–517 return the top plate's length, width and thickness,
                            // but only under FullWeld for length and width (IDs 22 and 23),
                            // following IsActive.
                            case 515:
                                {
                                    if (IsActive(22)) // TopFlangePlateLength
                                    {
                                        return new EditionVariableData(22, TopFlangePlateLength.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 516:
                                {
                                    if (IsActive(23)) // TopFlangePlateWidth
                                    {
                                        return new EditionVariableData(23, TopFlangePlateWidth.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 517:
                                {
                                    if (IsActive(24)) // TopFlangePlateThickness
                                    {
                                        return new EditionVariableData(24, TopFlangePlateThickness.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 506:
                                {
                                    if (IsActive(25)) // TopFlangePlateBeamLeV
                                    {
                                        return new EditionVariableData(25, TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 507:
                                {
                                    if (IsActive(26)) // TopFlangePlateBeamLeH
                                    {
                                        return new EditionVariableData(26, TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 511:
                                {
                                    if (IsActive(27)) // TopFlangePlateBeamHoleType
                                    {
                                        return new EditionVariableData(27, LanguageReport.Description(TopFlangePlateBeamHoleType));

                                    }
                                }
                                break;
                            case 512:
                                {
                                    if (IsActive(28)) // TopFlangePlateBeamVertSlot
                                    {
                                        return new EditionVariableData(28, LanguageReport.Description(TopFlangePlateBeamVertSlot));

                                    }
                                }
                                break;
                            case 514:
                                {
                                    if (IsActive(31)) // TopFlangePlateBeamWeldSize
                                    {
                                        return new EditionVariableData(31, TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            // Code 560 depends on the top weld finish through IsActive(33), not on
                            // the connection type.
                            case 560:
                                {
                                    if (IsActive(33)) // TopFlangePlateSupportWeldSize
                                    {
                                        return new EditionVariableData(33, TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 544:
                                {
                                    if (IsActive(34)) // BottomFlangePlateLength
                                    {
                                        return new EditionVariableData(34, BottomFlangePlateLength.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 545:
                                {
                                    if (IsActive(35)) // BottomFlangePlateWidth
                                    {
                                        return new EditionVariableData(35, BottomFlangePlateWidth.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 546:
                                {
                                    if (IsActive(36)) // BottomFlangePlateThickness
                                    {
                                        return new EditionVariableData(36, BottomFlangePlateThickness.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 535:
                                {
                                    if (IsActive(37)) // BottomFlangePlateBeamLeV
                                    {
                                        return new EditionVariableData(37, BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 536:
                                {
                                    if (IsActive(38)) // BottomFlangePlateBeamLeH
                                    {
                                        return new EditionVariableData(38, BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 540:
                                {
                                    if (IsActive(39)) // BottomFlangePlateBeamHoleType
                                    {
                                        return new EditionVariableData(39, LanguageReport.Description(BottomFlangePlateBeamHoleType));

                                    }
                                }
                                break;
                            case 541:
                                {
                                    if (IsActive(40)) // BottomFlangePlateBeamVertSlot
                                    {
                                        return new EditionVariableData(40, LanguageReport.Description(BottomFlangePlateBeamVertSlot));

                                    }
                                }
                                break;
                            case 543:
                                {
                                    if (IsActive(42)) // BottomFlangePlateBeamWeldSize
                                    {
                                        return new EditionVariableData(42, BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            case 570:
                                {
                                    if (IsActive(44)) // BottomFlangePlateSupportWeldSize
                                    {
                                        return new EditionVariableData(44, BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());

                                    }
                                }
                                break;
                            // An unlisted code throws instead of returning invalid; IDs such as 19
                            // (row count), 29 and 41 (weld grades), and 30, 32 and 43 have no code
                            // here.
                            default:
                                throw new ArgumentException();
                        }
                    }
                    break;

                default:
                    // Only location 0 is handled; any other location throws.
                    throw new ArgumentException();
            }
            // Reached only when a listed code's input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills inputs from an analysis-model joint of type IModelJointBeamColumnWeb. Beam fields
        /// are taken only if Beam is non-null and column fields only if Column is non-null, so a
        /// missing member leaves its inputs unchanged. Plate, bolt and weld inputs are not touched,
        /// and ModelDesignParameters and Conversors are not read here.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            var joint = ModelJoint as IModelJointBeamColumnWeb;
			// Read before any null check, so ModelJoint must be an IModelJointBeamColumnWeb; `as`
			// gives null otherwise and this line throws.
			HasOppositeConnection = joint.HasOppositeConnection;
			if( (joint.Beam != null ))
			{
				BeamSection = joint.Beam.Section;
			}
			if( (joint.Beam != null ))
			{
				BeamPlateMaterial = joint.Beam.Material;
			}
			if( (joint.Beam != null ))
			{
				// The model's SetBack is turned into a Quantity, with the current Setback passed
				// to FromSample.
				Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
			}
			if( (joint.Beam != null ))
			{
				BeamFlangePosition = joint.Beam.FlangePosition;
			}
			if( (joint.Column != null ))
			{
				SupportSection = joint.Column.Section;
			}
			if( (joint.Column != null ))
			{
				SupportPlateMaterial = joint.Column.Material;
			}
			if( (joint.Column != null ))
			{
				SupportFlangePosition = joint.Column.FlangePosition;
			}
			if( (joint.Column != null ))
			{
				// ColumnEnd comes from the column's IsTop flag, so a column ending at this joint
				// marks the connection as a column end.
				ColumnEnd = joint.Column.IsTop;
			}
		}


        #endregion

        #region Model 

		#region Visibility methods

			
		/// <summary>
		/// Drawing visibility rules, separate from IsActive. The bolted view needs an I-shaped
		/// support and BoltedFlange, and the welded view needs an I-shaped support and FullWeld; a
		/// support of any other shape makes both false.
		/// </summary>
		public bool CSAFlangePlateBoltedBCW_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.BoltedFlange;
		}
		public bool CSAFlangePlateWeldedBCW_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.FullWeld;
		}
		/// <summary>
		/// The bolt column count has no input; AssingData always sets it to 2, and this rule shows
		/// it only for bolted connections.
		/// </summary>
		public bool FlangePlateBeamNcol_Visible()
		{
			return BeamConnectionType == ConnectionTypes.BoltedFlange;
		}
		/// <summary>
		/// True for every connection type except FullWeld, BoltedFlange included; the same rule is
		/// used for the top width and for the bottom length and width.
		/// </summary>
		public bool TopFlangePlateLength_Visible()
		{
			return !(BeamConnectionType == ConnectionTypes.FullWeld);
		}
		public bool TopFlangePlateWidth_Visible()
		{
			return !(BeamConnectionType == ConnectionTypes.FullWeld);
		}
		public bool BottomFlangePlateLength_Visible()
		{
			return !(BeamConnectionType == ConnectionTypes.FullWeld);
		}
		public bool BottomFlangePlateWidth_Visible()
		{
			return !(BeamConnectionType == ConnectionTypes.FullWeld);
		}

		#endregion
		
		/// <summary>
		/// Checks whether a model joint can be taken over. Members must be prismatic, the joint
		/// must be fixed, and the beam, if there is one, must have no angles. Every failing check
		/// is collected rather than stopping at the first, and Errors is always assigned, empty
		/// when the method returns true; for example, a non-prismatic, non-fixed joint gives two
		/// codes and false.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must be an IModelJointBeamColumnWeb: `as` yields null otherwise, and
            // reading AreMembersPrismatic throws.
            var model = ModelJoint as IModelJointBeamColumnWeb;

            List<int> errorsList = new List<int>();
            if (!model.AreMembersPrismatic)
            {
                errorsList.Add((int)ModelError.AreMembersPrismatic);
            }
            if (!model.IsFixed)
            {
                errorsList.Add((int)ModelError.IsFixed);
            }
            // A null Beam skips the angle check instead of failing it.
            if (model.Beam != null && model.Beam.HasAngles)
            {
                errorsList.Add((int)ModelError.HasAngles);
            }
            
            Errors = errorsList.ToArray();
            // True only when no check added an error code.
            return errorsList.Count == 0;
        }

        #endregion
    }
}
