   /*
    * Exposes one zone of a gusset-plate connection to a property editor by wrapping settings on
    * the connection object mConnection. Each setting has a numeric id that links up to three
    * members: a PropertyAttribute property that reads and writes the value, a PropertyValues list
    * that supplies dropdown entries for enum-backed settings, and a PropertyVisible flag that asks
    * mConnection.IsActive with the same id whether to show it. Enum settings reach the editor as
    * int and are cast back on write. Setters return early on an unchanged value; otherwise they
    * store it and then call NotifyPropertiesChanged. The ArticleContent methods pass filter
    * criteria to per-item article factories and return the name/image pairs those factories build.
    */
   using General.Core;
   using General.DesktopControls.PropertyEditor;
   using Bentley.Structural.Units;
   using ConnectionDesignFramework.Framework;
   using ConnectionDesignFrameworkVM;
   using SteelFrameConnectionElements;
   using System;
 
   namespace ASConnectionDesignVM.Connections
   {
      public partial class GussetPlateTGB_VM : IConnectionViewModel
      {
         [PropertyGroup("LABEL_SER_00000050", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 49)]
         [PropertyGroup("LABEL_SER_0000022B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 50, 61)]
         [PropertyGroup("LABEL_SER_0000022C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 62, 75)]
         partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
         {
            /// <summary>
            /// This is the first of nine ArticleContent methods with one shape. They differ only in
            /// the article factory they call and in the id and label key of their attribute. A
            /// change to the criteria branching should be made to all nine alike, or the lists will
            /// filter differently from one another.
            /// </summary>
            [PropertyArticleItemsValues(505, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
               // The overload is chosen by the length of Criteria. Null calls CreateCollection
               // with no filter, a one-element array passes Criteria[0], and two or more elements
               // pass only the first two. For example {"a", "b", "c"} becomes
               // CreateCollection("a", "b"), and "c" is dropped. A non-null empty array takes the
               // middle branch, and reading Criteria[0] then throws IndexOutOfRangeException, so a
               // caller with no filter must pass null rather than an empty array.
               if (Criteria == null)
                  return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same three-way dispatch, drawing from
            /// mArticleFactoryLRBranch_DC_TieRod_PlateMaterial. Id 516 and its label key are what
            /// set this list apart from the others in the editor's lookup.
            /// </summary>
            [PropertyArticleItemsValues(516, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
               // The null test has to run before Criteria.Length is read, because reading Length
               // on a null array throws NullReferenceException. Moving the length checks above it
               // would break the unfiltered case.
               if (Criteria == null)
                  return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch on mArticleFactoryLRBranch_DC_TieRod_Weld, registered under id 520.
            /// </summary>
            [PropertyArticleItemsValues(520, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Shares label key LABEL_SER_00000057 with the TieRod weld method above but has its
            /// own id 527 and its own factory. The two lists can therefore hold different items
            /// under one caption key.
            /// </summary>
            [PropertyArticleItemsValues(527, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_DC_WeldArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_DC_Weld.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch on mArticleFactoryLRBranch_Claw_Angle, under id 530.
            /// </summary>
            [PropertyArticleItemsValues(530, "LABEL_SER_00000052", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_Claw_AngleArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_Claw_Angle.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Uses label key LABEL_SER_00000053, as the TieRod plate material method does, but
            /// fills its list from mArticleFactoryLRBranch_Claw_Material under id 531.
            /// </summary>
            [PropertyArticleItemsValues(531, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_Claw_Material.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch on mArticleFactoryLRBranch_Claw_Bolts_bolt. Its label key
            /// LABEL_SER_0000003A matches the other two bolt methods, and id 533 keeps it separate.
            /// </summary>
            [PropertyArticleItemsValues(533, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch on mArticleFactoryLRBranch_Splice_Material, under id 542.
            /// </summary>
            [PropertyArticleItemsValues(542, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_Splice_Material.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Last of the nine: same dispatch on mArticleFactoryLRBranch_Splice_Bolts_bolt, under
            /// id 544.
            /// </summary>
            [PropertyArticleItemsValues(544, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] LRBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
               if (Criteria == null)
                  return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection();
               else if (Criteria.Length < 2)
                  return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Connector type for the branch, offered as a dropdown. The int the editor reads and
            /// writes is the numeric value of a BraceConnectorType member, matching the keys built
            /// in LRBranch_ConnectorTypeList under the same id 480.
            /// </summary>
            [PropertyAttribute(480, "LABEL_SER_000001AF", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LRBranch_ConnectorType
            {
               get
               {
                  // Convert.ToInt32 on the enum returns its underlying numeric value, so the
                  // getter yields the same number the list uses as a key and the editor can match
                  // the current value to an entry.
                  return Convert.ToInt32(mConnection.LRBranch_ConnectorType);
               }
               set
               {
                  // Comparing before writing means re-selecting the current entry neither writes
                  // to the connection nor raises a notification. The int-to-enum cast does not
                  // check that value is one of the listed entries, so any int is stored as given.
                  if (mConnection.LRBranch_ConnectorType == (BraceConnectorType)value)
                     return;
                  mConnection.LRBranch_ConnectorType = (BraceConnectorType)value;
                  // The value is stored before the notification, so anything that reacts to it,
                  // including the IsVisible getters that call mConnection.IsActive, reads the new
                  // state. Swapping these two lines would let listeners see the old value.
                  NotifyPropertiesChanged();
               }
            }
            /// <summary>
            /// The editor links this list to LRBranch_ConnectorType through the shared id 480. A
            /// different id here would attach the entries to another property or to none.
            /// </summary>
            [PropertyValues(480)]
            public DisplayedKeyValuePair<int>[] LRBranch_ConnectorTypeList
            {
               get
               {
                  // A new array is built on each read, so every caller gets its own copy. Each key
                  // comes from the enum: choosing the ClawAngle entry hands
                  // Convert.ToInt32(BraceConnectorType.ClawAngle) to the setter, which casts it
                  // back to the same member.
                  return new DisplayedKeyValuePair<int>[2]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(BraceConnectorType.HSSMember)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000099),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(BraceConnectorType.ClawAngle)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000009A),
            };
               }
            }
            /// <summary>
            /// Visibility is not cached. Every read asks mConnection.IsActive again, so it follows
            /// changes made through any setter in this zone.
            /// </summary>
            [PropertyVisible(480)]
            public bool IsVisibleLRBranch_ConnectorType
            {
               get
               {
                  // The visibility id must equal the PropertyAttribute id above (480). If the two
                  // IDs differ, the field is shown or hidden according to the wrong setting.
                  return mConnection.IsActive(480);
               }
            }
            /// <summary>
            /// Bolted/welded switch stored as ConnectionTypes. Across this zone the ids 480 to 500
            /// and OrderIndex 0 to 20 rise in step, one per setting. A new setting needs its own
            /// id, shared by its PropertyValues and PropertyVisible members.
            /// </summary>
            [PropertyAttribute(481, "LABEL_SER_00000039", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 1, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRBranch_DC_Welded
            {
               get
               {
                  return Convert.ToInt32(mConnection.LRBranch_DC_Welded);
               }
               set
               {
                  // Same compare-then-store rule as the connector type. The cast to
                  // ConnectionTypes is unchecked, so the stored value is whatever int the editor
                  // sends.
                  if (mConnection.LRBranch_DC_Welded == (ConnectionTypes)value)
                     return;
                  mConnection.LRBranch_DC_Welded = (ConnectionTypes)value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyValues(481)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_WeldedList
            {
               get
               {
                  // Two entries, keyed by the numeric values of ConnectionTypes.Bolted and
                  // ConnectionTypes.Welded. Captions are read from static members of ASStrings
                  // each time the list is built.
                  return new DisplayedKeyValuePair<int>[2]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(ConnectionTypes.Bolted)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(ConnectionTypes.Welded)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000C),
            };
               }
            }
            [PropertyVisible(481)]
            public bool IsVisibleLRBranch_DC_Welded
            {
               get
               {
                  return mConnection.IsActive(481);
               }
            }
            /// <summary>
            /// End connection type of the hollow-section branch, exchanged as the int value of
            /// HollowSectionEndConnectionType and paired by id 482 with the seven-entry list below.
            /// </summary>
            [PropertyAttribute(482, "LABEL_SER_00000187", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int LRBranch_DC_EndConnectionType
            {
               get
               {
                  return Convert.ToInt32(mConnection.LRBranch_DC_EndConnectionType);
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                     return;
                  mConnection.LRBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyValues(482)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndConnectionTypeList
            {
               get
               {
                  // Seven entries in the order written. Offering another
                  // HollowSectionEndConnectionType member means adding a row and raising the size
                  // 7; C# rejects at compile time an array size that does not match the
                  // initializer count.
                  return new DisplayedKeyValuePair<int>[7]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.None)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000064),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.Center)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008C),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.OverlapBottom)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008D),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.NonCircularFlange)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000065),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.OverlapTop)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008E),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.OverlapBoth)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008F),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HollowSectionEndConnectionType.AngleSingleSided)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000090),
            };
               }
            }
            [PropertyVisible(482)]
            public bool IsVisibleLRBranch_DC_EndConnectionType
            {
               get
               {
                  return mConnection.IsActive(482);
               }
            }
            /// <summary>
            /// Setback for the branch, held as a units-aware Quantity. It is the only setting in
            /// this zone with IsLeading set to true.
            /// </summary>
            [PropertyAttribute(483, "LABEL_SER_0000021E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_s
            {
               get
               {
                  return mConnection.LRBranch_s;
               }
               set
               {
                  // The comparison uses the == operator of the Quantity type. An equal quantity
                  // returns before any write or notification.
                  if (mConnection.LRBranch_s == value)
                     return;
                  mConnection.LRBranch_s = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(483)]
            public bool IsVisibleLRBranch_s
            {
               get
               {
                  return mConnection.IsActive(483);
               }
            }
            /// <summary>
            /// Plain bool toggle passed straight through. It follows the same compare, store and
            /// notify order as the other setters.
            /// </summary>
            [PropertyAttribute(484, "LABEL_SER_00000185", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool LRBranch_WithAngles
            {
               get
               {
                  return mConnection.LRBranch_WithAngles;
               }
               set
               {
                  if (mConnection.LRBranch_WithAngles == value)
                     return;
                  mConnection.LRBranch_WithAngles = value;
                  // Notifying after the store lets editor fields whose IsActive result depends on
                  // this flag be re-queried against the new value.
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(484)]
            public bool IsVisibleLRBranch_WithAngles
            {
               get
               {
                  return mConnection.IsActive(484);
               }
            }
            /// <summary>
            /// Second bool toggle, under id 485, with the same pass-through behavior as
            /// LRBranch_WithAngles.
            /// </summary>
            [PropertyAttribute(485, "LABEL_SER_00000186", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool LRBranch_WithPlates
            {
               get
               {
                  return mConnection.LRBranch_WithPlates;
               }
               set
               {
                  if (mConnection.LRBranch_WithPlates == value)
                     return;
                  mConnection.LRBranch_WithPlates = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(485)]
            public bool IsVisibleLRBranch_WithPlates
            {
               get
               {
                  return mConnection.IsActive(485);
               }
            }
            /// <summary>
            /// End tee connector type, exchanged as the int value of EndTeeConnectorType and paired
            /// by id 486 with its two-entry list.
            /// </summary>
            [PropertyAttribute(486, "LABEL_SER_00000188", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LRBranch_DC_EndTeeConnectorType
            {
               get
               {
                  return Convert.ToInt32(mConnection.LRBranch_DC_EndTeeConnectorType);
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                     return;
                  mConnection.LRBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyValues(486)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndTeeConnectorTypeList
            {
               get
               {
                  // Keys come from EndTeeConnectorType.Bolted and EndTeeConnectorType.Welded.
                  // Those are separate from the ConnectionTypes members used by
                  // LRBranch_DC_WeldedList, even though both lists offer a bolted and a welded
                  // choice.
                  return new DisplayedKeyValuePair<int>[2]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(EndTeeConnectorType.Bolted)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000066),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(EndTeeConnectorType.Welded)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000067),
            };
               }
            }
            [PropertyVisible(486)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorType
            {
               get
               {
                  return mConnection.IsActive(486);
               }
            }
            /// <summary>
            /// Free string setting. C# string == compares contents, so assigning identical text, or
            /// null over null, is skipped. Any other text is stored as given, with no check against
            /// a list here.
            /// </summary>
            [PropertyAttribute(487, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LRBranch_DC_EndTeeConnectorMaterial
            {
               get
               {
                  return mConnection.LRBranch_DC_EndTeeConnectorMaterial;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndTeeConnectorMaterial == value)
                     return;
                  mConnection.LRBranch_DC_EndTeeConnectorMaterial = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(487)]
            public bool IsVisibleLRBranch_DC_EndTeeConnectorMaterial
            {
               get
               {
                  return mConnection.IsActive(487);
               }
            }
            /// <summary>
            /// Section name string, handled exactly like the material strings: value comparison,
            /// store, then notify.
            /// </summary>
            [PropertyAttribute(488, "LABEL_SER_00000076", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public String LRBranch_DC_EndTeeSection
            {
               get
               {
                  return mConnection.LRBranch_DC_EndTeeSection;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndTeeSection == value)
                     return;
                  mConnection.LRBranch_DC_EndTeeSection = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(488)]
            public bool IsVisibleLRBranch_DC_EndTeeSection
            {
               get
               {
                  return mConnection.IsActive(488);
               }
            }
            /// <summary>
            /// Tee plate thickness as a Quantity under id 489. It carries its own
            /// QuantitySpecifications text, separate from the flange plate thickness that follows.
            /// </summary>
            [PropertyAttribute(489, "LABEL_SER_00000189", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndTeePlateThickness
            {
               get
               {
                  return mConnection.LRBranch_DC_EndTeePlateThickness;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndTeePlateThickness == value)
                     return;
                  mConnection.LRBranch_DC_EndTeePlateThickness = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(489)]
            public bool IsVisibleLRBranch_DC_EndTeePlateThickness
            {
               get
               {
                  return mConnection.IsActive(489);
               }
            }
            /// <summary>
            /// Flange plate thickness under id 490, stored in its own member of mConnection even
            /// though it shares an Html value with the other thickness settings.
            /// </summary>
            [PropertyAttribute(490, "LABEL_SER_0000018A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBranch_DC_EndFlangePlateThickness
            {
               get
               {
                  return mConnection.LRBranch_DC_EndFlangePlateThickness;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndFlangePlateThickness == value)
                     return;
                  mConnection.LRBranch_DC_EndFlangePlateThickness = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(490)]
            public bool IsVisibleLRBranch_DC_EndFlangePlateThickness
            {
               get
               {
                  return mConnection.IsActive(490);
               }
            }
            /// <summary>
            /// End plate material string. It reuses label key LABEL_SER_00000033 with the tee
            /// connector material but reads and writes a separate member,
            /// LRBranch_DC_EndPlateMaterial.
            /// </summary>
            [PropertyAttribute(491, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LRBranch_DC_EndPlateMaterial
            {
               get
               {
                  return mConnection.LRBranch_DC_EndPlateMaterial;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndPlateMaterial == value)
                     return;
                  mConnection.LRBranch_DC_EndPlateMaterial = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(491)]
            public bool IsVisibleLRBranch_DC_EndPlateMaterial
            {
               get
               {
                  return mConnection.IsActive(491);
               }
            }
            /// <summary>
            /// End plate thickness under id 492, with the same compare, store and notify path as
            /// the other Quantity settings.
            /// </summary>
            [PropertyAttribute(492, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndPlateThickness
            {
               get
               {
                  return mConnection.LRBranch_DC_EndPlateThickness;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndPlateThickness == value)
                     return;
                  mConnection.LRBranch_DC_EndPlateThickness = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(492)]
            public bool IsVisibleLRBranch_DC_EndPlateThickness
            {
               get
               {
                  return mConnection.IsActive(492);
               }
            }
            /// <summary>
            /// Unlike its neighbors this setting has no LRBranch_ prefix and reads
            /// mConnection.LRPlateType. It offers the same two PlateComponentType entries as
            /// LRBranch_DC_CoverPlatesComponentType, but each of the two writes its own member.
            /// </summary>
            [PropertyAttribute(493, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
            public int LRPlateType
            {
               get
               {
                  return Convert.ToInt32(mConnection.LRPlateType);
               }
               set
               {
                  if (mConnection.LRPlateType == (PlateComponentType)value)
                     return;
                  mConnection.LRPlateType = (PlateComponentType)value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyValues(493)]
            public DisplayedKeyValuePair<int>[] LRPlateTypeList
            {
               get
               {
                  // TopFlange and BottomFlange keyed by their enum values. The captions are the
                  // same two ASStrings entries as in the cover plate list below.
                  return new DisplayedKeyValuePair<int>[2]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(PlateComponentType.TopFlange)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(PlateComponentType.BottomFlange)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044),
            };
               }
            }
            [PropertyVisible(493)]
            public bool IsVisibleLRPlateType
            {
               get
               {
                  return mConnection.IsActive(493);
               }
            }
            /// <summary>
            /// Cover plate material string under id 494, with its own label key but the same string
            /// handling as the other material settings.
            /// </summary>
            [PropertyAttribute(494, "LABEL_SER_00000222", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LRBranch_DC_CoverPlatesMaterial
            {
               get
               {
                  return mConnection.LRBranch_DC_CoverPlatesMaterial;
               }
               set
               {
                  if (mConnection.LRBranch_DC_CoverPlatesMaterial == value)
                     return;
                  mConnection.LRBranch_DC_CoverPlatesMaterial = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(494)]
            public bool IsVisibleLRBranch_DC_CoverPlatesMaterial
            {
               get
               {
                  return mConnection.IsActive(494);
               }
            }
            /// <summary>
            /// Splice gap between cover plates as a Quantity, under id 495.
            /// </summary>
            [PropertyAttribute(495, "LABEL_SER_0000021A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesSpliceGap
            {
               get
               {
                  return mConnection.LRBranch_DC_CoverPlatesSpliceGap;
               }
               set
               {
                  if (mConnection.LRBranch_DC_CoverPlatesSpliceGap == value)
                     return;
                  mConnection.LRBranch_DC_CoverPlatesSpliceGap = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(495)]
            public bool IsVisibleLRBranch_DC_CoverPlatesSpliceGap
            {
               get
               {
                  return mConnection.IsActive(495);
               }
            }
            /// <summary>
            /// Cover plate thickness under id 496. An unchanged Quantity returns early, as in every
            /// other setter.
            /// </summary>
            [PropertyAttribute(496, "LABEL_SER_0000021C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 16, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesThickness
            {
               get
               {
                  return mConnection.LRBranch_DC_CoverPlatesThickness;
               }
               set
               {
                  if (mConnection.LRBranch_DC_CoverPlatesThickness == value)
                     return;
                  mConnection.LRBranch_DC_CoverPlatesThickness = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(496)]
            public bool IsVisibleLRBranch_DC_CoverPlatesThickness
            {
               get
               {
                  return mConnection.IsActive(496);
               }
            }
            /// <summary>
            /// Cover plate component type, exchanged as a PlateComponentType int under id 497.
            /// </summary>
            [PropertyAttribute(497, "LABEL_SER_00000223", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
            public int LRBranch_DC_CoverPlatesComponentType
            {
               get
               {
                  return Convert.ToInt32(mConnection.LRBranch_DC_CoverPlatesComponentType);
               }
               set
               {
                  if (mConnection.LRBranch_DC_CoverPlatesComponentType == (PlateComponentType)value)
                     return;
                  mConnection.LRBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyValues(497)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_CoverPlatesComponentTypeList
            {
               get
               {
                  // This list duplicates LRPlateTypeList entry for entry. Changing the offered
                  // plate types in one does not change the other.
                  return new DisplayedKeyValuePair<int>[2]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(PlateComponentType.TopFlange)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(PlateComponentType.BottomFlange)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044),
            };
               }
            }
            [PropertyVisible(497)]
            public bool IsVisibleLRBranch_DC_CoverPlatesComponentType
            {
               get
               {
                  return mConnection.IsActive(497);
               }
            }
            /// <summary>
            /// End weld string under id 498, stored and compared like the other string settings.
            /// </summary>
            [PropertyAttribute(498, "LABEL_SER_0000008E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public String LRBranch_DC_EndWeld
            {
               get
               {
                  return mConnection.LRBranch_DC_EndWeld;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndWeld == value)
                     return;
                  mConnection.LRBranch_DC_EndWeld = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(498)]
            public bool IsVisibleLRBranch_DC_EndWeld
            {
               get
               {
                  return mConnection.IsActive(498);
               }
            }
            /// <summary>
            /// End weld size as a Quantity under id 499.
            /// </summary>
            [PropertyAttribute(499, "LABEL_SER_00000245", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_EndWeldSize
            {
               get
               {
                  return mConnection.LRBranch_DC_EndWeldSize;
               }
               set
               {
                  if (mConnection.LRBranch_DC_EndWeldSize == value)
                     return;
                  mConnection.LRBranch_DC_EndWeldSize = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible(499)]
            public bool IsVisibleLRBranch_DC_EndWeldSize
            {
               get
               {
                  return mConnection.IsActive(499);
               }
            }
            /// <summary>
            /// Weld type for the end weld, stored as WeldTypeDraw. It is the only PropertyAttribute
            /// in this zone without an Html value.
            /// </summary>
            [PropertyAttribute(500, "LABEL_SER_00000219", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 20, IsLeading = false)]
            public int LRBranch_DC_EndWeldType
            {
               get
               {
                  return Convert.ToInt32(mConnection.LRBranch_DC_EndWeldType);
               }
               set
               {
                  // Same unchecked int-to-enum cast and early return as the other enum-backed
                  // setters.
                  if (mConnection.LRBranch_DC_EndWeldType == (WeldTypeDraw)value)
                     return;
                  mConnection.LRBranch_DC_EndWeldType = (WeldTypeDraw)value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyValues(500)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndWeldTypeList
            {
               get
               {
                  // Butt and Fillet are the two choices, keyed by their WeldTypeDraw values, so
                  // the int the getter returns always matches one of these keys when the stored
                  // member is one of them.
                  return new DisplayedKeyValuePair<int>[2]
            {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(WeldTypeDraw.Butt)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000002F),
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(WeldTypeDraw.Fillet)    , ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000030),
            };
               }
            }
         }
      }
   }
