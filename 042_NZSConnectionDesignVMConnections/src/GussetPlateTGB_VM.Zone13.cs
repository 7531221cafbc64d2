/*
 * Supplies the property-editor entries for one settings zone of the gusset plate view model, and
 * ties each entry to an integer ID through attributes. Every property reads and writes directly on
 * mConnection. Each setter returns early when the new value equals the stored one; otherwise it
 * writes the value and calls NotifyPropertiesChanged. Combo box properties expose their options as
 * arrays of integer keys with localized captions, and the setter casts the chosen key to the
 * model's enum type. Visibility is asked of mConnection.IsActive with the same ID, and
 * catalogue-backed entries get their choices from ArticleContent methods that pass up to two
 * criteria strings to a per-property article factory.
 */
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel 
    {
        #region Settings sizes & enable

        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
			#region ULBranch_DC_EndTeeSection ComboBox

			/// <summary>
			/// ID 256 pairs this catalogue with the ULBranch_DC_EndTeeSection string property
			/// declared further down under the same ID, so renumbering only one side leaves that
			/// field without its choices.
			/// </summary>
			[PropertyArticleItemsValues(256, "LABEL_CAR_00000039", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				// Criteria picks the CreateCollection overload. Null asks for the unfiltered
				// collection, and a single-entry array passes Criteria[0]. An array of two or more
				// passes only the first two entries, so { "a", "b", "c" } becomes
				// CreateCollection("a", "b") and the third criterion is dropped.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_EndPlateMaterial ComboBox

			/// <summary>
			/// ID 259 binds this catalogue to the ULBranch_DC_EndPlateMaterial property. The label
			/// key is the same one used by the cover plate, tie rod, claw and splice material
			/// catalogues.
			/// </summary>
			[PropertyArticleItemsValues(259, "LABEL_CAR_0000003A", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				// Same criteria dispatch as the end tee section catalogue; only the factory field
				// differs, so each material list can be filtered independently.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_CoverPlatesMaterial ComboBox

			/// <summary>
			/// ID 262 binds this catalogue to ULBranch_DC_CoverPlatesMaterial, which stores the
			/// chosen entry as a plain string on the connection.
			/// </summary>
			[PropertyArticleItemsValues(262, "LABEL_CAR_0000003A", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				// The null, one-criterion and two-criteria branches match the other catalogue
				// methods; keep them in step if the dispatch rule changes.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_EndWeld ComboBox

			/// <summary>
			/// ID 266 binds this catalogue to ULBranch_DC_EndWeld, the last property of this zone.
			/// </summary>
			[PropertyArticleItemsValues(266, "LABEL_CAR_0000003E", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_EndWeldArticleContent(string[] Criteria)
			{
				// The weld choices come from their own factory field, so filtering welds does not
				// affect the material or section catalogues.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_EndWeld.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_Bolts_bolt ComboBox

			/// <summary>
			/// IDs 273, 284, 288, 295, 298, 299, 301, 310 and 312 supply catalogues for properties
			/// that are not declared in this zone. The IDs must still match the Property IDs
			/// wherever those properties are declared.
			/// </summary>
			[PropertyArticleItemsValues(ConnectionAttribute.ULBranch_DC_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				// Same three-way dispatch on Criteria, backed by the bolt factory for this branch.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_TieRod_PlateMaterial ComboBox

			/// <summary>
			/// The ID is taken from a ConnectionAttribute constant instead of a literal, so
			/// whatever property this list feeds must be declared with that same constant value.
			/// </summary>
			[PropertyArticleItemsValues(ConnectionAttribute.ULBranch_DC_TieRod_PlateMaterial, "LABEL_CAR_0000003A", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				// Null, one and two-or-more criteria map to the zero-, one- and two-argument
				// CreateCollection calls, as above.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_TieRod_Weld ComboBox

			/// <summary>
			/// Keyed by a ConnectionAttribute constant like the tie rod plate material catalogue
			/// above. It shares its label key with the other weld catalogues.
			/// </summary>
			[PropertyArticleItemsValues(ConnectionAttribute.ULBranch_DC_TieRod_Weld, "LABEL_CAR_0000003E", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				// Dispatch identical to the other catalogues; only the factory for tie rod welds
				// is used.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_DC_Weld ComboBox

			/// <summary>
			/// This literal ID has no Property in this class, so the entry it serves is bound by
			/// number alone and must keep the value 295 wherever it is declared.
			/// </summary>
			[PropertyArticleItemsValues(295, "LABEL_CAR_0000003E", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_DC_WeldArticleContent(string[] Criteria)
			{
				// Same criteria dispatch, using the branch weld factory.
				if (Criteria == null)
					return mArticleFactoryULBranch_DC_Weld.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_Claw_Angle ComboBox

			/// <summary>
			/// Literal ID 298; the catalogue reuses the section label key of the end tee section
			/// catalogue.
			/// </summary>
			[PropertyArticleItemsValues(298, "LABEL_CAR_00000039", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_Claw_AngleArticleContent(string[] Criteria)
			{
				// Same criteria dispatch against the claw angle factory.
				if (Criteria == null)
					return mArticleFactoryULBranch_Claw_Angle.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_Claw_Material ComboBox

			/// <summary>
			/// Literal ID 299, a material catalogue sharing the common material label key.
			/// </summary>
			[PropertyArticleItemsValues(299, "LABEL_CAR_0000003A", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_Claw_MaterialArticleContent(string[] Criteria)
			{
				// Same dispatch rule, using the claw material factory.
				if (Criteria == null)
					return mArticleFactoryULBranch_Claw_Material.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_Claw_Bolts_bolt ComboBox

			/// <summary>
			/// Literal ID 301; the bolt label key is shared with the other bolt catalogues.
			/// </summary>
			[PropertyArticleItemsValues(301, "LABEL_CAR_00000021", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				// Same dispatch rule, using the claw bolt factory.
				if (Criteria == null)
					return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_Splice_Material ComboBox

			/// <summary>
			/// Literal ID 310, another material catalogue on the common label key.
			/// </summary>
			[PropertyArticleItemsValues(310, "LABEL_CAR_0000003A", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_Splice_MaterialArticleContent(string[] Criteria)
			{
				// Same dispatch rule, using the splice material factory.
				if (Criteria == null)
					return mArticleFactoryULBranch_Splice_Material.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ULBranch_Splice_Bolts_bolt ComboBox

			/// <summary>
			/// Literal ID 312, the splice bolt catalogue.
			/// </summary>
			[PropertyArticleItemsValues(312, "LABEL_CAR_00000021", typeof(NZSStrings))]//Article values
			public NameImagePair[] ULBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				// Same dispatch rule, using the splice bolt factory.
				if (Criteria == null)
					return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection();
				else
					if (Criteria.Length <= 1)
						return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				else
						return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion

            #region ULBranch_DC_Welded ComboBox

            /// <summary>
            /// ID 249 links this property to ULBranch_DC_WeldedList and
            /// IsVisibleULBranch_DC_Welded. OrderIndex values in this zone run from 0 here to 17 at
            /// the end weld entry, one per Property.
            /// </summary>
            [Property(249, "LABEL_CAR_00000020", typeof(NZSStrings), OrderIndex = 0, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public int ULBranch_DC_Welded
            {
                get
                {
					// Convert.ToInt32 yields the enum's underlying integer, which is the value
					// matched against the keys in ULBranch_DC_WeldedList.
					return Convert.ToInt32(mConnection.ULBranch_DC_Welded);
                }
                set
                {
                    // Comparing before writing means that reselecting the current option neither
                    // touches the model nor calls NotifyPropertiesChanged.
                    if (mConnection.ULBranch_DC_Welded == (ConnectionTypes)value)
                        return;
					// A C# enum cast accepts any int, so the stored value is a named
					// ConnectionTypes member only when it comes from the list keys 1 and 2.
					mConnection.ULBranch_DC_Welded = (ConnectionTypes)value;
					// Runs only after the model holds the new value, so anything that reads the
					// connection during the notification sees the updated state.
					NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// A new array is built on every read. Keys 1 and 2 are the integers that get stored;
			/// the NZSStrings entries only supply their captions.
			/// </summary>
			[PropertyValuesAttribute(249)]
			public DisplayedKeyValuePair<int>[] ULBranch_DC_WeldedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] 
					{
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
						new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A), 
					};
				}
			}
			
			/// <summary>
			/// The getter has no backing field, so the result follows the model at every read
			/// rather than a cached flag.
			/// </summary>
			[PropertyVisible(249)]
			public bool IsVisibleULBranch_DC_Welded
			{
				// Visibility is decided by the connection model for id 249, not by this view model.
				get{return mConnection.IsActive(249);}
			}
            #endregion
		
			#region ULBranch_DC_EndConnectionType ComboBox

			/// <summary>
			/// ID 250 joins this property, ULBranch_DC_EndConnectionTypeList and
			/// IsVisibleULBranch_DC_EndConnectionType.
			/// </summary>
			[Property(250, "LABEL_SER_0000004C", typeof(NZSStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
			public int ULBranch_DC_EndConnectionType
            {
                get
                {
					// Returns the underlying integer of the HollowSectionEndConnectionType value,
					// so the editor can match it to a list key.
					return Convert.ToInt32(mConnection.ULBranch_DC_EndConnectionType);
                }
                set
                {
                    // The compare is done on the cast enum, so an unchanged selection returns
                    // before any write or notification.
                    if (mConnection.ULBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                        return;
					// The cast does not check the range; only keys from
					// ULBranch_DC_EndConnectionTypeList keep the model on a named member.
					mConnection.ULBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// Keys appear in display order 0, 2, 4, 1, 3, 5, 6, not numeric order. Choosing the
			/// second option stores 2 and the fourth stores 1, so reordering entries must keep each
			/// key with its caption.
			/// </summary>
			[PropertyValuesAttribute(250)]
			public DisplayedKeyValuePair<int>[] ULBranch_DC_EndConnectionTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] 
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_00000009),
						new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_JOA_00000002), 
						new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_JOA_00000003), 
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000A), 
						new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_JOA_00000004), 
						new DisplayedKeyValuePair<int>(5, NZSStrings.DROPDOWN_JOA_00000005), 
						new DisplayedKeyValuePair<int>(6, NZSStrings.DROPDOWN_JOA_00000006), 
					};
				}
			}
			
			[PropertyVisible(250)]
			public bool IsVisibleULBranch_DC_EndConnectionType
			{
				// Visibility of the end connection type is decided per read by the connection for
				// ID 250.
				get{return mConnection.IsActive(250);}
			}
            #endregion

            #region ULBranch_s TextBox

            /// <summary>
            /// The only entry in this zone marked IsLeading = true. Its quantity specification
            /// string carries millimetres as the unit.
            /// </summary>
            [Property(251, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
			[QuantitySpecificationsAttribute("20 mm")]
            public Quantity ULBranch_s
            {
                get
                {
					// Returns the model's Quantity directly; the view model keeps no copy of its
					// own.
					return mConnection.ULBranch_s;
                }
                set
                {
                    // Quantity equality is used as the guard, so only a change reported by that
                    // comparison reaches the model.
                    if (mConnection.ULBranch_s == value)
                        return;
					mConnection.ULBranch_s = value;
					// Notification follows the write, as in every setter of this zone.
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(251)]
			public bool IsVisibleULBranch_s
			{
				// ID 251 must match the Property attribute above for the setback field to show or
				// hide correctly.
				get{return mConnection.IsActive(251);}
			}
            #endregion
		
			#region ULBranch_WithAngles CheckBox

			/// <summary>
			/// ID 252 is a plain bool checkbox; it has no list member, only the property and its
			/// visibility.
			/// </summary>
			[Property(252, "LABEL_SER_0000004A", typeof(NZSStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
			public bool ULBranch_WithAngles
            {
                get
                {
					return mConnection.ULBranch_WithAngles;
                }
                set
                {
                    // Ticking the box to the state it already has returns here without notifying.
                    if (mConnection.ULBranch_WithAngles == value)
                        return;
					mConnection.ULBranch_WithAngles = value;
					NotifyPropertiesChanged();
                }
            }
	
			
			[PropertyVisible(252)]
			public bool IsVisibleULBranch_WithAngles
			{
				// Visibility for ID 252 comes from mConnection.IsActive, read again on every
				// access.
				get{return mConnection.IsActive(252);}
			}
            #endregion
		
			#region ULBranch_WithPlates CheckBox

			/// <summary>
			/// ID 253, the second checkbox of this zone, stored directly as a bool on the
			/// connection.
			/// </summary>
			[Property(253, "LABEL_SER_0000004B", typeof(NZSStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
			public bool ULBranch_WithPlates
            {
                get
                {
					return mConnection.ULBranch_WithPlates;
                }
                set
                {
                    // Same early return as the other checkbox, so repeated writes of one value
                    // raise no notification.
                    if (mConnection.ULBranch_WithPlates == value)
                        return;
					mConnection.ULBranch_WithPlates = value;
					NotifyPropertiesChanged();
                }
            }
	
			
			[PropertyVisible(253)]
			public bool IsVisibleULBranch_WithPlates
			{
				// Visibility for ID 253 is decided by mConnection.IsActive.
				get{return mConnection.IsActive(253);}
			}
            #endregion
		
			#region ULBranch_DC_EndTeeConnectorType ComboBox

			/// <summary>
			/// ID 254 binds this enum-backed combo box to ULBranch_DC_EndTeeConnectorTypeList,
			/// whose keys are 0 and 1.
			/// </summary>
			[Property(254, "LABEL_SER_0000004D", typeof(NZSStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
			public int ULBranch_DC_EndTeeConnectorType
            {
                get
                {
					// Converts the EndTeeConnectorType value to its integer so it matches a list
					// key.
					return Convert.ToInt32(mConnection.ULBranch_DC_EndTeeConnectorType);
                }
                set
                {
                    // The new key is cast before the compare, so the guard works on enum values.
                    if (mConnection.ULBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;
					// Any int is accepted by the cast; the list keys 0 and 1 are the values the
					// editor offers.
					mConnection.ULBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
					NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// Two options, built afresh on every read with their localized captions.
			/// </summary>
			[PropertyValuesAttribute(254)]
			public DisplayedKeyValuePair<int>[] ULBranch_DC_EndTeeConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] 
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_0000000B),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000C), 
					};
				}
			}
			
			[PropertyVisible(254)]
			public bool IsVisibleULBranch_DC_EndTeeConnectorType
			{
				// Visibility for ID 254 is asked of mConnection.IsActive.
				get{return mConnection.IsActive(254);}
			}
            #endregion

			#region ULBranch_DC_EndTeeConnectorMaterial TextBox

			/// <summary>
			/// ID 255 is a free-text material field. No catalogue method in this class carries ID
			/// 255, so it has no article list here.
			/// </summary>
			[Property(255, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
			public string ULBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
					return mConnection.ULBranch_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String == in C# compares by value, so retyping the same text is ignored.
                    if (mConnection.ULBranch_DC_EndTeeConnectorMaterial == value)
                        return;
					mConnection.ULBranch_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(255)]
			public bool IsVisibleULBranch_DC_EndTeeConnectorMaterial
			{
				// Visibility for ID 255 is asked of the connection.
				get{return mConnection.IsActive(255);}
			}
            #endregion

			#region ULBranch_DC_EndTeeSection ComboBox

            /// <summary>
            /// This string property shares ID 256 with ULBranch_DC_EndTeeSectionArticleContent at
            /// the top, which supplies its selectable sections.
            /// </summary>
            [Property(256, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
			public string ULBranch_DC_EndTeeSection
            {
                get
                {
					return mConnection.ULBranch_DC_EndTeeSection;
                }
                set
                {
                    // A section name equal to the stored one returns before the write.
                    if (mConnection.ULBranch_DC_EndTeeSection == value)
                        return;
					mConnection.ULBranch_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(256)]
			public bool IsVisibleULBranch_DC_EndTeeSection
			{
				// Visibility for ID 256 comes from the connection model.
				get{return mConnection.IsActive(256);}
			}
            #endregion

            #region ULBranch_DC_EndTeePlateThickness TextBox

            /// <summary>
            /// ID 257; the quantity specification string gives millimetres as the unit.
            /// </summary>
            [Property(257, "LABEL_SER_0000004E", typeof(NZSStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
            public Quantity ULBranch_DC_EndTeePlateThickness
            {
                get
                {
					return mConnection.ULBranch_DC_EndTeePlateThickness;
                }
                set
                {
                    // Same Quantity equality guard as the other thickness fields.
                    if (mConnection.ULBranch_DC_EndTeePlateThickness == value)
                        return;
					mConnection.ULBranch_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(257)]
			public bool IsVisibleULBranch_DC_EndTeePlateThickness
			{
				// Visibility for ID 257 is delegated to mConnection.IsActive.
				get{return mConnection.IsActive(257);}
			}
            #endregion

            #region ULBranch_DC_EndFlangePlateThickness TextBox

            /// <summary>
            /// ID 258, with a 12 mm quantity specification, unlike the 10 mm used by the other
            /// plate thicknesses here.
            /// </summary>
            [Property(258, "LABEL_SER_0000004F", typeof(NZSStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecificationsAttribute("12 mm")]
            public Quantity ULBranch_DC_EndFlangePlateThickness
            {
                get
                {
					return mConnection.ULBranch_DC_EndFlangePlateThickness;
                }
                set
                {
                    // An unchanged thickness returns before writing or notifying.
                    if (mConnection.ULBranch_DC_EndFlangePlateThickness == value)
                        return;
					mConnection.ULBranch_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(258)]
			public bool IsVisibleULBranch_DC_EndFlangePlateThickness
			{
				// Visibility for ID 258 comes from the connection model.
				get{return mConnection.IsActive(258);}
			}
            #endregion

			#region ULBranch_DC_EndPlateMaterial ComboBox

            /// <summary>
            /// Shares ID 259 with ULBranch_DC_EndPlateMaterialArticleContent, which provides the
            /// material choices for this string.
            /// </summary>
            [Property(259, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 10, Html = "MaterialAS-NZS", IsLeading = false)]
			public string ULBranch_DC_EndPlateMaterial
            {
                get
                {
					return mConnection.ULBranch_DC_EndPlateMaterial;
                }
                set
                {
                    // The material name is compared by string value before the write.
                    if (mConnection.ULBranch_DC_EndPlateMaterial == value)
                        return;
					mConnection.ULBranch_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(259)]
			public bool IsVisibleULBranch_DC_EndPlateMaterial
			{
				// Visibility for ID 259 is delegated to the connection.
				get{return mConnection.IsActive(259);}
			}
            #endregion

            #region ULBranch_DC_EndPlateThickness TextBox

            /// <summary>
            /// ID 260; the thickness is held as a Quantity on the connection.
            /// </summary>
            [Property(260, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
            public Quantity ULBranch_DC_EndPlateThickness
            {
                get
                {
					return mConnection.ULBranch_DC_EndPlateThickness;
                }
                set
                {
                    // Same guard and notify order as the other thickness setters.
                    if (mConnection.ULBranch_DC_EndPlateThickness == value)
                        return;
					mConnection.ULBranch_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(260)]
			public bool IsVisibleULBranch_DC_EndPlateThickness
			{
				// Visibility for ID 260 is delegated to the connection.
				get{return mConnection.IsActive(260);}
			}
            #endregion
		
			#region ULBranch_DC_ComponentType ComboBox

			/// <summary>
			/// Declared under ID 261 with the name ULPlateType; its list and visibility members use
			/// the same name stem and ID, whatever the region title says.
			/// </summary>
			[Property(261, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 12, Html = "PlateComponentType", IsLeading = false)]
			public int ULPlateType
            {
                get
                {
					// Converts the PlateComponentType value to its integer key.
					return Convert.ToInt32(mConnection.ULPlateType);
                }
                set
                {
                    // The compare is made on the cast PlateComponentType value.
                    if (mConnection.ULPlateType == (PlateComponentType)value)
                        return;
					// Writes only ULPlateType; the cover plates component type at ID 265 uses the
					// same enum but is a separate field.
					mConnection.ULPlateType = (PlateComponentType)value;
					NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// Keys 0 and 1 with the same captions as ULBranch_DC_CoverPlatesComponentTypeList.
			/// </summary>
			[PropertyValuesAttribute(261)]
			public DisplayedKeyValuePair<int>[] ULPlateTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] 
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046), 
					};
				}
			}
			
			[PropertyVisible(261)]
			public bool IsVisibleULPlateType
			{
				// Visibility for ID 261 comes from mConnection.IsActive.
				get{return mConnection.IsActive(261);}
			}
            #endregion

			#region ULBranch_DC_CoverPlatesMaterial ComboBox

            /// <summary>
            /// Shares ID 262 with ULBranch_DC_CoverPlatesMaterialArticleContent, its source of
            /// material choices.
            /// </summary>
            [Property(262, "LABEL_JOA_00000003", typeof(NZSStrings), OrderIndex = 13, Html = "MaterialAS-NZS", IsLeading = false)]
			public string ULBranch_DC_CoverPlatesMaterial
            {
                get
                {
					return mConnection.ULBranch_DC_CoverPlatesMaterial;
                }
                set
                {
                    // A material string equal to the stored one returns before writing.
                    if (mConnection.ULBranch_DC_CoverPlatesMaterial == value)
                        return;
					mConnection.ULBranch_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(262)]
			public bool IsVisibleULBranch_DC_CoverPlatesMaterial
			{
				// Visibility for ID 262 is delegated to the connection.
				get{return mConnection.IsActive(262);}
			}
            #endregion

            #region ULBranch_DC_CoverPlatesGap TextBox

            /// <summary>
            /// The property name ULBranch_DC_CoverPlatesSpliceGap differs from its region title; ID
            /// 263 is what binds it to IsVisibleULBranch_DC_CoverPlatesSpliceGap.
            /// </summary>
            [Property(263, "LABEL_JOA_00000004", typeof(NZSStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
            public Quantity ULBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
					return mConnection.ULBranch_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    // An equal gap Quantity returns before the write.
                    if (mConnection.ULBranch_DC_CoverPlatesSpliceGap == value)
                        return;
					mConnection.ULBranch_DC_CoverPlatesSpliceGap = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(263)]
			public bool IsVisibleULBranch_DC_CoverPlatesSpliceGap
			{
				// Visibility for ID 263 comes from the connection model.
				get{return mConnection.IsActive(263);}
			}
            #endregion

            #region ULBranch_DC_CoverPlatesThickness TextBox

            /// <summary>
            /// ID 264, the cover plate thickness, with a 10 mm quantity specification.
            /// </summary>
            [Property(264, "LABEL_JOA_00000005", typeof(NZSStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
            public Quantity ULBranch_DC_CoverPlatesThickness
            {
                get
                {
					return mConnection.ULBranch_DC_CoverPlatesThickness;
                }
                set
                {
                    // Same guard and notification order as the other thickness setters.
                    if (mConnection.ULBranch_DC_CoverPlatesThickness == value)
                        return;
					mConnection.ULBranch_DC_CoverPlatesThickness = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(264)]
			public bool IsVisibleULBranch_DC_CoverPlatesThickness
			{
				// Visibility for ID 264 is delegated to the connection.
				get{return mConnection.IsActive(264);}
			}
            #endregion
		
			#region ULBranch_DC_CoverPlatesComponentType ComboBox

			/// <summary>
			/// ID 265 uses the PlateComponentType enum, as ULPlateType does, but stores its choice
			/// in its own field on the connection.
			/// </summary>
			[Property(265, "LABEL_JOA_00000006", typeof(NZSStrings), OrderIndex = 16, Html = "PlateComponentType", IsLeading = false)]
			public int ULBranch_DC_CoverPlatesComponentType
            {
                get
                {
					// Converts the stored enum to the integer key used by the list.
					return Convert.ToInt32(mConnection.ULBranch_DC_CoverPlatesComponentType);
                }
                set
                {
                    // The guard compares the cast enum against the cover plates field only.
                    if (mConnection.ULBranch_DC_CoverPlatesComponentType == (PlateComponentType)value)
                        return;
					// The cast accepts any int; keys 0 and 1 from the list keep it on a named
					// member.
					mConnection.ULBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
					NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// Same keys and captions as ULPlateTypeList, but a selection here writes only the
			/// cover plates field.
			/// </summary>
			[PropertyValuesAttribute(265)]
			public DisplayedKeyValuePair<int>[] ULBranch_DC_CoverPlatesComponentTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] 
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046), 
					};
				}
			}
			
			[PropertyVisible(265)]
			public bool IsVisibleULBranch_DC_CoverPlatesComponentType
			{
				// Visibility for ID 265 is delegated to mConnection.IsActive.
				get{return mConnection.IsActive(265);}
			}
            #endregion

			#region ULBranch_DC_EndWeld ComboBox

            /// <summary>
            /// ID 266 is the last entry, at OrderIndex 17, and takes its choices from
            /// ULBranch_DC_EndWeldArticleContent.
            /// </summary>
            [Property(266, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
			public string ULBranch_DC_EndWeld
            {
                get
                {
					return mConnection.ULBranch_DC_EndWeld;
                }
                set
                {
                    // A weld string equal to the stored one returns before the write.
                    if (mConnection.ULBranch_DC_EndWeld == value)
                        return;
					mConnection.ULBranch_DC_EndWeld = value;
					NotifyPropertiesChanged();
                }
            }

			
			[PropertyVisible(266)]
			public bool IsVisibleULBranch_DC_EndWeld
			{
				// Visibility for ID 266 is asked of the connection at each read.
				get{return mConnection.IsActive(266);}
			}
            #endregion
		}
        #endregion
    }
}
