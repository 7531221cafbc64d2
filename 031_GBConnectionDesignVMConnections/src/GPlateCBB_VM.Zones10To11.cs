/*
 * Provides property-editor view models for two zones of a gusset-plate connection. Each exposes
 * attributed properties that read and write straight through to a connection object held as
 * mConnection. Every setter compares the incoming value with the stored one and returns early when
 * they are equal; otherwise it writes the value and calls NotifyPropertiesChanged. Each editable
 * property has a matching IsVisible property that asks the connection whether that property id is
 * active, and some also have dropdown or article lists for their choices. The eleventh zone builds
 * its article factories from the database in its constructor, so they exist before any list method
 * runs, and it reports through IsAnyDataActive whether any of its ten ids is active.
 */
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using General.Core;
using General.ControlsBuilder;


namespace GBConnectionDesignVM
{
   namespace Connections
   {
      /// <summary>
      ///   View Model for Column-Brace Connection Design w/Gusset Plate
      /// </summary>
      //======================================================================
      public partial class GPlateCBB_VM :
        IConnectionViewModel
      {
         private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
         {
            /// <summary>
            /// First property of this zone in editor order (OrderIndex 35); the indices here run up
            /// to 46 on the side-plate length. The attribute ties the property to its id and to a
            /// label resource looked up by name from GBStrings.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings), OrderIndex = 35, Html = "Bolt", IsLeading = false)]
            public string LColCnx_CA_BP_bolts_bolt
            {
               // Reads the bolt name straight from the connection, so the editor shows the stored
               // value rather than a copy kept in this view model.
               get { return mConnection.LColCnx_CA_BP_bolts_bolt; }
               set
               {
                  // An equal value leaves the connection untouched and raises no notification, so
                  // re-applying the same text from the editor causes no refresh; string equality
                  // here compares content.
                  if (mConnection.LColCnx_CA_BP_bolts_bolt == value)
                     return;

                  // The connection is written before NotifyPropertiesChanged is called, so
                  // anything reacting to the notification reads the new value.
                  mConnection.LColCnx_CA_BP_bolts_bolt = value;
                  NotifyPropertiesChanged();
               }
            }

            /// <summary>
            /// Visibility is worked out on each read by asking the connection whether this property
            /// id is active; nothing is cached, so a change that activates or deactivates the id
            /// shows on the next query.
            /// </summary>
            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt);

            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_HT, nameof(GBStrings.LABEL_RCL_000001A2), typeof(GBStrings), OrderIndex = 36, Html = "HTSlot", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_HT
            {
               // The hole type is stored as a HoleTypes enum but exposed as int so it matches the
               // integer keys of the dropdown list; Convert.ToInt32 yields the enum's underlying
               // value.
               get { return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_HT); }
               set
               {
                  // The incoming int is cast back to HoleTypes before comparing. For example,
                  // picking the short-slot entry passes (int)HoleTypes.ShortSlot, which casts back
                  // to HoleTypes.ShortSlot; the cast itself does not reject an int that matches no
                  // named member.
                  if (mConnection.LColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                     return;

                  mConnection.LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                  NotifyPropertiesChanged();
               }
            }

            /// <summary>
            /// Supplies the four hole-type choices for the property above, matched by the same
            /// property id; each key is an enum's integer value and each text is a localized
            /// dropdown string.
            /// </summary>
            [PropertyValues((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList
            {
               get
               {
                  // A new array is built on every read, so no list instance is shared between
                  // calls; entries appear in the order written here.
                  return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,
                      GBStrings.DROPDOWN_RCL_00000018),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,
                      GBStrings.DROPDOWN_RCL_00000019),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,
                      GBStrings.DROPDOWN_RCL_0000001A),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,
                      GBStrings.DROPDOWN_RCL_0000001B),
                  };
               }
            }

