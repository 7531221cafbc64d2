/*
 * Exposes one zone of a connection's settings to a property editor. The nested view model wraps an
 * IGPlateCBB connection and an IConnectionDatabase. It presents each numbered connection value
 * (543 onward) as a getter/setter pair plus a visibility flag, which asks the connection whether
 * that number is active. The constructor builds one article factory per catalogue-backed value,
 * and the ...ArticleContent methods hand each factory's list to the editor under the same number.
 * Setters write straight through to the connection and notify only on a real change, while
 * IsAnyDataActive reports whether any number in the zone's range is active.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Zones

        [PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroupAttribute("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroupAttribute("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroupAttribute("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroupAttribute("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroupAttribute("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone18 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection is the only store for this zone's values; the view model keeps no
            /// copies, so every getter reads it live and every setter writes through to it.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Read by the factory constructors and by the filter delegates, which index its
            /// catalogues by candidate name each time a filter runs.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per catalogue-backed value. Each is used by exactly one
            /// ...ArticleContent method below, and the number in that method's attribute ties the
            /// list to the property carrying the same number.
            /// </summary>
            ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
            ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
            ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
            ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Its filter, set in the constructor, admits only single-angle or double-angle
            /// sections.
            /// </summary>
            ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
            ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
            ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
            ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
            ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
            ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// mDatabase must be assigned before the factories are created, because each factory's
            /// first argument is a catalogue read from it; swapping the order would dereference an
            /// unset field.
            /// </summary>
            public GPlateCBB_VM_Zone18(CSAConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Keeps a material name only when its database record has MaterialType Steel. The
                // lookup happens inside the delegate, so it reflects the database when the filter
                // runs, not when the constructor ran.
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
                );
                // No filter delegate is supplied for this or the other bolt and weld factories,
                // unlike the material and angle factories.
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Admits a section only if its Shape is L or DoubleAngles; any other shape is left
                // out of the list.
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
                    { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles; }
                );
                // Same steel-only test as the first material factory, but a separate instance,
                // serving property 563 instead of 546.
                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
                    { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
                );
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// Returns true as soon as the connection reports one listed number as active, and
            /// false only after all 49 have been checked and none is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The entries run consecutively from 543 to 591, which is 49 numbers. The six
                // group attributes on the class together span positions 0 to 48, also 49 slots.
                // Only the first ten entries carry a name comment.
                int[] ApplicationProperties = { 
					543,	// ULBeamCnx_ClipType
					544,	// ULBrace_GussetPlate_sB
					545,	// ULBeamCnx_SP_tp
					546,	// ULBeamCnx_SP_Material
					547,	// ULBeamCnx_SP_BP_bolts_bolt
					548,	// ULBeamCnx_SP_BP_bolts_bolt_HT
					549,	// ULBeamCnx_SP_BP_bolts_bolt_VertSlot
					550,	// ULBeamCnx_SP_BP_bolts_nrow
					551,	// ULBeamCnx_SP_BP_bolts_ncol
					552,	// ULBeamCnx_SP_BP_bolts_spaH
					553,
					554,
					555,
					556,
					557,
					558,
					559,
					560,
					561,
					562,
					563,
					564,
					565,
					566,
					567,
					568,
					569,
					570,
					571,
					572,
					573,
					574,
					575,
					576,
					577,
					578,
					579,
					580,
					581,
					582,
					583,
					584,
					585,
					586,
					587,
					588,
					589,
					590,
					591,

                };
                // The scan stops at the first hit; if 543 is active the loop makes just one
                // IsActive call.
                foreach (int aIndex in ApplicationProperties)
                {
                    if (mConnection.IsActive(aIndex))
                        return true;
                }

                return false;
            }

            /// <summary>
            /// Criteria controls how many filter values reach the factory. Null yields the
            /// unfiltered call, a one-element array passes Criteria[0], and two or more elements
            /// pass only the first two, ignoring any extras. Every ArticleContent method below
            /// repeats this pattern with its own factory.
            /// </summary>
            [PropertyArticleItemsValues(546, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for property 547, from a factory built without a filter delegate.
            /// </summary>
            [PropertyArticleItemsValues(547, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The weld lists for 557, 560, 577 and 589 share one label string, but each draws on
            /// its own factory instance.
            /// </summary>
            [PropertyArticleItemsValues(557, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(560, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Angle list for property 562, limited by the constructor's filter to L and
            /// DoubleAngles shapes.
            /// </summary>
            [PropertyArticleItemsValues(562, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material list for property 563, using the second steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(563, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt lists for 568 and 580 follow the same pattern, each with an unfiltered factory
            /// of its own.
            /// </summary>
            [PropertyArticleItemsValues(568, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(577, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(580, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(589, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


#region IConnection properties: editable

			[Property(543, "LABEL_SER_00000064", typeof(CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
			public int ULBeamCnx_ClipType
			{
				// Convert.ToInt32 yields the enum's underlying number, so the editor receives an
				// int key such as 2 rather than the enum value itself.
				get { return Convert.ToInt32(mConnection.ULBeamCnx_ClipType); }
				set 
				{ 
					// The comparison is done as int; reselecting the current key returns early
					// with no write and no notification.
					if ((int)mConnection.ULBeamCnx_ClipType == value)
						return;
					// The editor's int is cast back to GussetConnectorType before it is stored.
					mConnection.ULBeamCnx_ClipType = (GussetConnectorType)value;
					// Called only after the connection holds the new value, so anything read in
					// response sees the update.
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(543)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList   
			{
				// Offers keys 2, 1 and 3 in that display order. The setter receives the key, not
				// the position, so choosing the first entry sets 2. A new array is built on every
				// read.
				get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002)}; } 
			}

			[PropertyVisible(543)]
			public bool IsVisibleULBeamCnx_ClipType
			{
				// Uses the same number that IsAnyDataActive checks, so a property hidden here is
				// also one that does not make that method return true.
				get { return mConnection.IsActive(543); }
			}

			/// <summary>
			/// A Quantity rather than a plain number; the QuantitySpecifications attribute attaches
			/// the string 20.0 mm to it.
			/// </summary>
			[Property(544, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
			[QuantitySpecifications("20.0 mm")]
			public Quantity ULBrace_GussetPlate_sB
			{
				get {return mConnection.ULBrace_GussetPlate_sB; }
				set
				{
					// Quantity equality guards against a redundant write and notification, as in
					// the other setters.
					if (mConnection.ULBrace_GussetPlate_sB == value)
						return;  
					mConnection.ULBrace_GussetPlate_sB = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(544)]
			public bool IsVisibleULBrace_GussetPlate_sB
			{
				get { return mConnection.IsActive(544); }
			}

			/// <summary>
			/// Same Quantity pattern as 544, with the specification string 6.0 mm.
			/// </summary>
			[Property(545, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("6.0 mm")]
			public Quantity ULBeamCnx_SP_tp
			{
				get {return mConnection.ULBeamCnx_SP_tp; }
				set
				{
					if (mConnection.ULBeamCnx_SP_tp == value)
						return;  
					mConnection.ULBeamCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(545)]
			public bool IsVisibleULBeamCnx_SP_tp
			{
				get { return mConnection.IsActive(545); }
			}

			/// <summary>
			/// A material name string. Its choices come from ULBeamCnx_SP_MaterialArticleContent,
			/// which carries the same number 546 and lists only steel materials.
			/// </summary>
			[Property(546, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
			public string ULBeamCnx_SP_Material
			{
				get { return mConnection.ULBeamCnx_SP_Material; }
				set 
				{ 
					// Ordinary string equality, so an identical name skips the write and the
					// notification.
					if (mConnection.ULBeamCnx_SP_Material == value)
						return;
					mConnection.ULBeamCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(546)]
			public bool IsVisibleULBeamCnx_SP_Material
			{
				get { return mConnection.IsActive(546); }
			}

			/// <summary>
			/// A bolt name string linked by number 547 to the bolt list from
			/// ULBeamCnx_SP_BP_bolts_boltArticleContent.
			/// </summary>
			[Property(547, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
			public string ULBeamCnx_SP_BP_bolts_bolt
			{
				get { return mConnection.ULBeamCnx_SP_BP_bolts_bolt; }
				set 
				{ 
					if (mConnection.ULBeamCnx_SP_BP_bolts_bolt == value)
						return;
					mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(547)]
			public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt
			{
				get { return mConnection.IsActive(547); }
			}

			[Property(548, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_SP_BP_bolts_bolt_HT
			{
				// The HoleTypes value is exposed as its underlying int so it can pair with the
				// keyed list under number 548.
				get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT); }
				set 
				{ 
					if ((int)mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == value)
						return;
					// The int is cast back to HoleTypes on the way in.
					mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(548)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList   
			{
				// Four keys, 0 to 3, each paired with a display string.
				get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)}; } 
			}

			[PropertyVisible(548)]
			public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT
			{
				get { return mConnection.IsActive(548); }
			}

			[Property(549, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
			{
				// SlotDirection is also exposed as an int, in the same way as the hole type.
				get { return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot); }
				set 
				{ 
					if ((int)mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
						return;
					// The int is cast back to SlotDirection before it is stored.
					mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(549)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList   
			{
				// Two keys, 0 and 1, make up the choices for property 549.
				get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)}; } 
			}

			[PropertyVisible(549)]
			public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive(549); }
			}

			/// <summary>
			/// A plain int count passed through unchanged; unlike the enum properties, no
			/// conversion is needed.
			/// </summary>
			[Property(550, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
			public int ULBeamCnx_SP_BP_bolts_nrow
			{
				get { return mConnection.ULBeamCnx_SP_BP_bolts_nrow; }
				set
				{
					// Equal counts return early, so reentering the same number does not notify.
					if (mConnection.ULBeamCnx_SP_BP_bolts_nrow == value)
						return;  
					mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(550)]
			public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow
			{
				get { return mConnection.IsActive(550); }
			}

			/// <summary>
			/// Same pass-through pattern as nrow, under number 551.
			/// </summary>
			[Property(551, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
			public int ULBeamCnx_SP_BP_bolts_ncol
			{
				get { return mConnection.ULBeamCnx_SP_BP_bolts_ncol; }
				set
				{
					if (mConnection.ULBeamCnx_SP_BP_bolts_ncol == value)
						return;  
					mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(551)]
			public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol
			{
				get { return mConnection.IsActive(551); }
			}

			/// <summary>
			/// A Quantity with the specification string 70.0 mm, handled like the other Quantity
			/// properties.
			/// </summary>
			[Property(552, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_SP_BP_bolts_spaH
			{
				get {return mConnection.ULBeamCnx_SP_BP_bolts_spaH; }
				set
				{
					if (mConnection.ULBeamCnx_SP_BP_bolts_spaH == value)
						return;  
					mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(552)]
			public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH
			{
				// The last visibility flag here; like the others, it reads the connection's
				// IsActive for its own number each time it is asked.
				get { return mConnection.IsActive(552); }
			}
			#endregion IConnection properties: editable
		}

        #endregion
    }
}
