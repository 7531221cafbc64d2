/*
 * Binds the connection fields with ids 368 to 396 to a property editor through attributes. Each
 * public property passes reads and writes straight to the same-named member of mConnection, and
 * each setter returns early on an equal value, so NotifyPropertiesChanged runs only when something
 * actually changes. Every field has a partner IsVisible flag that calls mConnection.IsActive with
 * the same id. The three enum-backed fields are exposed as int, and each has a PropertyValues list
 * of choices keyed by that id. No values are held here; mConnection owns all of them.
 */
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;

using static AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCVR_VM: IConnectionViewModel
	{

		private partial class GPlateCVR_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{

			/// <summary>
			/// The id 368 links this property to its PropertyVisible flag below, and both must
			/// change together. Throughout this file OrderIndex equals the id minus 342 (368 gives
			/// 26, 377 gives 35, 396 gives 54), so keep the two numbers in step when adding or
			/// moving a field.
			/// </summary>
			[Property(368, nameof(LABEL_SCR_00000153), typeof(AISCStrings), IsLeading=false, Html="TieRodBrace", OrderIndex=26)]
			public string LLBrace_DC_TieRod_Weld
			{
				// Nothing is cached: every read goes straight to mConnection, so the editor always
				// reflects the connection's current value, even if it was changed somewhere other
				// than this property.
				get
				{
					return mConnection.LLBrace_DC_TieRod_Weld;
				}
				set
				{
					// For strings, == compares contents, so a different string instance with the
					// same text still returns early and raises no notification.
					if (mConnection.LLBrace_DC_TieRod_Weld == value)
						return;
					mConnection.LLBrace_DC_TieRod_Weld = value;
					// This runs after the assignment, so mConnection already holds the new value
					// when the notification is raised.
					base.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Computed on every read from mConnection.IsActive with the same id 368 and never
			/// stored, so visibility tracks whatever state mConnection holds when the flag is
			/// queried.
			/// </summary>
			[PropertyVisible(368)]
			public bool IsVisibleLLBrace_DC_TieRod_Weld{get{return mConnection.IsActive(368); }}

			/// <summary>
			/// The weld size fields 369, 375, 390 and 392 are plain int values, unlike the lengths
			/// and clearances, which are Quantity values carrying a unit.
			/// </summary>
			[Property(369, nameof(LABEL_SER_00000030), typeof(AISCStrings), IsLeading=false, Html="TieRodBrace", OrderIndex=27)]
			public int LLBrace_DC_TieRod_WeldD
			{
				get
				{
					return mConnection.LLBrace_DC_TieRod_WeldD;
				}
				set
				{
					if (mConnection.LLBrace_DC_TieRod_WeldD == value)
						return;
					mConnection.LLBrace_DC_TieRod_WeldD = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(369)]
			public bool IsVisibleLLBrace_DC_TieRod_WeldD{get{return mConnection.IsActive(369); }}

			/// <summary>
			/// Every Quantity property in this file has a QuantitySpecifications string made of a
			/// number and a unit, here "8 in". None of the string or int properties has one.
			/// </summary>
			[Property(370, nameof(LABEL_SER_00000031), typeof(AISCStrings), IsLeading=false, Html="TieRodBrace", OrderIndex=28), QuantitySpecifications("8 in")]
			public Quantity LLBrace_DC_TieRod_WeldLength
			{
				get
				{
					return mConnection.LLBrace_DC_TieRod_WeldLength;
				}
				set
				{
					// This comparison uses the Quantity type's == operator, so whether two values
					// given in different units count as equal depends on that type.
					if (mConnection.LLBrace_DC_TieRod_WeldLength == value)
						return;
					mConnection.LLBrace_DC_TieRod_WeldLength = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(370)]
			public bool IsVisibleLLBrace_DC_TieRod_WeldLength{get{return mConnection.IsActive(370); }}

			/// <summary>
			/// LABEL_SER_00000032 is also the label of 393, the end plate brace weld clearance. The
			/// two are told apart by their ids and Html keys, TieRodBrace here and FilletWeld
			/// there, not by the label text.
			/// </summary>
			[Property(371, nameof(LABEL_SER_00000032), typeof(AISCStrings), IsLeading=false, Html="TieRodBrace", OrderIndex=29), QuantitySpecifications("0.25 in")]
			public Quantity LLBrace_DC_TieRod_WeldClearance
			{
				get
				{
					return mConnection.LLBrace_DC_TieRod_WeldClearance;
				}
				set
				{
					if (mConnection.LLBrace_DC_TieRod_WeldClearance == value)
						return;
					mConnection.LLBrace_DC_TieRod_WeldClearance = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(371)]
			public bool IsVisibleLLBrace_DC_TieRod_WeldClearance{get{return mConnection.IsActive(371); }}

			/// <summary>
			/// Toe and heel lengths (372 and 373) share the "10.0 in" specification, and they share
			/// the FilletWeld Html key with the weld fields 374 and 375 that follow.
			/// </summary>
			[Property(372, nameof(LABEL_SCR_0000016F), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=30), QuantitySpecifications("10.0 in")]
			public Quantity LLBrace_DC_Toe_L
			{
				get
				{
					return mConnection.LLBrace_DC_Toe_L;
				}
				set
				{
					if (mConnection.LLBrace_DC_Toe_L == value)
						return;
					mConnection.LLBrace_DC_Toe_L = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(372)]
			public bool IsVisibleLLBrace_DC_Toe_L{get{return mConnection.IsActive(372); }}

			[Property(373, nameof(LABEL_SCR_00000170), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=31), QuantitySpecifications("10.0 in")]
			public Quantity LLBrace_DC_Heel_L
			{
				get
				{
					return mConnection.LLBrace_DC_Heel_L;
				}
				set
				{
					if (mConnection.LLBrace_DC_Heel_L == value)
						return;
					mConnection.LLBrace_DC_Heel_L = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(373)]
			public bool IsVisibleLLBrace_DC_Heel_L{get{return mConnection.IsActive(373); }}

			/// <summary>
			/// The weld is a free string passed through unchanged. Unlike the enum fields, it has
			/// no PropertyValues list, so the choices are not limited here.
			/// </summary>
			[Property(374, nameof(LABEL_SCR_00000171), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=32)]
			public string LLBrace_DC_Weld
			{
				get
				{
					return mConnection.LLBrace_DC_Weld;
				}
				set
				{
					if (mConnection.LLBrace_DC_Weld == value)
						return;
					mConnection.LLBrace_DC_Weld = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(374)]
			public bool IsVisibleLLBrace_DC_Weld{get{return mConnection.IsActive(374); }}

			[Property(375, nameof(LABEL_SCR_00000172), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=33)]
			public int LLBrace_DC_Weld_D
			{
				get
				{
					return mConnection.LLBrace_DC_Weld_D;
				}
				set
				{
					if (mConnection.LLBrace_DC_Weld_D == value)
						return;
					mConnection.LLBrace_DC_Weld_D = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(375)]
			public bool IsVisibleLLBrace_DC_Weld_D{get{return mConnection.IsActive(375); }}

			/// <summary>
			/// Html key GussetDistBetweenWeldAndPlateEnd appears on this field alone in this file.
			/// Its "1.0 in" specification is the only one with that value.
			/// </summary>
			[Property(376, nameof(LABEL_SCR_00000173), typeof(AISCStrings), IsLeading=false, Html="GussetDistBetweenWeldAndPlateEnd", OrderIndex=34), QuantitySpecifications("1.0 in")]
			public Quantity LLBrace_DC_s
			{
				get
				{
					return mConnection.LLBrace_DC_s;
				}
				set
				{
					if (mConnection.LLBrace_DC_s == value)
						return;
					mConnection.LLBrace_DC_s = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(376)]
			public bool IsVisibleLLBrace_DC_s{get{return mConnection.IsActive(376); }}

			/// <summary>
			/// The HollowSectionEndConnectionType enum is exposed as int so that the editor value
			/// matches the int keys of the PropertyValues list that carries the same id, 377.
			/// </summary>
			[Property(377, nameof(LABEL_JOA_0000001E), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=35)]
			public int LLBrace_DC_EndConnectionType
			{
				get
				{
					// Convert.ToInt32 on an enum returns its underlying integer, the same number
					// LLBrace_DC_EndConnectionTypeList uses as each entry's key.
					return System.Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType);
				}
				set
				{
					// The stored enum is cast to int before comparing, because value arrives as an
					// int key rather than as the enum.
					if ((int)mConnection.LLBrace_DC_EndConnectionType == value)
						return;
					// Casting an int to an enum always succeeds in C#, whether or not the number
					// names a member. The list below is what restricts the values offered for
					// selection.
					mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Builds a new array on every read, with seven entries that pair each end connection
			/// type with its dropdown string in the order written here. Adding a type to the editor
			/// means adding an entry to this array.
			/// </summary>
			[PropertyValues(377)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened, DROPDOWN_JOA_00000080),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.Claw, DROPDOWN_SER_00000003),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.TieRod, DROPDOWN_SER_00000004),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.Gusset, DROPDOWN_JOA_000000B5),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.DirectlyBoltedEndPlate, DROPDOWN_SER_00000005),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.FlangedEndPlate, DROPDOWN_SER_00000006),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeConnector, DROPDOWN_SER_00000007),
						};
				}
			}

			[PropertyVisible(377)]
			public bool IsVisibleLLBrace_DC_EndConnectionType{get{return mConnection.IsActive(377); }}

			/// <summary>
			/// This enum field uses the same int round trip as 377, and its choices come from the
			/// two-entry list with id 378.
			/// </summary>
			[Property(378, nameof(LABEL_JOA_0000001F), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=36)]
			public int LLBrace_DC_EndTeeConnectorType
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType);
				}
				set
				{
					if ((int)mConnection.LLBrace_DC_EndTeeConnectorType == value)
						return;
					mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(378)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					// Only HSS and TeeSection are offered, each keyed by the integer value of its
					// EndTeeConnectorType member.
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.EndTeeConnectorType.HSS, DROPDOWN_JOA_000000B6),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.EndTeeConnectorType.TeeSection, DROPDOWN_JOA_000000B7),
						};
				}
			}

			[PropertyVisible(378)]
			public bool IsVisibleLLBrace_DC_EndTeeConnectorType{get{return mConnection.IsActive(378); }}

			/// <summary>
			/// LABEL_SCR_0000002D labels all three material fields in this file (379, 384 and 396),
			/// which also share the Material Html key, so only the id separates them.
			/// </summary>
			[Property(379, nameof(LABEL_SCR_0000002D), typeof(AISCStrings), IsLeading=false, Html="Material", OrderIndex=37)]
			public string LLBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeConnectorMaterial;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value)
						return;
					mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(379)]
			public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial{get{return mConnection.IsActive(379); }}

			/// <summary>
			/// The tee section is passed through as a string, with no list attached and no
			/// specification.
			/// </summary>
			[Property(380, nameof(LABEL_SCR_00000028), typeof(AISCStrings), IsLeading=false, Html="SectionT", OrderIndex=38)]
			public string LLBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeSection;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeeSection == value)
						return;
					mConnection.LLBrace_DC_EndTeeSection = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(380)]
			public bool IsVisibleLLBrace_DC_EndTeeSection{get{return mConnection.IsActive(380); }}

			/// <summary>
			/// IDs 381 and 385 share the same label, so two thickness fields can look alike on
			/// screen; only one is expected to be active for a given end connection type.
			/// </summary>
			[Property(381, nameof(LABEL_JOA_00000020), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=39), QuantitySpecifications("0.75 in")]
			public Quantity LLBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeePlateThickness;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeePlateThickness == value)
						return;
					mConnection.LLBrace_DC_EndTeePlateThickness = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(381)]
			public bool IsVisibleLLBrace_DC_EndTeePlateThickness{get{return mConnection.IsActive(381); }}

			/// <summary>
			/// The flange plate thickness, the two thickness fields 381 and 385, and the flattened
			/// end clearance 383 all carry "0.75 in".
			/// </summary>
			[Property(382, nameof(LABEL_SER_00000034), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=40), QuantitySpecifications("0.75 in")]
			public Quantity LLBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndFlangePlateThickness;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndFlangePlateThickness == value)
						return;
					mConnection.LLBrace_DC_EndFlangePlateThickness = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(382)]
			public bool IsVisibleLLBrace_DC_EndFlangePlateThickness{get{return mConnection.IsActive(382); }}

			/// <summary>
			/// This is the only field here using the FlattenedClearance Html key. Its name has no
			/// DC segment, unlike most of its neighbours.
			/// </summary>
			[Property(383, nameof(LABEL_SER_00000033), typeof(AISCStrings), IsLeading=false, Html="FlattenedClearance", OrderIndex=41), QuantitySpecifications("0.75 in")]
			public Quantity LLBrace_FlattenedEndClearance
			{
				get
				{
					return mConnection.LLBrace_FlattenedEndClearance;
				}
				set
				{
					if (mConnection.LLBrace_FlattenedEndClearance == value)
						return;
					mConnection.LLBrace_FlattenedEndClearance = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(383)]
			public bool IsVisibleLLBrace_FlattenedEndClearance{get{return mConnection.IsActive(383); }}

			[Property(384, nameof(LABEL_SCR_0000002D), typeof(AISCStrings), IsLeading=false, Html="Material", OrderIndex=42)]
			public string LLBrace_DC_EndPlateMaterial
			{
				get
				{
					return mConnection.LLBrace_DC_EndPlateMaterial;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndPlateMaterial == value)
						return;
					mConnection.LLBrace_DC_EndPlateMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(384)]
			public bool IsVisibleLLBrace_DC_EndPlateMaterial{get{return mConnection.IsActive(384); }}

			[Property(385, nameof(LABEL_JOA_00000020), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=43), QuantitySpecifications("0.75 in")]
			public Quantity LLBrace_DC_EndPlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndPlateThickness;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndPlateThickness == value)
						return;
					mConnection.LLBrace_DC_EndPlateThickness = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(385)]
			public bool IsVisibleLLBrace_DC_EndPlateThickness{get{return mConnection.IsActive(385); }}

			/// <summary>
			/// The cover plate material uses its own label, LABEL_SER_00000035, rather than the
			/// LABEL_SCR_0000002D shared by the other material fields.
			/// </summary>
			[Property(386, nameof(LABEL_SER_00000035), typeof(AISCStrings), IsLeading=false, Html="Material", OrderIndex=44)]
			public string LLBrace_DC_CoverPlatesMaterial
			{
				get
				{
					return mConnection.LLBrace_DC_CoverPlatesMaterial;
				}
				set
				{
					if (mConnection.LLBrace_DC_CoverPlatesMaterial == value)
						return;
					mConnection.LLBrace_DC_CoverPlatesMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(386)]
			public bool IsVisibleLLBrace_DC_CoverPlatesMaterial{get{return mConnection.IsActive(386); }}

			/// <summary>
			/// The cover plate splice gap and thickness (387 and 388) both carry "0.5 in" and the
			/// EndConnectionType Html key.
			/// </summary>
			[Property(387, nameof(LABEL_SER_00000036), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=45), QuantitySpecifications("0.5 in")]
			public Quantity LLBrace_DC_CoverPlatesSpliceGap
			{
				get
				{
					return mConnection.LLBrace_DC_CoverPlatesSpliceGap;
				}
				set
				{
					if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value)
						return;
					mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(387)]
			public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap{get{return mConnection.IsActive(387); }}

			[Property(388, nameof(LABEL_SER_00000037), typeof(AISCStrings), IsLeading=false, Html="EndConnectionType", OrderIndex=46), QuantitySpecifications("0.5 in")]
			public Quantity LLBrace_DC_CoverPlatesThickness
			{
				get
				{
					return mConnection.LLBrace_DC_CoverPlatesThickness;
				}
				set
				{
					if (mConnection.LLBrace_DC_CoverPlatesThickness == value)
						return;
					mConnection.LLBrace_DC_CoverPlatesThickness = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(388)]
			public bool IsVisibleLLBrace_DC_CoverPlatesThickness{get{return mConnection.IsActive(388); }}

			/// <summary>
			/// IDs 389 and 368 reuse the same weld label but refer to different welds on the
			/// connection.
			/// </summary>
			[Property(389, nameof(LABEL_SCR_00000153), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=47)]
			public string LLBrace_DC_EndWeld
			{
				get
				{
					return mConnection.LLBrace_DC_EndWeld;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndWeld == value)
						return;
					mConnection.LLBrace_DC_EndWeld = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(389)]
			public bool IsVisibleLLBrace_DC_EndWeld{get{return mConnection.IsActive(389); }}

			/// <summary>
			/// LABEL_SCR_00000172 is shared with 375, the other int weld size under FilletWeld, so
			/// the end weld and the main weld sizes look alike apart from their ids.
			/// </summary>
			[Property(390, nameof(LABEL_SCR_00000172), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=48)]
			public int LLBrace_DC_EndWeld_D
			{
				get
				{
					return mConnection.LLBrace_DC_EndWeld_D;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndWeld_D == value)
						return;
					mConnection.LLBrace_DC_EndWeld_D = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(390)]
			public bool IsVisibleLLBrace_DC_EndWeld_D{get{return mConnection.IsActive(390); }}

			/// <summary>
			/// Apart from 394, this is the only field in the file with no Html key.
			/// </summary>
			[Property(391, nameof(LABEL_SER_00000039), typeof(AISCStrings), IsLeading=false, OrderIndex=49)]
			public int LLBrace_DC_EndWeldType
			{
				get
				{
					// Returns the underlying integer of the WeldTypeDraw value, matching the keys
					// built in LLBrace_DC_EndWeldTypeList.
					return System.Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType);
				}
				set
				{
					if ((int)mConnection.LLBrace_DC_EndWeldType == value)
						return;
					// Any int is accepted by this cast; the list with id 391 is what limits the
					// choices.
					mConnection.LLBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Offers exactly two weld kinds, FilletWeld and SquareGroove, in a new array on every
			/// read.
			/// </summary>
			[PropertyValues(391)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.WeldTypeDraw.FilletWeld, DROPDOWN_JOA_00000033),
						new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.WeldTypeDraw.SquareGroove, DROPDOWN_JOA_00000034),
						};
				}
			}

			[PropertyVisible(391)]
			public bool IsVisibleLLBrace_DC_EndWeldType{get{return mConnection.IsActive(391); }}

			/// <summary>
			/// The tee stem-to-flange weld size is an int like the other D fields, and it comes
			/// last among them in OrderIndex (50).
			/// </summary>
			[Property(392, nameof(LABEL_SER_0000003A), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=50)]
			public int LLBrace_DC_EndTeeStemFlangeWeldD
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeStemFlangeWeldD;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldD == value)
						return;
					mConnection.LLBrace_DC_EndTeeStemFlangeWeldD = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(392)]
			public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldD{get{return mConnection.IsActive(392); }}

			/// <summary>
			/// "0.3125 in" is the only specification in this file that is not a whole, half,
			/// quarter or three-quarter inch value.
			/// </summary>
			[Property(393, nameof(LABEL_SER_00000032), typeof(AISCStrings), IsLeading=false, Html="FilletWeld", OrderIndex=51), QuantitySpecifications("0.3125 in")]
			public Quantity LLBrace_DC_EndPlateBraceWeldClearance
			{
				get
				{
					return mConnection.LLBrace_DC_EndPlateBraceWeldClearance;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value)
						return;
					mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(393)]
			public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance{get{return mConnection.IsActive(393); }}

			/// <summary>
			/// IDs 394 and 395 sit on either side of the 52/53 group boundary, so this is the last
			/// field of the third group and the claw angle starts the fourth.
			/// </summary>
			[Property(394, nameof(LABEL_JOA_00000021), typeof(AISCStrings), IsLeading=false, OrderIndex=52), QuantitySpecifications("8 in")]
			public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				// The getter forwards directly to the mConnection member, which has no DC segment
				// or underscore in its name, unlike most of the others.
				get
				{
					return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength;
				}
				set
				{
					if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
						return;
					mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(394)]
			public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength{get{return mConnection.IsActive(394); }}

			/// <summary>
			/// The claw angle is a string passed through unchanged, with no list of allowed values.
			/// </summary>
			[Property(395, nameof(LABEL_SCR_000000EA), typeof(AISCStrings), IsLeading=false, Html="ClawAngles", OrderIndex=53)]
			public string LLBrace_Claw_Angle
			{
				get
				{
					return mConnection.LLBrace_Claw_Angle;
				}
				set
				{
					if (mConnection.LLBrace_Claw_Angle == value)
						return;
					mConnection.LLBrace_Claw_Angle = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(395)]
			public bool IsVisibleLLBrace_Claw_Angle{get{return mConnection.IsActive(395); }}

			/// <summary>
			/// This is the highest id (396) and OrderIndex (54) in the file, and it closes the run
			/// that starts at 368.
			/// </summary>
			[Property(396, nameof(LABEL_SCR_0000002D), typeof(AISCStrings), IsLeading=false, Html="Material", OrderIndex=54)]
			public string LLBrace_Claw_Material
			{
				get
				{
					return mConnection.LLBrace_Claw_Material;
				}
				set
				{
					if (mConnection.LLBrace_Claw_Material == value)
						return;
					mConnection.LLBrace_Claw_Material = value;
					base.NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(396)]
			public bool IsVisibleLLBrace_Claw_Material{get{return mConnection.IsActive(396); }}

		}
	}
}