            /// <summary>
            /// Uses the hole-type property's own id, so its visibility can differ from that of the
            /// bolt name.
            /// </summary>
            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_HT)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_HT);

            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_VertSlot, nameof(GBStrings.LABEL_RCL_000001A3), typeof(GBStrings), OrderIndex = 37, Html = "HTSlot", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_VertSlot
            {
               // Slot direction follows the same int-and-enum scheme as the hole type: the getter
               // converts the SlotDirection value to int and the setter casts it back.
               get { return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot); }
               set
               {
                  if (mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                     return;

                  mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyValues((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList
            {
               get
               {
                  // Only two keys are offered, Vertical and Horizontal; this property shares the
                  // Html value HTSlot with the hole-type property above.
                  return new DisplayedKeyValuePair<int>[]
                  {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,
                      GBStrings.DROPDOWN_RCL_00000011),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,
                      GBStrings.DROPDOWN_RCL_00000012)
                  };
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_bolt_VertSlot);

            /// <summary>
            /// The row count is passed through as a plain int with no range check in this layer, so
            /// zero or negative values reach the connection unchanged.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_nrow, nameof(GBStrings.LABEL_RCL_00000060), typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_nrow
            {
               // Reads the count directly from the connection each time, like every getter in this
               // zone.
               get { return mConnection.LColCnx_CA_BP_bolts_nrow; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_bolts_nrow == value)
                     return;

                  mConnection.LColCnx_CA_BP_bolts_nrow = value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_nrow)]
            public bool IsVisibleLColCnx_CA_BP_bolts_nrow => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_nrow);

            /// <summary>
            /// The column count shares the Html value BoltsGroup with the row count, spacings and
            /// edge distances, OrderIndex 38 to 43.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_ncol, nameof(GBStrings.LABEL_RCL_0000005F), typeof(GBStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_ncol
            {
               get { return mConnection.LColCnx_CA_BP_bolts_ncol; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_bolts_ncol == value)
                     return;

                  mConnection.LColCnx_CA_BP_bolts_ncol = value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_ncol)]
            public bool IsVisibleLColCnx_CA_BP_bolts_ncol => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_ncol);

            /// <summary>
            /// Spacing is a Quantity, so the equality check in the setter uses the equality that
            /// Quantity defines rather than a plain number compare.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_spaH, nameof(GBStrings.LABEL_RCL_00000061), typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaH
            {
               get { return mConnection.LColCnx_CA_BP_bolts_spaH; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_bolts_spaH == value)
                     return;

                  mConnection.LColCnx_CA_BP_bolts_spaH = value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_spaH)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaH => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_spaH);

            /// <summary>
            /// Vertical spacing mirrors the horizontal one, with its own id, label and next
            /// OrderIndex.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_bolts_spaV, nameof(GBStrings.LABEL_RCL_00000062), typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaV
            {
               get { return mConnection.LColCnx_CA_BP_bolts_spaV; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_bolts_spaV == value)
                     return;

                  mConnection.LColCnx_CA_BP_bolts_spaV = value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_bolts_spaV)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaV => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_bolts_spaV);

            /// <summary>
            /// Edge distance uses the same read-through getter and guarded write as the spacings;
            /// only the id, label and quantity specification differ.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_Leh, nameof(GBStrings.LABEL_RCL_000001BB), typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LColCnx_CA_BP_Leh
            {
               get { return mConnection.LColCnx_CA_BP_Leh; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_Leh == value)
                     return;

                  mConnection.LColCnx_CA_BP_Leh = value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_Leh)]
            public bool IsVisibleLColCnx_CA_BP_Leh => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_Leh);

            /// <summary>
            /// Vertical edge distance, the last entry sharing the Html value BoltsGroup.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_Lev, nameof(GBStrings.LABEL_RCL_000001BC), typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LColCnx_CA_BP_Lev
            {
               get { return mConnection.LColCnx_CA_BP_Lev; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_Lev == value)
                     return;

                  mConnection.LColCnx_CA_BP_Lev = value;
                  NotifyPropertiesChanged();
               }
            }

            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_Lev)]
            public bool IsVisibleLColCnx_CA_BP_Lev => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_Lev);


            /// <summary>
            /// The weld entries switch the Html value to FilletWeld; the weld is held as a string
            /// name and its size as a plain int.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_welds_Weld, nameof(GBStrings.LABEL_RCL_000001F2), typeof(GBStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public string LColCnx_CA_BP_welds_Weld
            {
               get { return mConnection.LColCnx_CA_BP_welds_Weld; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_welds_Weld == value)
                     return;

                  mConnection.LColCnx_CA_BP_welds_Weld = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_welds_Weld)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_welds_Weld);

            /// <summary>
            /// The weld size is an int with no unit attached, unlike the Quantity-typed lengths in
            /// this zone.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_BP_welds_Weld_D, nameof(GBStrings.LABEL_RCL_000001FC), typeof(GBStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            public int LColCnx_CA_BP_welds_Weld_D
            {
               get { return mConnection.LColCnx_CA_BP_welds_Weld_D; }
               set
               {
                  if (mConnection.LColCnx_CA_BP_welds_Weld_D == value)
                     return;

                  mConnection.LColCnx_CA_BP_welds_Weld_D = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.LColCnx_CA_BP_welds_Weld_D)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld_D => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_BP_welds_Weld_D);



            /// <summary>
            /// Last property of this zone (OrderIndex 46), with its own Html value LengthCnx; it
            /// uses the same guarded setter as the others.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.LColCnx_CA_SP_L, nameof(GBStrings.LABEL_RCL_000001BF), typeof(GBStrings), OrderIndex = 46, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity LColCnx_CA_SP_L
            {
               get { return mConnection.LColCnx_CA_SP_L; }
               set
               {
                  if (mConnection.LColCnx_CA_SP_L == value)
                     return;

                  mConnection.LColCnx_CA_SP_L = value;
                  NotifyPropertiesChanged();
               }
            }
            /// <summary>
            /// Asks for the length property's own id, so it can be hidden while the bolt and weld
            /// entries stay visible.
            /// </summary>
            [PropertyVisible((int)GBPropertyId.LColCnx_CA_SP_L)]
            public bool IsVisibleLColCnx_CA_SP_L => mConnection.IsActive((int)GBPropertyId.LColCnx_CA_SP_L);

         }//end: GPlateCBB_VM_Zone10

         /// <summary>
         /// The two groups split this zone by OrderIndex: indices 0 to 4 (gusset thickness,
         /// material, vertical and horizontal length, reinforcement flag) form the first group, and
         /// 5 to 9 (reinforcement thickness, height, length, weld and weld size) form the second.
         /// </summary>
         [PropertyGroup(nameof(GBStrings.LABEL_RCL_0000006C), typeof(GBStrings), 0, 4)]
         [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001C7), typeof(GBStrings), 5, 9)]
         private class GPlateCBB_VM_Zone11 :
            RegionZoneViewModel
         {
            /// <summary>
            /// Both fields are set once in the constructor, and every property and list below goes
            /// through them.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The article factories are created in the constructor and reused for each list
            /// request, so each filter is set up once per zone instance.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;
            /// <summary>
            /// Stores the connection and database, then builds the two article factories; the list
            /// methods below dereference those factories, so they depend on this having run.
            /// </summary>
            public GPlateCBB_VM_Zone11(IGPlateCBB Connection, IConnectionDatabase Database)
            {
               mConnection = Connection;
               mDatabase = Database;

               // The filter lambda receives each material name, looks it up in mDatabase.Materials
               // and keeps only those whose MaterialType is Steel, so the gusset-plate list offers
               // steel materials alone.
               mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                 (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
               // The weld factory is built without a filter lambda, so the candidates are all of
               // mDatabase.Welds before any criteria are applied.
               mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// Reports whether this zone has anything to show: true as soon as one of its ten
            /// property ids is active, and false only when none is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
               // The ids listed match the ten editable properties of this zone, OrderIndex 0 to 9;
               // a property added to the zone needs its id added here too, or it won't count
               // toward the result.
               var LProps = new[]{
                    (int)GBPropertyId.URBrace_GussetPlate_t,
                    (int)GBPropertyId.URBrace_GussetPlate_Material,
                    (int)GBPropertyId.URBrace_GussetPlate_VerLength,
                    (int)GBPropertyId.URBrace_GussetPlate_HorLength,
                    (int)GBPropertyId.URBrace_WithReinforcementArea,
                    (int)GBPropertyId.URBrace_ReinforcementThickness,
                    (int)GBPropertyId.URBrace_ReinforcementHeight,
                    (int)GBPropertyId.URBrace_ReinforcementLength,
                    (int)GBPropertyId.URBrace_ReinforcementWeld,
                    (int)GBPropertyId.URBrace_ReinforcementWeldD,
                 };
               foreach (int LProp in LProps)
               {
                  // Returns at the first active id, so later ids are not queried; for example, if
                  // only the reinforcement-area flag is active, the loop stops at the fifth entry
                  // and returns true.
                  if (mConnection.IsActive(LProp))
                     return true;
               }
               // Reached only when every listed id is inactive.
               return false;
            }

            /// <summary>
            /// The attribute binds this list to the gusset-plate material property by id, so the
            /// editor calls it to fill that property's choices.
            /// </summary>
            [PropertyArticleItemsValues((int)GBPropertyId.URBrace_GussetPlate_Material, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
               // A null criteria array means no filter, and the full collection is returned. One
               // criterion is passed alone and two or more pass only the first two, so any further
               // entries are ignored. An empty, non-null array is treated the same as null.
               if (Criteria == null || Criteria.Length == 0)
                  return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
               else if (Criteria.Length <= 1)
                  return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound by id to the reinforcement weld property; unlike the material list, its
            /// factory carries no filter lambda of its own.
            /// </summary>
            [PropertyArticleItemsValues((int)GBPropertyId.URBrace_ReinforcementWeld, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
            public NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
               // Works the same way as the material list above: null gives every weld, one entry
               // filters on that entry, and two or more use only the first two. An empty non-null
               // array is treated the same as null.
               if (Criteria == null || Criteria.Length == 0)
                  return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();
               else if (Criteria.Length <= 1)
                  return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
               else
                  return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// First property of the zone (OrderIndex 0), in the first group; the thickness is held
            /// as a Quantity.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_GussetPlate_t, nameof(GBStrings.LABEL_RCL_000000BF), typeof(GBStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity URBrace_GussetPlate_t
            {
               get { return mConnection.URBrace_GussetPlate_t; }
               set
               {
                  if (mConnection.URBrace_GussetPlate_t == value)
                     return;

                  mConnection.URBrace_GussetPlate_t = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_GussetPlate_t)]
            public bool IsVisibleURBrace_GussetPlate_t => mConnection.IsActive((int)GBPropertyId.URBrace_GussetPlate_t);

            /// <summary>
            /// The material is stored as its name; its choices come from
            /// URBrace_GussetPlate_MaterialArticleContent, which lists only steel materials.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_GussetPlate_Material, nameof(GBStrings.LABEL_RCL_0000001F), typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string URBrace_GussetPlate_Material
            {
               get { return mConnection.URBrace_GussetPlate_Material; }
               set
               {
                  if (mConnection.URBrace_GussetPlate_Material == value)
                     return;

                  mConnection.URBrace_GussetPlate_Material = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_GussetPlate_Material)]
            public bool IsVisibleURBrace_GussetPlate_Material => mConnection.IsActive((int)GBPropertyId.URBrace_GussetPlate_Material);

            /// <summary>
            /// The vertical and horizontal plate lengths sit at OrderIndex 2 and 3, both with the
            /// Html value Gusset shared with the thickness.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_GussetPlate_VerLength, nameof(GBStrings.LABEL_RCL_00000199), typeof(GBStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("800.0 mm")]
            public Quantity URBrace_GussetPlate_VerLength
            {
               get { return mConnection.URBrace_GussetPlate_VerLength; }
               set
               {
                  if (mConnection.URBrace_GussetPlate_VerLength == value)
                     return;

                  mConnection.URBrace_GussetPlate_VerLength = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_GussetPlate_VerLength)]
            public bool IsVisibleURBrace_GussetPlate_VerLength => mConnection.IsActive((int)GBPropertyId.URBrace_GussetPlate_VerLength);

            /// <summary>
            /// Same guarded write as the vertical length; only the id, label and quantity
            /// specification differ.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_GussetPlate_HorLength, nameof(GBStrings.LABEL_RCL_000001F3), typeof(GBStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("950.0 mm")]
            public Quantity URBrace_GussetPlate_HorLength
            {
               get { return mConnection.URBrace_GussetPlate_HorLength; }
               set
               {
                  if (mConnection.URBrace_GussetPlate_HorLength == value)
                     return;

                  mConnection.URBrace_GussetPlate_HorLength = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_GussetPlate_HorLength)]
            public bool IsVisibleURBrace_GussetPlate_HorLength => mConnection.IsActive((int)GBPropertyId.URBrace_GussetPlate_HorLength);


            /// <summary>
            /// Boolean flag at OrderIndex 4, the last entry of the first group; the reinforcement
            /// properties after it start the second group.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_WithReinforcementArea, nameof(GBStrings.LABEL_RCL_0000019B), typeof(GBStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool URBrace_WithReinforcementArea
            {
               get { return mConnection.URBrace_WithReinforcementArea; }
               set
               {
                  if (mConnection.URBrace_WithReinforcementArea == value)
                     return;

                  mConnection.URBrace_WithReinforcementArea = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_WithReinforcementArea)]
            public bool IsVisibleURBrace_WithReinforcementArea => mConnection.IsActive((int)GBPropertyId.URBrace_WithReinforcementArea);

            /// <summary>
            /// Begins the second group (OrderIndex 5); all five reinforcement properties share the
            /// Html value BraceReinforcementData.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_ReinforcementThickness, nameof(GBStrings.LABEL_RCL_0000019C), typeof(GBStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_ReinforcementThickness
            {
               get { return mConnection.URBrace_ReinforcementThickness; }
               set
               {
                  if (mConnection.URBrace_ReinforcementThickness == value)
                     return;

                  mConnection.URBrace_ReinforcementThickness = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_ReinforcementThickness)]
            public bool IsVisibleURBrace_ReinforcementThickness => mConnection.IsActive((int)GBPropertyId.URBrace_ReinforcementThickness);

            /// <summary>
            /// The reinforcement height uses the same Quantity pass-through as the thickness above.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_ReinforcementHeight, nameof(GBStrings.LABEL_RCL_0000019D), typeof(GBStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity URBrace_ReinforcementHeight
            {
               get { return mConnection.URBrace_ReinforcementHeight; }
               set
               {
                  if (mConnection.URBrace_ReinforcementHeight == value)
                     return;

                  mConnection.URBrace_ReinforcementHeight = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_ReinforcementHeight)]
            public bool IsVisibleURBrace_ReinforcementHeight => mConnection.IsActive((int)GBPropertyId.URBrace_ReinforcementHeight);

            /// <summary>
            /// The reinforcement length is at OrderIndex 7, still within the second group's range
            /// of 5 to 9.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_ReinforcementLength, nameof(GBStrings.LABEL_RCL_0000019E), typeof(GBStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity URBrace_ReinforcementLength
            {
               get { return mConnection.URBrace_ReinforcementLength; }
               set
               {
                  if (mConnection.URBrace_ReinforcementLength == value)
                     return;

                  mConnection.URBrace_ReinforcementLength = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_ReinforcementLength)]
            public bool IsVisibleURBrace_ReinforcementLength => mConnection.IsActive((int)GBPropertyId.URBrace_ReinforcementLength);

            /// <summary>
            /// The weld name is stored as a string; its choices come from
            /// URBrace_ReinforcementWeldArticleContent, matched through the same property id.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_ReinforcementWeld, nameof(GBStrings.LABEL_RCL_00000157), typeof(GBStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string URBrace_ReinforcementWeld
            {
               get { return mConnection.URBrace_ReinforcementWeld; }
               set
               {
                  if (mConnection.URBrace_ReinforcementWeld == value)
                     return;

                  mConnection.URBrace_ReinforcementWeld = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_ReinforcementWeld)]
            public bool IsVisibleURBrace_ReinforcementWeld => mConnection.IsActive((int)GBPropertyId.URBrace_ReinforcementWeld);

            /// <summary>
            /// The weld size is a plain int at OrderIndex 9, the last index of the second group.
            /// </summary>
            [PropertyAttribute((int)GBPropertyId.URBrace_ReinforcementWeldD, nameof(GBStrings.LABEL_RCL_000001FD), typeof(GBStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int URBrace_ReinforcementWeldD
            {
               get { return mConnection.URBrace_ReinforcementWeldD; }
               set
               {
                  if (mConnection.URBrace_ReinforcementWeldD == value)
                     return;

                  mConnection.URBrace_ReinforcementWeldD = value;
                  NotifyPropertiesChanged();
               }
            }
            [PropertyVisible((int)GBPropertyId.URBrace_ReinforcementWeldD)]
            public bool IsVisibleURBrace_ReinforcementWeldD => mConnection.IsActive((int)GBPropertyId.URBrace_ReinforcementWeldD);

         }//end: GPlateCBB_VM_Zone11

         [PropertyGroup(nameof(GBStrings.LABEL_RCL_0000006C), typeof(GBStrings), 0, 27)]
         [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001C8), typeof(GBStrings), 28, 39)]
         [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001C9), typeof(GBStrings), 40, 52)]
         private partial class GPlateCBB_VM_Zone12 :
            RegionZoneViewModel
         {
            /// <summary>
            /// Held read-only, like the eleventh zone's connection and database fields.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory field per article list in this zone, covering bolts, welds, materials
            /// and sections.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
         }//end: GPlateCBB_VM_Zone12

      }//end: class GPlateCBB_VM

   }//end: namespace Connections

}//end: GBConnectionDesignVM
