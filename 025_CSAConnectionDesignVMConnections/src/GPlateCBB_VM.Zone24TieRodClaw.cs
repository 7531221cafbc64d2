/*
 * Exposes one block of gusset-plate connection inputs (tie-rod bolts, plate and welds, brace
 * welds, claw angles and splice plates) as editable properties, each forwarding to the member of
 * the same name on the connection held in mConnection. Attributes on each property carry its entry
 * id (805 to 835), a CSAStrings label key, an order index from 33 to 63, an Html tag and, for
 * length values, a default quantity string. Every setter returns early when the new value compares
 * equal to the stored one; otherwise it writes the model and then calls NotifyPropertiesChanged.
 * Most properties have an IsVisible partner that passes the same entry id to mConnection.IsActive.
 * The two hole-setting properties turn enum values into int and pair them with list properties of
 * keys and labels.
 */
using CSAConnectionDesign;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace CSAConnectionDesignVM.Connections
{
	// Gusset plate (gusset plate ends) connection.
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Private Nested Classes

		// 'Geometry (Conventional Bracing Brace)' zone.
		private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
		{
			#region Private Properties

			// Tie Rod Bolt Group 1 Spacing (Each Side of Brace) (Vertical) [805].
			[PropertyAttribute(805, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("70 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_Bolts_spaV
			{
				// The getter and setter below set the pattern every Quantity property in this zone
				// follows: the zone keeps no copy of the value, so the connection object is the
				// only store and the zone reads and writes it directly.
				get
				{
					// Reads the model on every access, so a change made to the connection by other
					// code shows on the next read without any refresh step here.
					return mConnection.LRBrace_DC_Bolts_spaV;
				}
				set
				{
					// When == reports the incoming value equal to the stored one, the setter
					// leaves at once. For example, entering 70 mm over a stored 70 mm neither
					// writes the model nor raises a notification.
					if (mConnection.LRBrace_DC_Bolts_spaV == value)
						return;

					// The model is written before the notification is raised. With the order
					// reversed, anything that reads this property in response to the notification
					// would still get the old value.
					mConnection.LRBrace_DC_Bolts_spaV = value;
					// The call takes no property name and runs only after a real change, so an
					// edit that is dropped by the equality check above produces no notification.
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Bolt Group 1 Spacing (Each Side of Brace) (Vertical) - Is Visible [805].
			[PropertyVisibleAttribute(805)]
			public bool IsVisibleLRBrace_DC_Bolts_spaV
			{
				// Visibility is not stored on the zone; each read asks the connection again, so
				// the answer follows the model's current state.
				get
				{
					// The 805 passed here must match the id in PropertyVisibleAttribute and in the
					// PropertyAttribute of the value above. If they differ, this row's visibility
					// would come from another entry.
					return mConnection.IsActive(805);
				}
			}

			// Tie Rod Bolt Group 1 End Distance [806].
			[PropertyAttribute(806, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_Leh
			{
				get
				{
					// Same pass-through for the end distance. Its label key LABEL_SER_0000005A is
					// also used by the claw edge distance along the beam (entry 830), so editing
					// that one resource text relabels both rows.
					return mConnection.LRBrace_DC_Leh;
				}
				set
				{
					// The 40 mm in QuantitySpecificationsAttribute is metadata on the property.
					// The setter itself applies no default or range; any Quantity that compares
					// unequal is stored as given.
					if (mConnection.LRBrace_DC_Leh == value)
						return;

					mConnection.LRBrace_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Bolt Group 1 End Distance - Is Visible [806].
			[PropertyVisibleAttribute(806)]
			public bool IsVisibleLRBrace_DC_Leh
			{
				get
				{
					return mConnection.IsActive(806);
				}
			}

			// Tie Rod Bolt Group 1 Edge Distance [807].
			[PropertyAttribute(807, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_Lev
			{
				get
				{
					// Returns the model's edge distance. It sits next to the end distance above,
					// with the same 40 mm default string but a separate model member.
					return mConnection.LRBrace_DC_Lev;
				}
				set
				{
					if (mConnection.LRBrace_DC_Lev == value)
						return;

					mConnection.LRBrace_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Bolt Group 1 Edge Distance - Is Visible [807].
			[PropertyVisibleAttribute(807)]
			public bool IsVisibleLRBrace_DC_Lev
			{
				get
				{
					return mConnection.IsActive(807);
				}
			}

			// Tie Rod Plate Material [808].
			[PropertyAttribute(808, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
			public string LRBrace_DC_TieRod_PlateMaterial
			{
				// String-valued rows such as this material carry no
				// QuantitySpecificationsAttribute. The text is passed through unchanged in both
				// directions.
				get
				{
					return mConnection.LRBrace_DC_TieRod_PlateMaterial;
				}
				set
				{
					// For strings, == compares contents and accepts null, so null over null and
					// identical text both return early. An empty string over null counts as a
					// change and is written.
					if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value)
						return;

					// Its label key LABEL_DEP_00000029 is shared with the claw material (822) and
					// the splice plate material (833), so all three rows show the same label text.
					mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Plate Material - Is Visible [808].
			[PropertyVisibleAttribute(808)]
			public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial
			{
				get
				{
					return mConnection.IsActive(808);
				}
			}

			// Tie Rod Plate Thickness [809].
			[PropertyAttribute(809, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_PlateThickness
			{
				get
				{
					// Reads the tie-rod plate thickness. The 10 mm default string applies only to
					// this row; the setter below stores whatever quantity arrives.
					return mConnection.LRBrace_DC_TieRod_PlateThickness;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_PlateThickness == value)
						return;

					mConnection.LRBrace_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Plate Thickness - Is Visible [809].
			[PropertyVisibleAttribute(809)]
			public bool IsVisibleLRBrace_DC_TieRod_PlateThickness
			{
				get
				{
					return mConnection.IsActive(809);
				}
			}

			// Tie Rod Setback at Brace Spine [810].
			[PropertyAttribute(810, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecificationsAttribute("20 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_Setback
			{
				get
				{
					// Pass-through for the setback at the brace spine, entry 810, with a 20 mm
					// default string.
					return mConnection.LRBrace_DC_TieRod_Setback;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_Setback == value)
						return;

					mConnection.LRBrace_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Setback at Brace Spine - Is Visible [810].
			[PropertyVisibleAttribute(810)]
			public bool IsVisibleLRBrace_DC_TieRod_Setback
			{
				get
				{
					return mConnection.IsActive(810);
				}
			}

			// Tie Rod Weld Type [811].
			[PropertyAttribute(811, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
			public string LRBrace_DC_TieRod_Weld
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_Weld;
				}
				set
				{
					// Weld type is another string row, so the same content-based, null-accepting
					// comparison decides whether the model is written.
					if (mConnection.LRBrace_DC_TieRod_Weld == value)
						return;

					mConnection.LRBrace_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Weld Type - Is Visible [811].
			[PropertyVisibleAttribute(811)]
			public bool IsVisibleLRBrace_DC_TieRod_Weld
			{
				get
				{
					return mConnection.IsActive(811);
				}
			}

			// Tie Rod Weld Size [812].
			[PropertyAttribute(812, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecificationsAttribute("6 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldSize
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_WeldSize;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_WeldSize == value)
						return;

					mConnection.LRBrace_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Weld Size - Is Visible [812].
			[PropertyVisibleAttribute(812)]
			public bool IsVisibleLRBrace_DC_TieRod_WeldSize
			{
				get
				{
					return mConnection.IsActive(812);
				}
			}

			// Tie Rod Weld Length [813].
			[PropertyAttribute(813, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecificationsAttribute("200 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldLength
			{
				get
				{
					// Weld length reads straight from the model. Its 200 mm default string matches
					// the brace toe and heel lengths further down.
					return mConnection.LRBrace_DC_TieRod_WeldLength;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_WeldLength == value)
						return;

					mConnection.LRBrace_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Weld Length - Is Visible [813].
			[PropertyVisibleAttribute(813)]
			public bool IsVisibleLRBrace_DC_TieRod_WeldLength
			{
				get
				{
					return mConnection.IsActive(813);
				}
			}

			// Tie Rod Weld Crack Clearance [814].
			[PropertyAttribute(814, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecificationsAttribute("5 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldClearance
			{
				get
				{
					// The weld crack clearance of 5 mm is the smallest default string in this zone
					// apart from the 0.0 mm eccentricity.
					return mConnection.LRBrace_DC_TieRod_WeldClearance;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_WeldClearance == value)
						return;

					mConnection.LRBrace_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();
				}
			}

			// Tie Rod Weld Crack Clearance - Is Visible [814].
			[PropertyVisibleAttribute(814)]
			public bool IsVisibleLRBrace_DC_TieRod_WeldClearance
			{
				get
				{
					return mConnection.IsActive(814);
				}
			}

			// Flattened Event At Tie Rod End Clearance [815].
			[PropertyAttribute(815, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 43, Html = "FlattenedClearance", IsLeading = false)]
			[QuantitySpecificationsAttribute("20 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_FlattenedEndClearance
			{
				get
				{
					// This clearance belongs to the FlattenedClearance Html group, not the
					// TieRodBrace group used by entries 808 to 814, although its order index (43)
					// continues the same sequence.
					return mConnection.LRBrace_FlattenedEndClearance;
				}
				set
				{
					if (mConnection.LRBrace_FlattenedEndClearance == value)
						return;

					mConnection.LRBrace_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}

			// Flattened Event At Tie Rod End Clearance - Is Visible [815].
			[PropertyVisibleAttribute(815)]
			public bool IsVisibleLRBrace_FlattenedEndClearance
			{
				get
				{
					return mConnection.IsActive(815);
				}
			}

			// Brace Weld Toe Length [816].
			[PropertyAttribute(816, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
			[QuantitySpecificationsAttribute("200 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_Toe_L
			{
				get
				{
					// Toe and heel lengths (816, 817) are independent model members. Changing one
					// neither writes nor checks the other here.
					return mConnection.LRBrace_DC_Toe_L;
				}
				set
				{
					if (mConnection.LRBrace_DC_Toe_L == value)
						return;

					mConnection.LRBrace_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}

			// Brace Weld Toe Length- Is Visible [816].
			[PropertyVisibleAttribute(816)]
			public bool IsVisibleLRBrace_DC_Toe_L
			{
				get
				{
					return mConnection.IsActive(816);
				}
			}

			// Brace Weld Heel Length [817].
			[PropertyAttribute(817, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA", IsLeading = false)]
			[QuantitySpecificationsAttribute("200 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_Heel_L
			{
				get
				{
					return mConnection.LRBrace_DC_Heel_L;
				}
				set
				{
					if (mConnection.LRBrace_DC_Heel_L == value)
						return;

					mConnection.LRBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}

			// Brace Weld Heel Length - Is Visible [817].
			[PropertyVisibleAttribute(817)]
			public bool IsVisibleLRBrace_DC_Heel_L
			{
				get
				{
					return mConnection.IsActive(817);
				}
			}

			// Brace Weld Type [818].
			[PropertyAttribute(818, "LABEL_SER_0000005E", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
			public string LRBrace_DC_Weld
			{
				get
				{
					// Brace weld type is a string row in the FilletWeldsCSA Html group, handled
					// the same way as the tie-rod weld type.
					return mConnection.LRBrace_DC_Weld;
				}
				set
				{
					if (mConnection.LRBrace_DC_Weld == value)
						return;

					mConnection.LRBrace_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			// Brace Weld Type - Is Visible [818].
			[PropertyVisibleAttribute(818)]
			public bool IsVisibleLRBrace_DC_Weld
			{
				get
				{
					return mConnection.IsActive(818);
				}
			}

			// Brace Weld Size [819].
			[PropertyAttribute(819, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
			[QuantitySpecificationsAttribute("6 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_Weld_Size
			{
				get
				{
					return mConnection.LRBrace_DC_Weld_Size;
				}
				set
				{
					if (mConnection.LRBrace_DC_Weld_Size == value)
						return;

					mConnection.LRBrace_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			// Brace Weld Size - Is Visible [819].
			[PropertyVisibleAttribute(819)]
			public bool IsVisibleLRBrace_DC_Weld_Size
			{
				get
				{
					return mConnection.IsActive(819);
				}
			}

			// Brace Weld Plate Edge Clearance [820].
			[PropertyAttribute(820, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecificationsAttribute("25 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_DC_s
			{
				get
				{
					// The plate edge clearance, entry 820, uses its own Html tag and a 25 mm
					// default string; the getter returns the model value unchanged.
					return mConnection.LRBrace_DC_s;
				}
				set
				{
					if (mConnection.LRBrace_DC_s == value)
						return;

					mConnection.LRBrace_DC_s = value;
					NotifyPropertiesChanged();
				}
			}

			// Brace Weld Plate Edge Clearance- Is Visible [820].
			[PropertyVisibleAttribute(820)]
			public bool IsVisibleLRBrace_DC_s
			{
				get
				{
					return mConnection.IsActive(820);
				}
			}

			// Claw Angle [821].
			[PropertyAttribute(821, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
			public string LRBrace_Claw_Angle
			{
				get
				{
					// Claw angle is chosen as text. The zone passes the string through and does
					// not look up or check the section it names.
					return mConnection.LRBrace_Claw_Angle;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Angle == value)
						return;

					mConnection.LRBrace_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Angle - Is Visible [821].
			[PropertyVisibleAttribute(821)]
			public bool IsVisibleLRBrace_Claw_Angle
			{
				get
				{
					return mConnection.IsActive(821);
				}
			}

			// Claw Material [822].
			[PropertyAttribute(822, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LRBrace_Claw_Material
			{
				get
				{
					return mConnection.LRBrace_Claw_Material;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Material == value)
						return;

					mConnection.LRBrace_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Material - Is Visible [822].
			[PropertyVisibleAttribute(822)]
			public bool IsVisibleLRBrace_Claw_Material
			{
				get
				{
					return mConnection.IsActive(822);
				}
			}

			// Claw Splice Splice [823].
			[PropertyAttribute(823, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
			public bool LRBrace_Claw_LSOGus
			{
				get
				{
					// A bool row uses the same early-return setter. Setting true over true, or
					// false over false, does nothing and raises no notification.
					return mConnection.LRBrace_Claw_LSOGus;
				}
				set
				{
					if (mConnection.LRBrace_Claw_LSOGus == value)
						return;

					mConnection.LRBrace_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Splice Splice - Is Visible [823].
			[PropertyVisibleAttribute(823)]
			public bool IsVisibleLRBrace_Claw_LSOGus
			{
				get
				{
					return mConnection.IsActive(823);
				}
			}

			// Claw Splice Splice Bolt Size (grade) [824].
			[PropertyAttribute(824, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
			public string LRBrace_Claw_Bolts_bolt
			{
				get
				{
					return mConnection.LRBrace_Claw_Bolts_bolt;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Bolts_bolt == value)
						return;

					mConnection.LRBrace_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Splice Splice Bolt Size (grade) - Is Visible [824].
			[PropertyVisibleAttribute(824)]
			public bool IsVisibleLRBrace_Claw_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(824);
				}
			}

			// Claw Splice Splice Bolt Quantity (per line) [825].
			[PropertyAttribute(825, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBrace_Claw_Bolts_nrow
			{
				get
				{
					// Bolt count per line is a plain int with no range check here. Zero or a
					// negative number goes to the model as typed, and only a differing number
					// triggers the write and the notification.
					return mConnection.LRBrace_Claw_Bolts_nrow;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Bolts_nrow == value)
						return;

					mConnection.LRBrace_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Splice Splice Bolt Quantity (per line) - Is Visible [825].
			[PropertyVisibleAttribute(825)]
			public bool IsVisibleLRBrace_Claw_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(825);
				}
			}

			// Claw Gusset Bolt Spacing [826].
			[PropertyAttribute(826, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("100 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_Claw_Gage
			{
				get
				{
					// Claw gusset bolt spacing carries a 100 mm default string, separate from the
					// 70 mm splice bolt spacing (827) below.
					return mConnection.LRBrace_Claw_Gage;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Gage == value)
						return;

					mConnection.LRBrace_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Gusset Bolt Spacing - Is Visible [826].
			[PropertyVisibleAttribute(826)]
			public bool IsVisibleLRBrace_Claw_Gage
			{
				get
				{
					return mConnection.IsActive(826);
				}
			}

			// Claw Splice Splice Bolt Spacing [827].
			[PropertyAttribute(827, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("70 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_Claw_Bolts_spaV
			{
				get
				{
					return mConnection.LRBrace_Claw_Bolts_spaV;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Bolts_spaV == value)
						return;

					mConnection.LRBrace_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Splice Splice Bolt Spacing - Is Visible [827].
			[PropertyVisibleAttribute(827)]
			public bool IsVisibleLRBrace_Claw_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(827);
				}
			}

			// Bolt hole code [828].
			[PropertyAttribute(828, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBrace_Claw_Bolts_bolt_HT
			{
				get
				{
					// The model keeps this setting as SteelFrameConnectionElements.HoleTypes. The
					// getter casts it to int so it lines up with the int keys offered in the list
					// property below.
					return (int)mConnection.LRBrace_Claw_Bolts_bolt_HT;
				}
				set
				{
					// The comparison is made in int form, the form the editor supplies, so
					// choosing the key already held returns early.
					if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value)
						return;

					// The incoming int is turned back into HoleTypes with a plain cast. For
					// example, choosing the third list entry (key 2) stores (HoleTypes)2 in the
					// model.
					mConnection.LRBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			// Bolt hole type - List [828].
			[PropertyValuesAttribute(828)]
			public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
			{
				get
				{
					// Builds a new array on each read. Keys 0 to 3 are paired in order with four
					// dropdown strings, and the same id (828) links this list to the value and
					// visibility properties.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
					};
				}
			}

			// Bolt hole code - Is Visible [828].
			[PropertyVisibleAttribute(828)]
			public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT
			{
				get
				{
					// Visibility for both the hole-code value and its list comes from entry 828,
					// so one IsActive answer hides or shows the whole dropdown row.
					return mConnection.IsActive(828);
				}
			}

			// Bolt hole type  [829].
			[PropertyAttribute(829, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBrace_Claw_Bolts_bolt_VertSlot
			{
				get
				{
					// Same int bridge as the hole code, here over
					// SteelFrameConnectionElements.SlotDirection.
					return (int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot;
				}
				set
				{
					if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value)
						return;

					// The int is cast to SlotDirection with no lookup, so key 0 becomes
					// (SlotDirection)0 and key 1 becomes (SlotDirection)1.
					mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			// Bolt hole type  - List [829].
			[PropertyValuesAttribute(829)]
			public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
			{
				get
				{
					// Offers only two keys, 0 and 1. Note that key 0 is labelled with
					// DROPDOWN_DEP_00000068 and key 1 with DROPDOWN_DEP_00000067, the reverse of
					// their numeric order.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
					};
				}
			}

			// Bolt hole type  - Is Visible [829].
			[PropertyVisibleAttribute(829)]
			public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(829);
				}
			}

			// Claw Edge Distance (Along Beam) [830].
			[PropertyAttribute(830, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_Claw_Leh
			{
				get
				{
					// Edge distance along the beam reads the model's claw member, not the tie-rod
					// end distance that shares its label key.
					return mConnection.LRBrace_Claw_Leh;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Leh == value)
						return;

					mConnection.LRBrace_Claw_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Edge Distance (Along Beam) - Is Visible [830].
			[PropertyVisibleAttribute(830)]
			public bool IsVisibleLRBrace_Claw_Leh
			{
				get
				{
					return mConnection.IsActive(830);
				}
			}

			// Claw Edge Distance (To Tip) [831].
			[PropertyAttribute(831, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecificationsAttribute("40 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_Claw_Lev
			{
				get
				{
					// The tip edge distance has its own label key, LABEL_CAR_00000033, so it is
					// labelled apart from the along-beam distance above even though both default
					// to 40 mm.
					return mConnection.LRBrace_Claw_Lev;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Lev == value)
						return;

					mConnection.LRBrace_Claw_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			// Claw Edge Distance (To Tip) - Is Visible [831].
			[PropertyVisibleAttribute(831)]
			public bool IsVisibleLRBrace_Claw_Lev
			{
				get
				{
					return mConnection.IsActive(831);
				}
			}

			// Yielding Eccentricity [832].
			[PropertyAttribute(832, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.0 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_Claw_Ecc
			{
				get
				{
					// Eccentricity is the only quantity here with a zero default string (0.0 mm).
					// The getter returns whatever the model holds, zero included.
					return mConnection.LRBrace_Claw_Ecc;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Ecc == value)
						return;

					mConnection.LRBrace_Claw_Ecc = value;
					NotifyPropertiesChanged();
				}
			}

			// Yielding Eccentricity - Is Visible [832].
			[PropertyVisibleAttribute(832)]
			public bool IsVisibleLRBrace_Claw_Ecc
			{
				get
				{
					return mConnection.IsActive(832);
				}
			}

			// Splice Plate Material [833].
			[PropertyAttribute(833, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LRBrace_Splice_Material
			{
				get
				{
					// Splice plate material is a string row, like the claw material and with the
					// same label key.
					return mConnection.LRBrace_Splice_Material;
				}
				set
				{
					if (mConnection.LRBrace_Splice_Material == value)
						return;

					mConnection.LRBrace_Splice_Material = value;
					NotifyPropertiesChanged();
				}
			}

			// Splice Plate Material - Is Visible [833].
			[PropertyVisibleAttribute(833)]
			public bool IsVisibleLRBrace_Splice_Material
			{
				get
				{
					return mConnection.IsActive(833);
				}
			}

			// Splice Plate Lap Splice Bolt Size (Grade) [834].
			[PropertyAttribute(834, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 62, Html = "BoltsAS", IsLeading = false)]
			public string LRBrace_Splice_Bolts_bolt
			{
				get
				{
					return mConnection.LRBrace_Splice_Bolts_bolt;
				}
				set
				{
					// The setter compares strings by content, so entering the same bolt
					// designation again leaves the model untouched.
					if (mConnection.LRBrace_Splice_Bolts_bolt == value)
						return;

					mConnection.LRBrace_Splice_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			// Lap Splice Splice Bolt Size (grade) - Is Visible [834].
			[PropertyVisibleAttribute(834)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(834);
				}
			}

			// Splice Plate Lap Splice Bolt Quantity (per line) [835].
			[PropertyAttribute(835, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBrace_Splice_Bolts_ncol
			{
				get
				{
					// The splice bolt count per line uses LABEL_SER_00000056, the same label key
					// as the claw bolt count (825), so both rows show the same label text.
					return mConnection.LRBrace_Splice_Bolts_ncol;
				}
				set
				{
					// As with the claw count, any int that differs from the stored one is written.
					// There is no lower or upper bound here.
					if (mConnection.LRBrace_Splice_Bolts_ncol == value)
						return;

					// The write comes before NotifyPropertiesChanged, keeping the order used by
					// every other setter in this zone.
					mConnection.LRBrace_Splice_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			#endregion
		}
		#endregion
	}
}
