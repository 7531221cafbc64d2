/*
 * Exposes one zone of brace inputs of the GPlateCBB connection as editor properties, each reading
 * from and writing to the connection object. Each input has a PropertyAttribute property and a
 * PropertyVisibleAttribute flag that share one numeric ID; the flag asks the connection whether
 * that ID is active. Catalogue inputs also get an ArticleContent method with the same ID, which
 * returns choices from a factory built in the constructor. Each setter shown writes the connection
 * and then notifies every property, so visibility and dependent values can change after any single
 * edit. IsAnyDataActive reports whether any ID in the zone's range is active.
 */
using System;
using General.Core;

using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using SteelFrameConnectionElements;
using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesignVM;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {

    private partial class GPlateCBB_VM_Zone24: RegionZoneViewModel
    {

      /// <summary>
      /// Stores the connection and database, then builds one article factory per catalogue input.
      /// The factories are created from mDatabase, so the two assignments have to stay ahead of
      /// them. Bolt and weld factories get no filter. Material factories keep only entries whose
      /// MaterialType is Steel, and section factories keep entries by Shape.
      /// </summary>
      public GPlateCBB_VM_Zone24( AISCConnectionDesign.Connections.IGPlateCBB Connection , IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
            // The directly bolted, claw and splice bolt inputs each get their own factory over the
            // same Bolts table.
            mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            // The filter receives each key, looks the entry up in mDatabase.Materials and keeps it
            // only when it is steel. The lambda reads the mDatabase field when it runs, not when
            // the factory is built.
            mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.I);
            mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            // Claw angles accept single L or DoubleAngles sections; any other shape, such as I, is
            // dropped.
            mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.DoubleAngles);
            mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            // A separate weld factory, although it reads the same Welds table as the three weld
            // factories above.
            mArticleFactoryLRBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
      }

      /// <summary>
      /// Scans the IDs in ascending order and stops at the first one the connection reports active.
      /// For example, if only 850 is active, 806 through 849 are checked and then true is returned.
      /// </summary>
      public override Boolean IsAnyDataActive()
      {
        // The indexes 806 to 883 are the property IDs this zone owns; each attribute id below must
        // fall in this range, or the zone can report no active data while one of its inputs is
        // shown.
        Int32[] Indexes = new Int32[] {806, 807, 808, 809, 810, 811, 812, 813, 814, 815, 816, 817, 818, 819, 820, 821, 822, 823,824,825,826,827,828,829,830,831,832,833,834,835,836,837,838,839,840,841,842,843,844,845,846,847,848,849,850,851,852,853,854,855,856,857,858,859,860,861,862,863,864,865,866,867,868,869,870,871,872,873,874,875,876,877,878,879,880,881,882,883};
        foreach(Int32 Index in Indexes)
        {
          if(mConnection.IsActive(Index))
          {
            return true;
          }
        }
        // Reached only when no ID in the list is active.
        return false;
      }

            /// <summary>
            /// Supplies the choices for the bolt input with ID 812, the same ID as
            /// LRBrace_DC_Bolts_bolt further down. The shared ID is what ties this list to that
            /// property.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 812, nameof( AISCStrings.LABEL_SCR_0000007F ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(String[] Criteria)
            {
                // With no criteria the factory's own filter is the only restriction applied.
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    // A single criterion is passed alone to the one-argument overload.
                    return this.mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }

                // With two or more criteria, only the first two reach the factory and any further
                // elements are ignored.
                return this.mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material choices for ID 823, taken from the steel-only factory. Criteria are handled
            /// the same way as in the bolt method above.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 823, nameof( AISCStrings.LABEL_SCR_00000276 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for ID 826; this factory applies no filter of its own.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 826, nameof( AISCStrings.LABEL_SCR_00000277 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for ID 832. It uses the same label as 826 but a factory object of its
            /// own.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 832, nameof( AISCStrings.LABEL_SCR_00000277 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel material choices for ID 837.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 837, nameof( AISCStrings.LABEL_SCR_00000276 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute( 838, nameof( AISCStrings.LABEL_SCR_00000275 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel material choices for ID 842.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 842, nameof( AISCStrings.LABEL_SCR_00000276 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel material choices for ID 844.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 844, nameof( AISCStrings.LABEL_SCR_00000276 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Unfiltered weld choices for ID 847.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 847, nameof( AISCStrings.LABEL_SCR_00000277 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Angle choices for ID 854, limited by the factory to L and DoubleAngles shapes.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 854, nameof( AISCStrings.LABEL_SCR_00000275 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel material choices for ID 855.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 855, nameof( AISCStrings.LABEL_SCR_00000276 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_Claw_Material.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt choices for ID 857, from the claw bolt factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 857, nameof( AISCStrings.LABEL_SCR_0000007F ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Steel material choices for ID 866.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 866, nameof( AISCStrings.LABEL_SCR_00000276 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt choices for ID 867, from the splice bolt factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 867, nameof( AISCStrings.LABEL_SCR_0000007F ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for ID 882, the second-to-last ID in the zone's range.
            /// </summary>
            [PropertyArticleItemsValuesAttribute( 882, nameof( AISCStrings.LABEL_SCR_00000277 ), typeof( AISCStrings ) )]
            public NameImagePair[] LRBrace_ReinforcementWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return this.mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                }

                return this.mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The connector type is stored as a BraceConnectorType enum but exposed as Int32, so
            /// it matches the integer keys of LRBrace_ConnectorTypeList. The getter converts with
            /// Convert.ToInt32 and the setter casts back.
            /// </summary>
            [PropertyAttribute( 806, nameof( AISCStrings.LABEL_SER_00000005 ), typeof( AISCStrings ), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public Int32 LRBrace_ConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBrace_ConnectorType);
                }
                set
                {
                  // Returning on an unchanged value skips both the write and the notification of
                  // every property.
                  if(Convert.ToInt32(mConnection.LRBrace_ConnectorType) == value)
                  {
                    return;
                  }
                  mConnection.LRBrace_ConnectorType = (BraceConnectorType)value;
                  // Notifies all properties, not just this one, because a new connector type can
                  // change which other IDs IsActive reports and so which inputs are visible.
                  NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers two choices keyed by the integer values of DIRECTLY_BOLTED and
            /// ClawAnglesAndWebPlates. A new array is built on each read.
            /// </summary>
            [PropertyValues(806)]
      public DisplayedKeyValuePair<Int32>[] LRBrace_ConnectorTypeList { get{ return new DisplayedKeyValuePair<Int32>[] {new DisplayedKeyValuePair<Int32>((Int32)BraceConnectorType.DIRECTLY_BOLTED,AISCStrings.DROPDOWN_MAR_00000005),new DisplayedKeyValuePair<Int32>((Int32)BraceConnectorType.ClawAnglesAndWebPlates,AISCStrings.DROPDOWN_MAR_00000006)};}}


      /// <summary>
      /// Visibility is delegated to the connection's IsActive for ID 806, so the rule for when this
      /// input appears lives in the connection.
      /// </summary>
      [PropertyVisibleAttribute( 806 )]
      public Boolean IsVisibleLRBrace_ConnectorType
      {
        get
        {
          return mConnection.IsActive(806);
        }
      }
            /// <summary>
            /// Setback held as a Quantity, with the same compare, write and notify steps as the
            /// connector type. It is the only input in this zone with IsLeading = true.
            /// </summary>
            [PropertyAttribute( 807, nameof( AISCStrings.LABEL_SCR_0000016A ), typeof( AISCStrings ), OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_s
            {
                get
                {
                    return mConnection.LRBrace_s;
                }
                set
                {
                  // The comparison uses Quantity's == operator, so what counts as unchanged
                  // depends on that type.
                  if(mConnection.LRBrace_s == value)
                  {
                    return;
                  }
                  mConnection.LRBrace_s = value;
                  NotifyPropertiesChanged();
                }
            }

      /// <summary>
      /// Shown only while ID 807 is active.
      /// </summary>
      [PropertyVisibleAttribute( 807 )]
      public Boolean IsVisibleLRBrace_s
      {
        get
        {
          return mConnection.IsActive(807);
        }
      }
            /// <summary>
            /// End plate brace setback for ID 808, with its own quantity specification string.
            /// </summary>
            [PropertyAttribute( 808, nameof( AISCStrings.LABEL_SER_0000002E ), typeof( AISCStrings ), OrderIndex = 2, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                  if(mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback == value)
                  {
                    return;
                  }
                  mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback = value;
                  NotifyPropertiesChanged();
                }
            }

      /// <summary>
      /// Shown only while ID 808 is active.
      /// </summary>
      [PropertyVisibleAttribute( 808 )]
      public Boolean IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback
      {
        get
        {
          return mConnection.IsActive(808);
        }
      }
            /// <summary>
            /// With angles and with plates (809 and 810) share the Html key CnxType but are stored
            /// as two separate booleans.
            /// </summary>
            [PropertyAttribute( 809, nameof( AISCStrings.LABEL_SCR_0000016B ), typeof( AISCStrings ), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public Boolean LRBrace_WithAngles
            {
                get
                {
                    return mConnection.LRBrace_WithAngles;
                }
                set
                {
                  // Unchanged values return early so the full notification is not raised.
                  if(mConnection.LRBrace_WithAngles == value)
                  {
                    return;
                  }
                  // Only this flag is written here; LRBrace_WithPlates is not changed by this
                  // setter.
                  mConnection.LRBrace_WithAngles = value;
                  NotifyPropertiesChanged();
                }
            }

      /// <summary>
      /// Shown only while ID 809 is active.
      /// </summary>
      [PropertyVisibleAttribute( 809 )]
      public Boolean IsVisibleLRBrace_WithAngles
      {
        get
        {
          return mConnection.IsActive(809);
        }
      }
            /// <summary>
            /// The second of the two CnxType booleans; its setter likewise writes only its own
            /// value.
            /// </summary>
            [PropertyAttribute( 810, nameof( AISCStrings.LABEL_SCR_0000016C ), typeof( AISCStrings ), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
            public Boolean LRBrace_WithPlates
            {
                get
                {
                    return mConnection.LRBrace_WithPlates;
                }
                set
                {
                  if(mConnection.LRBrace_WithPlates == value)
                  {
                    return;
                  }
                  mConnection.LRBrace_WithPlates = value;
                  NotifyPropertiesChanged();
                }
            }

      /// <summary>
      /// Shown only while ID 810 is active.
      /// </summary>
      [PropertyVisibleAttribute( 810 )]
      public Boolean IsVisibleLRBrace_WithPlates
      {
        get
        {
          return mConnection.IsActive(810);
        }
      }
            /// <summary>
            /// Bolted or welded choice for ID 811, stored as ConnectionTypes and exposed as Int32
            /// in the same way as the connector type.
            /// </summary>
            [PropertyAttribute( 811, nameof( AISCStrings.LABEL_SCR_00000030 ), typeof( AISCStrings ), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
            public Int32 LRBrace_DC_Welded
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBrace_DC_Welded);
                }
                set
                {
                  if(Convert.ToInt32(mConnection.LRBrace_DC_Welded) == value)
                  {
                    return;
                  }
                  // The integer from the editor is cast straight back to ConnectionTypes; the list
                  // below offers only Bolted and Welded.
                  mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                  NotifyPropertiesChanged();
                }
            }
      /// <summary>
      /// Keys are the integer values of Bolted and Welded, built into a new array on each read.
      /// </summary>
      [PropertyValues(811)]
      public DisplayedKeyValuePair<Int32>[] LRBrace_DC_WeldedList { get{ return new DisplayedKeyValuePair<Int32>[] {new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted,AISCStrings.DROPDOWN_JOA_0000000E),new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded,AISCStrings.DROPDOWN_JOA_0000000F)};}}


      /// <summary>
      /// Shown only while ID 811 is active.
      /// </summary>
      [PropertyVisibleAttribute( 811 )]
      public Boolean IsVisibleLRBrace_DC_Welded
      {
        get
        {
          return mConnection.IsActive(811);
        }
      }
            /// <summary>
            /// The selected bolt is held as its name string. Its choices come from
            /// LRBrace_DC_Bolts_boltArticleContent, which carries the same ID, 812.
            /// </summary>
            [PropertyAttribute( 812, nameof( AISCStrings.LABEL_SCR_0000007F ), typeof( AISCStrings ), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public String LRBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBrace_DC_Bolts_bolt;
                }
                set
                {
                  // String == compares contents ordinally, so re-entering the same name is a
                  // no-op, while a change in letter case counts as a new value.
                  if(mConnection.LRBrace_DC_Bolts_bolt == value)
                  {
                    return;
                  }
                  mConnection.LRBrace_DC_Bolts_bolt = value;
                  // Notifying all properties lets inputs whose activity depends on the bolt be
                  // re-evaluated.
                  NotifyPropertiesChanged();
                }
            }

      /// <summary>
      /// Shown only while ID 812 is active.
      /// </summary>
      [PropertyVisibleAttribute( 812 )]
      public Boolean IsVisibleLRBrace_DC_Bolts_bolt
      {
        get
        {
          return mConnection.IsActive(812);
        }
      }
          }
  }
}
