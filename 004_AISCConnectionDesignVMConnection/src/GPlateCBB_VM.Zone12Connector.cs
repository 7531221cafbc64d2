/*
 * Exposes one region-zone tab of a gusset plate connection's property grid. Each public property
 * reads and writes a matching member of mConnection, so the connection object holds all state. A
 * setter returns early when the value is unchanged; otherwise it stores the value and calls
 * NotifyPropertiesChanged. The integer id in each Property attribute ties that property to a
 * PropertyVisible flag, which asks mConnection.IsActive(id), and, for integer-coded choices, to a
 * PropertyValues list of allowed keys. The ArticleContent methods supply pick lists from article
 * factories, and the number of criteria passed in chooses which factory overload is called.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using System;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    ///	Gusset Plate Connection with Collector Beam - VM macro.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Region Zone property grid tab.
        /// </summary>
		private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            #region Methods
			
			/// <summary>
			/// Fills the picker for article property 314. The length of Criteria chooses the
			/// CreateCollection overload, and the same three-way branch is repeated for every
			/// article method below.
			/// </summary>
			[PropertyArticleItemsValues(314, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				// A null Criteria means no filter, so the factory builds its whole collection with
				// the parameterless overload.
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					// A single criterion is passed on its own, which gives a collection narrowed
					// by one key.
					return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
				}

				// Two or more criteria reach this line, and only the first two are forwarded. With
				// three entries, for example, the third is ignored.
				return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material picker for id 315. It follows the same null, single and pair branching as
			/// the angle picker above, but uses its own factory.
			/// </summary>
			[PropertyArticleItemsValues(315, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Claw_Material.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
				}

				return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt picker for id 317. Its label key is also used by the splice bolt picker (327)
			/// and by property 272, so they show the same caption.
			/// </summary>
			[PropertyArticleItemsValues(317, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				}

				return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Splice material picker for id 326. It shares its label key with the claw material
			/// picker at 315, and the branching is the same.
			/// </summary>
			[PropertyArticleItemsValues(326, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Splice_Material.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
				}

				return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Splice bolt picker for id 327, with the same null, single and pair branching.
			/// </summary>
			[PropertyArticleItemsValues(327, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				}

				return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for reinforcement weld articles under id 342. It uses the same null, single
			/// and pair dispatch as the others.
			/// </summary>
			[PropertyArticleItemsValues(342, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();
				}
				else if (Criteria.Length <= 1)
				{
					return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
				}

				return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

            #endregion Methods
            #region Properties

            /// <summary>
            /// Id 266 ties this property to its PropertyValues list and PropertyVisible flag below.
            /// Each later field repeats this three-way link through its own id, so the IDs must
            /// stay in step.
            /// </summary>
            [Property(266, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
			public int URBrace_ConnectorType
            {
                get 
                { 
					// The enum is stored on the connection, but the grid works with the integer
					// key. Convert.ToInt32 turns the enum into its underlying value so that it
					// matches a key in URBrace_ConnectorTypeList.
					return Convert.ToInt32(mConnection.URBrace_ConnectorType);
                }
                set 
                {
					// The comparison is made after casting to the enum. If the user picks the
					// entry that is already selected, nothing is written and no change
					// notification is sent.
					if(mConnection.URBrace_ConnectorType == (BraceConnectorType) value)
						return;

					// Casting an int to an enum does not check its range, so the keys offered in
					// the companion list are what keep stored values meaningful.
					mConnection.URBrace_ConnectorType = (BraceConnectorType) value;
                    // The notification is raised only after the connection is updated. Listeners
                    // that re-read properties, such as the IsVisible flags built on IsActive, then
                    // see the new state.
                    NotifyPropertiesChanged();
                }
            }

			[PropertyValues(266)]
			public DisplayedKeyValuePair<int>[] URBrace_ConnectorTypeList
			{
				get
				{
					// A new array is built on every read. Keys 0 and 1 must match
					// BraceConnectorType values, because the setter casts the selected key
					// straight to that enum.
					return new []
					{
						new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005),
						new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006)
					};
				}
			}

			[PropertyVisible(266)]
			public bool IsVisibleURBrace_ConnectorType
			{
				get
				{
					// Visibility is decided by the connection, not by this view model. Property
					// 266 shows only when mConnection.IsActive(266) is true, which can change
					// after any setter notifies.
					return mConnection.IsActive(266);
				}
			}

			/// <summary>
			/// This is the only property here with IsLeading set to true. Its
			/// QuantitySpecifications string gives a length in inches, as the other Quantity
			/// properties below do.
			/// </summary>
			[Property(267, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
			[QuantitySpecifications("1.0 in")]
			public Quantity URBrace_s
            {
                get 
                { 
					return mConnection.URBrace_s;
                }
                set 
                {
					// Quantities are compared with ==, and an equal value causes an early return,
					// so retyping the same setback does not fire a notification.
					if(mConnection.URBrace_s == value)
						return;

					mConnection.URBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(267)]
			public bool IsVisibleURBrace_s
			{
				get
				{
					return mConnection.IsActive(267);
				}
			}

			[Property(268, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                get 
                { 
					return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set 
                {
					if(mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value)
						return;

					mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(268)]
			public bool IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.IsActive(268);
				}
			}

			/// <summary>
			/// The boolean toggle is stored directly on the connection. Changing it notifies, and
			/// the grid can then re-query the IsActive flags that depend on it.
			/// </summary>
			[Property(269, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
			public bool URBrace_WithAngles
            {
                get 
                { 
					return mConnection.URBrace_WithAngles;
                }
                set 
                {
					if(mConnection.URBrace_WithAngles == value)
						return;

					mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(269)]
			public bool IsVisibleURBrace_WithAngles
			{
				get
				{
					return mConnection.IsActive(269);
				}
			}

			[Property(270, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
			public bool URBrace_WithPlates
            {
                get 
                { 
					return mConnection.URBrace_WithPlates;
                }
                set 
                {
					if(mConnection.URBrace_WithPlates == value)
						return;

					mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(270)]
			public bool IsVisibleURBrace_WithPlates
			{
				get
				{
					return mConnection.IsActive(270);
				}
			}

			/// <summary>
			/// This integer-coded choice maps to ConnectionTypes through the cast in the setter, in
			/// the same way as property 266.
			/// </summary>
			[Property(271, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
			public int URBrace_DC_Welded
            {
                get 
                { 
					return Convert.ToInt32(mConnection.URBrace_DC_Welded);
                }
                set 
                {
					if(mConnection.URBrace_DC_Welded == (ConnectionTypes) value)
						return;

					mConnection.URBrace_DC_Welded = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyValues(271)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
			{
				get
				{
					// Only keys 1 and 2 are offered, so an enum value of 0 can never be chosen
					// from this list, even though the getter would report it if the connection
					// held it.
					return new []
					{
						new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
						new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
					};
				}
			}

			[PropertyVisible(271)]
			public bool IsVisibleURBrace_DC_Welded
			{
				get
				{
					return mConnection.IsActive(271);
				}
			}

			[Property(272, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
			public string URBrace_DC_Bolts_bolt
            {
                get 
                { 
					return mConnection.URBrace_DC_Bolts_bolt;
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_bolt == value)
						return;

					mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(272)]
			public bool IsVisibleURBrace_DC_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(272);
				}
			}

			/// <summary>
			/// Hole type for the brace bolts. The setter casts to HoleTypes, and the list at id 273
			/// offers the four keys 0 to 3.
			/// </summary>
			[Property(273, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBrace_DC_Bolts_bolt_HT
            {
                get 
                { 
					return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_bolt_HT == (HoleTypes) value)
						return;

					mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyValues(273)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					// The four entries must follow HoleTypes values in order, since key n is cast
					// to HoleTypes n. The gusset list at id 275 repeats them exactly.
					return new []
					{
						new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new General.Core.DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(273)]
			public bool IsVisibleURBrace_DC_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(273);
				}
			}

			/// <summary>
			/// Slot direction for the brace bolts, stored as SlotDirection. Its list offers keys 0
			/// and 1.
			/// </summary>
			[Property(274, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get 
                { 
					return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_bolt_VertSlot == (SlotDirection) value)
						return;

					mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyValues(274)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// Key 0 and key 1 are cast directly to SlotDirection, so reordering these
					// entries would change which direction is stored for a given caption.
					return new []
					{
						new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(274)]
			public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(274);
				}
			}

			/// <summary>
			/// This is the gusset-side counterpart of property 273. It has the same HoleTypes
			/// mapping and its own IsActive id, so the two can be shown or hidden separately.
			/// </summary>
			[Property(275, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URGusset_DC_Bolts_bolt_HT
            {
                get 
                { 
					return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                }
                set 
                {
					if(mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes) value)
						return;

					mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyValues(275)]
			public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					// This list is a copy of the brace hole-type list. If HoleTypes changes, both
					// lists must be edited together.
					return new []
					{
						new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new General.Core.DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new General.Core.DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(275)]
			public bool IsVisibleURGusset_DC_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(275);
				}
			}

			/// <summary>
			/// Gusset-side slot direction, which mirrors property 274 under id 276.
			/// </summary>
			[Property(276, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get 
                { 
					return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                }
                set 
                {
					if(mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection) value)
						return;

					mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyValues(276)]
			public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// This list repeats the brace slot-direction list. Its keys must stay in line
					// with SlotDirection.
					return new []
					{
						new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(276)]
			public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(276);
				}
			}

			/// <summary>
			/// The column count is a plain int with no PropertyValues list, so the grid offers free
			/// entry. The setter writes any value it is given, and no range check is made here.
			/// </summary>
			[Property(277, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
			public int URBrace_DC_Bolts_ncol
            {
                get 
                { 
					// The getter passes the connection's int through with no conversion, unlike
					// the enum-backed properties above.
					return mConnection.URBrace_DC_Bolts_ncol;
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_ncol == value)
						return;

					mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(277)]
			public bool IsVisibleURBrace_DC_Bolts_ncol
			{
				get
				{
					return mConnection.IsActive(277);
				}
			}

			/// <summary>
			/// Row count, handled like the column count: a plain int written unchecked to the
			/// connection.
			/// </summary>
			[Property(278, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
			public int URBrace_DC_Bolts_nrow
            {
                get 
                { 
					return mConnection.URBrace_DC_Bolts_nrow;
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_nrow == value)
						return;

					mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(278)]
			public bool IsVisibleURBrace_DC_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(278);
				}
			}

			/// <summary>
			/// Horizontal bolt spacing as a Quantity. Its QuantitySpecifications string is 3.0 in,
			/// the same as the vertical spacing at id 280.
			/// </summary>
			[Property(279, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBrace_DC_Bolts_spaH
            {
                get 
                { 
					return mConnection.URBrace_DC_Bolts_spaH;
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_spaH == value)
						return;

					mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(279)]
			public bool IsVisibleURBrace_DC_Bolts_spaH
			{
				get
				{
					return mConnection.IsActive(279);
				}
			}

			[Property(280, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBrace_DC_Bolts_spaV
            {
                get 
                { 
					return mConnection.URBrace_DC_Bolts_spaV;
                }
                set 
                {
					if(mConnection.URBrace_DC_Bolts_spaV == value)
						return;

					mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(280)]
			public bool IsVisibleURBrace_DC_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(280);
				}
			}

			/// <summary>
			/// Horizontal edge distance, given 1.5 in in its QuantitySpecifications, as the
			/// vertical edge distance at id 282 is.
			/// </summary>
			[Property(281, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URBrace_DC_Leh
            {
                get 
                { 
					return mConnection.URBrace_DC_Leh;
                }
                set 
                {
					if(mConnection.URBrace_DC_Leh == value)
						return;

					mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(281)]
			public bool IsVisibleURBrace_DC_Leh
			{
				get
				{
					return mConnection.IsActive(281);
				}
			}

			[Property(282, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URBrace_DC_Lev
            {
                get 
                { 
					return mConnection.URBrace_DC_Lev;
                }
                set 
                {
					if(mConnection.URBrace_DC_Lev == value)
						return;

					mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(282)]
			public bool IsVisibleURBrace_DC_Lev
			{
				get
				{
					return mConnection.IsActive(282);
				}
			}

			/// <summary>
			/// Tie-rod plate material is kept as a free string. No PropertyValues list is attached,
			/// and equality is ordinary string comparison.
			/// </summary>
			[Property(283, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
			public string URBrace_DC_TieRod_PlateMaterial
            {
                get 
                { 
					return mConnection.URBrace_DC_TieRod_PlateMaterial;
                }
                set 
                {
					if(mConnection.URBrace_DC_TieRod_PlateMaterial == value)
						return;

					mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(283)]
			public bool IsVisibleURBrace_DC_TieRod_PlateMaterial
			{
				get
				{
					return mConnection.IsActive(283);
				}
			}

			/// <summary>
			/// Tie-rod plate thickness, with 0.5 in in its QuantitySpecifications.
			/// </summary>
			[Property(284, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Quantity URBrace_DC_TieRod_PlateThickness
            {
                get 
                { 
					return mConnection.URBrace_DC_TieRod_PlateThickness;
                }
                set 
                {
					if(mConnection.URBrace_DC_TieRod_PlateThickness == value)
						return;

					mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(284)]
			public bool IsVisibleURBrace_DC_TieRod_PlateThickness
			{
				get
				{
					return mConnection.IsActive(284);
				}
			}

			[Property(285, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity URBrace_DC_TieRod_Setback
            {
                get 
                { 
					return mConnection.URBrace_DC_TieRod_Setback;
                }
                set 
                {
					if(mConnection.URBrace_DC_TieRod_Setback == value)
						return;

					mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(285)]
			public bool IsVisibleURBrace_DC_TieRod_Setback
			{
				get
				{
					return mConnection.IsActive(285);
				}
			}

			/// <summary>
			/// The weld is kept as a string on the connection. The early-return check compares
			/// strings by value.
			/// </summary>
			[Property(286, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
			public string URBrace_DC_TieRod_Weld
            {
                get 
                { 
					return mConnection.URBrace_DC_TieRod_Weld;
                }
                set 
                {
					if(mConnection.URBrace_DC_TieRod_Weld == value)
						return;

					mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(286)]
			public bool IsVisibleURBrace_DC_TieRod_Weld
			{
				get
				{
					return mConnection.IsActive(286);
				}
			}

			/// <summary>
			/// Weld size is a plain int with no companion list and no conversion. Any integer typed
			/// in is forwarded to the connection.
			/// </summary>
			[Property(287, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
			public int URBrace_DC_TieRod_WeldD
            {
                get 
                { 
					return mConnection.URBrace_DC_TieRod_WeldD;
                }
                set 
                {
					if(mConnection.URBrace_DC_TieRod_WeldD == value)
						return;

					mConnection.URBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

			[PropertyVisible(287)]
			public bool IsVisibleURBrace_DC_TieRod_WeldD
			{
				get
				{
					return mConnection.IsActive(287);
				}
			}

			/// <summary>
			/// Weld length has 8 in in its QuantitySpecifications. It is the last field in this
			/// tab, with OrderIndex 22, following the ids in order from 266.
			/// </summary>
			[Property(288, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("8 in")]
			public Quantity URBrace_DC_TieRod_WeldLength
            {
                get 
                { 
					return mConnection.URBrace_DC_TieRod_WeldLength;
                }
                set 
                {
					if(mConnection.URBrace_DC_TieRod_WeldLength == value)
						return;

					mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

			/// <summary>
			/// Like every IsVisible flag here, this one hands its own id, 288, to IsActive. It must
			/// match the id in the Property attribute above it, or the visibility rule would act on
			/// a different field.
			/// </summary>
			[PropertyVisible(288)]
			public bool IsVisibleURBrace_DC_TieRod_WeldLength
			{
				get
				{
					return mConnection.IsActive(288);
				}
			}

            #endregion Properties
        }
    }
}
