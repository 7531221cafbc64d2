/*
 * Turns the integer IDs of this bolted end plate beam-to-column-flange connection into display
 * labels. VariableName takes one int and compares it with the int values of BEPlateBCFCompIDs
 * members and with a set of bare integer literals. On a match it returns a property of
 * LanguageStrings.ENStrings. It reads and writes no field of the connection, so the calls to it
 * need no set order. Any ID that has no case comes back as String.Empty instead of raising an
 * error, and an empty string is the only sign that an ID is unknown.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
	[Connection("Bentley.EN.BEPlateBCF", "BEP", "BEPlateENBCF.html", "{C6B18CDC-3E24-4FAD-8E82-4918A2B53F6D}")]
	[ENConnection("Combined", "BeamToColumnFlange", "Moment bolted plate")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeam))]
	[Design(typeof(BoltedEndPlateJoint), typeof(DesignParametersEN))]
	public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
	{
		/// <summary>
		/// This overrides the SteelConnection lookup, so any call made through the base type
		/// reaches this table. The method compares IDs by value. Enum members are cast to int so
		/// that they and the plain literals can sit in one switch. C# rejects two case labels with
		/// the same constant value, so no enum member used here can equal 57, 58, 59 or any number
		/// from 121 to 145. Adding a case whose value is already present stops the build instead of
		/// quietly changing a label.
		/// </summary>
		protected override string VariableName(int ID)
		{
			// Every case returns at once, so the switch has no fall-through. The order of the
			// cases does not affect which label an ID gets. Only the default case decides what
			// comes back for an ID that is not listed.
			switch (ID)
			{

				// The end plate dimension IDs (thickness, width, height, extension height and
				// stiffener thickness) come first. Each one returns a label property that no other
				// case in the method returns, so editing these texts changes only these entries.
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATETHICK: return LanguageStrings.ENStrings.LABEL_SCR_00000016;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATEWIDTH: return LanguageStrings.ENStrings.LABEL_SCR_0000009D;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATEHEIGHT: return LanguageStrings.ENStrings.LABEL_SCR_0000009E;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATEEXTHEIGHT: return LanguageStrings.ENStrings.LABEL_SCR_0000009F;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATESTIFFTHICK: return LanguageStrings.ENStrings.LABEL_SCR_000000A0;
				// Bolt geometry entries follow: diameter, the distances, the gauge distances,
				// extension face, spacing and row count. Each returns its own label.
				case (int)BEPlateBCFCompIDs.COMP_BOLTDIAMETER: return LanguageStrings.ENStrings.LABEL_SCR_00000028;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_1_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_00000029;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_2_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_0000002A;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_3_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_0000002B;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_4_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_0000002C;
				case (int)BEPlateBCFCompIDs.COMP_BOLTG_1_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_0000002D;
				case (int)BEPlateBCFCompIDs.COMP_BOLTG_2_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_0000002E;
				case (int)BEPlateBCFCompIDs.COMP_BOLTG_EXTFACE: return LanguageStrings.ENStrings.LABEL_SCR_0000002F;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_SPACING: return LanguageStrings.ENStrings.LABEL_SCR_00000030;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_NUMBER_ROWS: return LanguageStrings.ENStrings.LABEL_SCR_00000031;
				// Weld entries for the plate, the flanges, the stiffeners and the web. Each has a
				// distinct label.
				case (int)BEPlateBCFCompIDs.COMP_WELDHORZPLATE: return LanguageStrings.ENStrings.LABEL_SCR_00000032;
				case (int)BEPlateBCFCompIDs.COMP_WELDVERTPLATE: return LanguageStrings.ENStrings.LABEL_SCR_00000033;
				case (int)BEPlateBCFCompIDs.COMP_WELDEXTFLGI: return LanguageStrings.ENStrings.LABEL_SCR_00000034;
				case (int)BEPlateBCFCompIDs.COMP_WELDEXTFLGO: return LanguageStrings.ENStrings.LABEL_SCR_00000035;
				case (int)BEPlateBCFCompIDs.COMP_WELDSTIFFHORZ: return LanguageStrings.ENStrings.LABEL_SCR_00000036;
				case (int)BEPlateBCFCompIDs.COMP_WELDSTIFFVERT: return LanguageStrings.ENStrings.LABEL_SCR_00000037;
				case (int)BEPlateBCFCompIDs.COMP_WELDSTIFFSUP: return LanguageStrings.ENStrings.LABEL_SCR_00000038;
				case (int)BEPlateBCFCompIDs.COMP_WELDSTIFFCOMP: return LanguageStrings.ENStrings.LABEL_SCR_00000039;
				case (int)BEPlateBCFCompIDs.COMP_WELDSTIFFWEBO: return LanguageStrings.ENStrings.LABEL_SCR_0000003A;
				case (int)BEPlateBCFCompIDs.COMP_WELDSTIFFWEBI: return LanguageStrings.ENStrings.LABEL_SCR_0000003B;
				case (int)BEPlateBCFCompIDs.COMP_WELDWEBDOWN: return LanguageStrings.ENStrings.LABEL_SCR_0000003C;
				case (int)BEPlateBCFCompIDs.COMP_WELDWEBUP: return LanguageStrings.ENStrings.LABEL_SCR_0000003D;
				// Check entries for bolts, column web, end plate, welds, spacing and stiffeners.
				// Each gets a separate label here. Several check IDs further down reuse labels
				// instead.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_SHEAR: return LanguageStrings.ENStrings.LABEL_SCR_0000003E;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_TENSION: return LanguageStrings.ENStrings.LABEL_SCR_0000003F;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_BEARING: return LanguageStrings.ENStrings.LABEL_SCR_00000040;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_COLUMN_WEB: return LanguageStrings.ENStrings.LABEL_SCR_00000041;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_ENDPLATE: return LanguageStrings.ENStrings.LABEL_SCR_00000042;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD: return LanguageStrings.ENStrings.LABEL_SCR_00000043;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_SPACING: return LanguageStrings.ENStrings.LABEL_SCR_00000044;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_EXTEND: return LanguageStrings.ENStrings.LABEL_SCR_00000045;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_STIFFENER_CNT: return LanguageStrings.ENStrings.LABEL_SCR_00000046;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_COMBINED: return LanguageStrings.ENStrings.LABEL_SCR_00000047;
				// User-chosen stiffener size, bolt size and bolt count. The label returned for
				// COMP_USER_BOLT_NUMBER is also returned for COMP_USER_BOLT1_DISTANCE further
				// down.
				case (int)BEPlateBCFCompIDs.COMP_USER_SIZE_STIFF: return LanguageStrings.ENStrings.LABEL_SCR_000000DA;
				case (int)BEPlateBCFCompIDs.COMP_USER_BOLT_SIZE: return LanguageStrings.ENStrings.LABEL_SCR_000000DB;
				case (int)BEPlateBCFCompIDs.COMP_USER_BOLT_NUMBER: return LanguageStrings.ENStrings.LABEL_SCR_000000DC;
				// LABEL_SCR_00000048 is returned for seven IDs: this one, COMP_USER_STAND_OFF,
				// COMP_CHECK_CW_TRANSVERSE_TENS, COMP_CHECK_CW_TRANSVERSE_COMBINED,
				// COMP_CHECK_WELD_TENSIONFLANGE, COMP_CHECK_WELD_FLANGECW_COMPRESSION and
				// COMP_CHECK_WELD_FLANGECW_IT. Changing that property's text changes the label of
				// all seven.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_CW_TRANSVERSE_COMPR: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				// LABEL_SCR_00000049 is also reached from COMP_CHECK_CW_TRANSVERSE_IT,
				// COMP_CHECK_WELD_WEB_TOP and COMP_CHECK_WELD_FLANGE_TOCW, and from the literals
				// 121 and 125.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_CW_TRANSVERSE_OITRACT: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
				case (int)BEPlateBCFCompIDs.COMP_USER_STIFF_NUMBER: return LanguageStrings.ENStrings.LABEL_SCR_000000DD;
				case (int)BEPlateBCFCompIDs.COMP_BEAM_MIN_HEIGHT: return LanguageStrings.ENStrings.LABEL_SCR_000000A1;
				case (int)BEPlateBCFCompIDs.COMP_FORCE_RESIS: return LanguageStrings.ENStrings.LABEL_SCR_000000A5;
				case (int)BEPlateBCFCompIDs.COMP_SHEAR_CAPACITY: return LanguageStrings.ENStrings.LABEL_SCR_000001EB;
				// This entry shares its label with the transverse compression check above, so
				// these two IDs look the same wherever only the label is shown.
				case (int)BEPlateBCFCompIDs.COMP_USER_STAND_OFF: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case (int)BEPlateBCFCompIDs.COMP_WELD_FLANGE_COLUMN: return LanguageStrings.ENStrings.LABEL_SCR_000000A6;
				case (int)BEPlateBCFCompIDs.COMP_WELD_WEB_COLUMN: return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_CW_TRANSVERSE_TENS: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				// LABEL_SCR_000000A6 is returned for this ID and for COMP_WELD_FLANGE_COLUMN,
				// COMP_CHECK_WELD_TENSIONWEB and COMP_CHECK_WELD_WEB_COMBINED.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_STIFFENER_CNT_WEB: return LanguageStrings.ENStrings.LABEL_SCR_000000A6;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_STIFFENER_CNT_FLANGE: return LanguageStrings.ENStrings.LABEL_SCR_000000A8;
				// This returns the same label as COMP_WELD_WEB_COLUMN.
				// COMP_CHECK_WELD_WEBCW_COMPRESSION and COMP_CHECK_WELD_WEBCW_IT use it too.
				case (int)BEPlateBCFCompIDs.COMP_WELD_WEB_COLUMN_OUTER: return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
				case (int)BEPlateBCFCompIDs.COMP_USER_BOLT1_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_000000DC;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_CW_TRANSVERSE_COMBINED: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_CW_TRANSVERSE_IT: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
				// These three IDs are written as bare numbers, not enum members. They return the
				// same labels as COMP_USER_STIFF_NUMBER, COMP_BEAM_MIN_HEIGHT and
				// COMP_FORCE_RESIS. For example, an ID of 58 yields LABEL_SCR_000000A1, the same
				// string returned for COMP_BEAM_MIN_HEIGHT.
				case 57: return LanguageStrings.ENStrings.LABEL_SCR_000000DD;
				case 58: return LanguageStrings.ENStrings.LABEL_SCR_000000A1;
				case 59: return LanguageStrings.ENStrings.LABEL_SCR_000000A5;
				// The shim plate thickness has a label of its own. The weld check entries after it
				// mostly reuse labels already returned above.
				case (int)BEPlateBCFCompIDs.COMP_SHIMM_PLATE_THICK: return LanguageStrings.ENStrings.LABEL_SCR_000000DE;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_TENSIONFLANGE: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_TENSIONWEB: return LanguageStrings.ENStrings.LABEL_SCR_000000A6;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_WEBCW_COMPRESSION: return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_FLANGECW_COMPRESSION: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_WEB_COMBINED: return LanguageStrings.ENStrings.LABEL_SCR_000000A6;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_FLANGE_COMBINED: return LanguageStrings.ENStrings.LABEL_SCR_000000A8;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_WEBCW_IT: return LanguageStrings.ENStrings.LABEL_SCR_000000A7;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_FLANGECW_IT: return LanguageStrings.ENStrings.LABEL_SCR_00000048;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_WEB_TOP: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
				// The top flange weld check is the only entry in this run that gets a label not
				// used by another case.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_FLANG_TOP: return LanguageStrings.ENStrings.LABEL_SCR_000000DF;
				// The user-set force resistance, weld sizes and minimum beam height each map to a
				// separate label.
				case (int)BEPlateBCFCompIDs.COMP_USER_FORCE_RESIS: return LanguageStrings.ENStrings.LABEL_SCR_000001EE;
				case (int)BEPlateBCFCompIDs.COMP_USER_WELD_FLANGE1: return LanguageStrings.ENStrings.LABEL_SCR_000000A9;
				case (int)BEPlateBCFCompIDs.COMP_USER_WELD_FLANGE2: return LanguageStrings.ENStrings.LABEL_SCR_000000AB;
				case (int)BEPlateBCFCompIDs.COMP_USER_WELD_WEB: return LanguageStrings.ENStrings.LABEL_SCR_000000AA;
				case (int)BEPlateBCFCompIDs.COMP_USER_BEAM_MIN_HEIGHT: return LanguageStrings.ENStrings.LABEL_SCR_000001EC;
				case (int)BEPlateBCFCompIDs.COMP_USER_FORCE_RESIS_TENS: return LanguageStrings.ENStrings.LABEL_SCR_000001ED;
				// Further check entries, for bolt waisting, the plate weld, end plate flexure and
				// group, column web shear and end plate forces, each have their own label.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_WAISTING: return LanguageStrings.ENStrings.LABEL_SCR_000001E3;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_PLATE: return LanguageStrings.ENStrings.LABEL_SCR_000001E4;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_ENDPLATE_FLEX: return LanguageStrings.ENStrings.LABEL_SCR_000001E5;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_ENDPLATE_GROUP: return LanguageStrings.ENStrings.LABEL_SCR_000001E6;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_COLUMN_WEB_SHEAR: return LanguageStrings.ENStrings.LABEL_SCR_000001E7;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_ENDPLATE_FORCES: return LanguageStrings.ENStrings.LABEL_SCR_000001E8;
				// Combined bolt checks, the moment applied to the column web, stiffener placement
				// and the general connection force follow.
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_COMB_SHEAR: return LanguageStrings.ENStrings.LABEL_SCR_000000B3;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_COMB_NOMINAL: return LanguageStrings.ENStrings.LABEL_SCR_000000B4;
				case (int)BEPlateBCFCompIDs.COMP_MOMENTAPP_COLUMN_WEB: return LanguageStrings.ENStrings.LABEL_SCR_000000B5;
				case (int)BEPlateBCFCompIDs.COMP_STIFF_EXTFACE_HORIZONTAL: return LanguageStrings.ENStrings.LABEL_SCR_000000B6;
				case (int)BEPlateBCFCompIDs.COMP_STIFF_EXTFACE_VERTICAL: return LanguageStrings.ENStrings.LABEL_SCR_000000B7;
				case (int)BEPlateBCFCompIDs.COMP_STIFF_DISTTOP_VERTICAL: return LanguageStrings.ENStrings.LABEL_SCR_000000B8;
				case (int)BEPlateBCFCompIDs.COMP_STIFF_DISTTOP_ANGLE: return LanguageStrings.ENStrings.LABEL_SCR_000000B9;
				case (int)BEPlateBCFCompIDs.COMP_CONN_GENERAL_FORCE: return LanguageStrings.ENStrings.LABEL_SCR_000000BA;
				// These two entries read LABEL_MAR properties instead of LABEL_SCR ones. All
				// properties still come from the same ENStrings class, so the lookup works the
				// same way.
				case (int)BEPlateBCFCompIDs.COMP_FOUNDSIZE_COL_DIAMETER: return LanguageStrings.ENStrings.LABEL_MAR_00000005;
				case (int)BEPlateBCFCompIDs.COMP_FOUNDSIZE_COL_FLANGE_WIDTH: return LanguageStrings.ENStrings.LABEL_MAR_00000010;
				// Material and stress entries for the base metal, bolts, plate and weld. Each
				// label is distinct.
				case (int)BEPlateBCFCompIDs.COMP_STRESS_BASE_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000BD;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_ADDITIONAL_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000BE;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_BOLT_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000BF;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_PLATE_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000E0;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000E1;
				case (int)BEPlateBCFCompIDs.COMP_STRESS_BOLT_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000BB;
				case (int)BEPlateBCFCompIDs.COMP_STRESS_PLATE_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000BC;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MATERIAL: return LanguageStrings.ENStrings.LABEL_SCR_000000E2;
				// Bolt clearance and end plate spacing limits follow, and after them the allowable
				// moment and the thickness step.
				case (int)BEPlateBCFCompIDs.COMP_BOLT_MIN_CLEARENCE: return LanguageStrings.ENStrings.LABEL_SCR_000000C1;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_MAX_CLEARENCE: return LanguageStrings.ENStrings.LABEL_SCR_000000C2;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATE_MIN_EDGE_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_000000C3;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATE_MIN_LONG_DISTANCE: return LanguageStrings.ENStrings.LABEL_SCR_000000C4;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATE_MIN_CENTER_TO_CENTER: return LanguageStrings.ENStrings.LABEL_SCR_000000C5;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATE_ALLOWABLE_MOMENT: return LanguageStrings.ENStrings.LABEL_SCR_000000C6;
				case (int)BEPlateBCFCompIDs.COMP_ENDPLATE_MINTHICK_STEP: return LanguageStrings.ENStrings.LABEL_SCR_000000C7;
				// The bolt tension, bolt shear, capacity ratio and stiffener stress limits come
				// next.
				case (int)BEPlateBCFCompIDs.COMP_BOLT_TENSION_LIMIT: return LanguageStrings.ENStrings.LABEL_SCR_000000C8;
				case (int)BEPlateBCFCompIDs.COMP_BOLT_SHEAR_LIMIT: return LanguageStrings.ENStrings.LABEL_SCR_000000C9;
				case (int)BEPlateBCFCompIDs.COMP_CONN_CRATIO_LIMIT: return LanguageStrings.ENStrings.LABEL_SCR_000000CA;
				case (int)BEPlateBCFCompIDs.COMP_STIFF_ALLOWABLE_STRESS: return LanguageStrings.ENStrings.LABEL_SCR_000000CB;
				// Minimum weld sizes for the flanges, web and each stiffener weld. Several of
				// these labels are returned again by literals in the 141 to 145 range.
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_FLANGE1: return LanguageStrings.ENStrings.LABEL_SCR_000000E3;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_FLANGE2: return LanguageStrings.ENStrings.LABEL_SCR_000000E4;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_WEB: return LanguageStrings.ENStrings.LABEL_SCR_000000E5;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_STIFFENER_HOR: return LanguageStrings.ENStrings.LABEL_SCR_000000E6;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_STIFFENER_VERT: return LanguageStrings.ENStrings.LABEL_SCR_000000E7;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_STIFFENER_SUP: return LanguageStrings.ENStrings.LABEL_SCR_000000E8;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_STIFFENER_WEBO: return LanguageStrings.ENStrings.LABEL_SCR_000000E9;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_STIFFENER_WEBI: return LanguageStrings.ENStrings.LABEL_SCR_000000EA;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_MIN_STIFFENER_COMP: return LanguageStrings.ENStrings.LABEL_SCR_000000EB;
				// The literals 121 to 145 have no enum names here, so the label is the only thing
				// that ties each one to a meaning. For example, 131 returns LABEL_SCR_000000E4,
				// the same as COMP_WELDING_MIN_FLANGE2, and 141 returns LABEL_SCR_000000E3, the
				// same as COMP_WELDING_MIN_FLANGE1.
				case 121: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
				// 122 and 136 both return LABEL_SCR_0000005C, and no enum case in the method
				// returns it.
				case 122: return LanguageStrings.ENStrings.LABEL_SCR_0000005C;
				// 123 and 137 share this label with COMP_STIFF_BOLT_TENSION_LIMIT, and 124 and 138
				// share theirs with COMP_STIFF_BOLT_COMPOUND_LIMIT.
				case 123: return LanguageStrings.ENStrings.LABEL_SCR_000000EC;
				case 124: return LanguageStrings.ENStrings.LABEL_SCR_000000ED;
				case 125: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
				case 126: return LanguageStrings.ENStrings.LABEL_SCR_000000EE;
				case 127: return LanguageStrings.ENStrings.LABEL_SCR_000000EF;
				case 128: return LanguageStrings.ENStrings.LABEL_SCR_000000F0;
				case 129: return LanguageStrings.ENStrings.LABEL_SCR_000000F1;
				case 130: return LanguageStrings.ENStrings.LABEL_SCR_000000F2;
				case 131: return LanguageStrings.ENStrings.LABEL_SCR_000000E4;
				case 132: return LanguageStrings.ENStrings.LABEL_SCR_000000F3;
				case 133: return LanguageStrings.ENStrings.LABEL_SCR_000000F4;
				case 134: return LanguageStrings.ENStrings.LABEL_SCR_000000F5;
				case 135: return LanguageStrings.ENStrings.LABEL_SCR_000000F6;
				case 136: return LanguageStrings.ENStrings.LABEL_SCR_0000005C;
				case 137: return LanguageStrings.ENStrings.LABEL_SCR_000000EC;
				case 138: return LanguageStrings.ENStrings.LABEL_SCR_000000ED;
				case 139: return LanguageStrings.ENStrings.LABEL_SCR_000000F7;
				case 140: return LanguageStrings.ENStrings.LABEL_SCR_000000F8;
				// 141 to 145 repeat the minimum-weld labels for flange 1, the support stiffener,
				// the compression stiffener and the outer and inner web stiffeners. In the same
				// order, they match COMP_WELDING_MIN_FLANGE1, _STIFFENER_SUP, _STIFFENER_COMP,
				// _STIFFENER_WEBO and _STIFFENER_WEBI.
				case 141: return LanguageStrings.ENStrings.LABEL_SCR_000000E3;
				case 142: return LanguageStrings.ENStrings.LABEL_SCR_000000E8;
				case 143: return LanguageStrings.ENStrings.LABEL_SCR_000000EB;
				case 144: return LanguageStrings.ENStrings.LABEL_SCR_000000E9;
				case 145: return LanguageStrings.ENStrings.LABEL_SCR_000000EA;
				// Allowed weld stresses and the two flange weld properties each get a label of
				// their own.
				case (int)BEPlateBCFCompIDs.COMP_WELDING_ALLOWEDSTRESSES: return LanguageStrings.ENStrings.LABEL_SCR_000000F9;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_PROP_FLANGE1: return LanguageStrings.ENStrings.LABEL_SCR_000000FA;
				case (int)BEPlateBCFCompIDs.COMP_WELDING_PROP_FLANGE2: return LanguageStrings.ENStrings.LABEL_SCR_000000FB;
				case (int)BEPlateBCFCompIDs.COMP_CHECK_WELD_FLANGE_TOCW: return LanguageStrings.ENStrings.LABEL_SCR_00000049;
				// The column depth uses a LABEL_JOA property, the only one from that group in this
				// method.
				case (int)BEPlateBCFCompIDs.COMP_COLUMN_DEPTH: return LanguageStrings.ENStrings.LABEL_JOA_00000001;
				// These two limits return the same labels as the literals 123 and 124 (also 137
				// and 138), so the labels alone cannot tell those IDs apart.
				case (int)BEPlateBCFCompIDs.COMP_STIFF_BOLT_TENSION_LIMIT: return LanguageStrings.ENStrings.LABEL_SCR_000000EC;
				case (int)BEPlateBCFCompIDs.COMP_STIFF_BOLT_COMPOUND_LIMIT: return LanguageStrings.ENStrings.LABEL_SCR_000000ED;
				// Any int without a case, including negative numbers and values between the listed
				// ones such as 60, returns an empty string instead of raising an error.
				default: return String.Empty;
			}
		}
	}
}
