/*
 * Exposes one zone of the GPlateCBB connection's instance parameters to a property editor, and
 * reads and writes each value straight through the shared mConnection object. Each editable value
 * is a property tagged with an index from GPlateCBB.ConnectionInstanceParameters. The same index
 * ties it to an IsVisible flag and, for choice values, to a fixed list of key/label pairs or to an
 * article-content method that builds a list from criteria strings. A setter writes to mConnection
 * only when the value differs and then calls NotifyPropertiesChanged. Enum-typed connection fields
 * travel as ints, converted on read and cast back on write.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General;
using General.ControlsBuilder;
using General.Core;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            #region Articles

            /// <summary>
            /// Supplies the selectable items for the LRColCnx_CA_Angle parameter, which is matched
            /// to it by the same parameter index in the attribute. The criteria array decides which
            /// CreateCollection overload of the factory field runs, so the list can be narrowed by
            /// up to two strings.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Angle, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Null means no filtering, so the parameterless overload runs. Callers must pass
                // either null or at least one element, because a non-null array with Length 0
                // still reaches Criteria[0]. With one element, only that string is forwarded. For
                // example, new[] { "x" } calls CreateCollection("x").
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);

                // Two or more elements: only Criteria[0] and Criteria[1] are forwarded, and any
                // further entries are ignored. For example, { "a", "b", "c" } calls
                // CreateCollection("a", "b").
                return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same three-way dispatch on Criteria as the angle method, but through the material
            /// factory field. It feeds the LRColCnx_CA_Material parameter's choices. Null gives the
            /// full collection, one element gives a one-string filter, and two or more give a
            /// two-string filter.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);

                return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Builds the items for the LRColCnx_CA_SP_bolts_bolt parameter by the same null,
            /// one-element and two-element dispatch. It uses the same label key as the
            /// LRColCnx_SP_BP_bolts_bolt property further down, so both show the same caption.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_SP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Builds the items for the LRColCnx_CA_SP_welds_Weld parameter. An empty non-null
            /// Criteria array is not a valid input here either, because the one-element branch
            /// indexes Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_SP_welds_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Builds the items for the LRColCnx_CA_BP_bolts_bolt parameter through its own factory
            /// field, with the same Criteria handling as the methods above.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_BP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);

                return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Builds the items for the LRColCnx_CA_BP_welds_Weld parameter. Its label key is
            /// shared with the CA_SP weld method, and only the factory field and the parameter
            /// index differ.
            /// </summary>
            [PropertyArticleItemsValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_BP_welds_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);

                return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            #endregion

            #region Properties

            #region LRColCnx_ClipType

            /// <summary>
            /// First property in the editor (OrderIndex 0); the indices below run in sequence from
            /// 0 to 23 and set the display order. The value is an int wrapping the
            /// GussetConnectorType field of mConnection, so the editor can bind it to the integer
            /// keys of LRColCnx_ClipTypeList.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_ClipType,
             "LABEL_SCR_0000017A",
             typeof(AISCStrings), OrderIndex = 0, Html = "CnxType")]
            public int LRColCnx_ClipType
            {
                // Convert.ToInt32 on an enum yields its underlying numeric value. A connector type
                // stored as 3 therefore reads back as 3, which matches the fourth list entry.
                get { return Convert.ToInt32(mConnection.LRColCnx_ClipType); }
                // The incoming int is cast to GussetConnectorType before the comparison, so
                // setting the current value returns early with no notification. A C# int-to-enum
                // cast accepts any integer, so keys 0 to 4 are the ones that match entries in
                // LRColCnx_ClipTypeList. The inner braces are only a block around the assignment.
                set { if (mConnection.LRColCnx_ClipType == (GussetConnectorType)value) return; { mConnection.LRColCnx_ClipType = (GussetConnectorType)value; } NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Choices for LRColCnx_ClipType, joined to it by the shared parameter index. Each read
            /// allocates a new array. The keys 0 to 4 are the ints the setter above casts to
            /// GussetConnectorType.
            /// </summary>
            [PropertyValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_ClipType)]
            public DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList
            {
                get
                {
                    // Key order here is the numeric value written to the connection, and the label
                    // comes from the localized AISCStrings resource for each key.
                    return new[]
                   {

                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_0000000B)
                   };
                }

            }

            /// <summary>
            /// Reevaluated on every read by asking mConnection whether this parameter index is
            /// active, so visibility follows the connection's current state rather than a cached
            /// flag.
            /// </summary>
            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_ClipType)]
            public bool IsVisibleLRColCnx_ClipType { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_ClipType); } }

            #endregion

            #region LRBrace_GussetPlate_sC

            /// <summary>
            /// A Quantity property. Its QuantitySpecifications attribute carries an inch-based
            /// string, and get and set pass the Quantity object to and from mConnection without
            /// conversion.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRBrace_GussetPlate_sC,
             "LABEL_SCR_0000017B",
             typeof(AISCStrings), OrderIndex = 1, Html = "Setback")]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_GussetPlate_sC
            {
                get { return mConnection.LRBrace_GussetPlate_sC; }
                // Equality here uses whatever == the Quantity type defines. Only when that
                // comparison reports a difference is the new value stored and
                // NotifyPropertiesChanged called.
                set { if (mConnection.LRBrace_GussetPlate_sC == value) return; { mConnection.LRBrace_GussetPlate_sC = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRBrace_GussetPlate_sC)]
            public bool IsVisibleLRBrace_GussetPlate_sC { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRBrace_GussetPlate_sC); } }

            #endregion
            #region LRColCnx_SP_tp

            /// <summary>
            /// The plate thickness parameter is a Quantity handled like the setback above: a
            /// pass-through getter and a change-guarded setter that notifies only on a real change.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_tp,
             "LABEL_SCR_0000007B",
             typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate")]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRColCnx_SP_tp
            {
                get { return mConnection.LRColCnx_SP_tp; }
                set { if (mConnection.LRColCnx_SP_tp == value) return; { mConnection.LRColCnx_SP_tp = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_tp)]
            public bool IsVisibleLRColCnx_SP_tp { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_tp); } }

            #endregion
            #region LRColCnx_SP_Material

            /// <summary>
            /// Plain string pass-through. The comparison is string equality, so setting identical
            /// text, such as the same material name twice, triggers no notification.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_Material,
             "LABEL_SCR_0000002D",
             typeof(AISCStrings), OrderIndex = 3, Html = "Material")]
            public string LRColCnx_SP_Material
            {
                get { return mConnection.LRColCnx_SP_Material; }
                set { if (mConnection.LRColCnx_SP_Material == value) return; { mConnection.LRColCnx_SP_Material = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_Material)]
            public bool IsVisibleLRColCnx_SP_Material { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_Material); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_bolt

            /// <summary>
            /// String bolt designation stored directly on mConnection. It shares its label key with
            /// the CA_SP bolt article method, but it is bound to its own parameter index.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt,
             "LABEL_SCR_0000007F",
             typeof(AISCStrings), OrderIndex = 4, Html = "Bolt")]
            public string LRColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_bolt; }
                set { if (mConnection.LRColCnx_SP_BP_bolts_bolt == value) return; { mConnection.LRColCnx_SP_BP_bolts_bolt = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_bolt_HT

            /// <summary>
            /// Int view of the HoleTypes field, kept in step with the four keys in
            /// LRColCnx_SP_BP_bolts_bolt_HTList.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_HT,
             "LABEL_SCR_0000016D",
             typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes")]
            public int LRColCnx_SP_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_HT); }
                // The cast happens before the comparison, so the check is done in enum terms. For
                // example, writing 2 when the field already holds (HoleTypes)2 returns without
                // notifying.
                set { if (mConnection.LRColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return; { mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; } NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Four hole-type choices keyed 0 to 3. A new array is built on each read.
            /// </summary>
            [PropertyValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                   {

                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                   };
                }

            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_HT)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_HT); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_bolt_VertSlot

            /// <summary>
            /// Int view of a SlotDirection field. Its Html topic string is the same one used by the
            /// hole-type property above.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_VertSlot,
             "LABEL_SCR_0000016E",
             typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
            public int LRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot); }
                // Cast from int to SlotDirection and compared before the write. Only keys 0 and 1
                // appear in the list below.
                set { if (mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return; { mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; } NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Two slot-direction choices, keyed 0 and 1.
            /// </summary>
            [PropertyValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                   {

                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                   };
                }

            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_bolt_VertSlot); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_nrow

            /// <summary>
            /// Integer row count, passed through unchanged. No range is enforced in this setter, so
            /// any int, including zero or a negative value, reaches mConnection.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_nrow,
             "LABEL_SCR_00000081",
             typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate")]
            public int LRColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_nrow; }
                set { if (mConnection.LRColCnx_SP_BP_bolts_nrow == value) return; { mConnection.LRColCnx_SP_BP_bolts_nrow = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_nrow)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_nrow); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_ncol

            /// <summary>
            /// Integer column count, handled like the row count: pass-through with a change guard
            /// and no range check in this setter.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_ncol,
             "LABEL_SCR_00000080",
             typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate")]
            public int LRColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_ncol; }
                set { if (mConnection.LRColCnx_SP_BP_bolts_ncol == value) return; { mConnection.LRColCnx_SP_BP_bolts_ncol = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_ncol)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_ncol); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_spaH

            /// <summary>
            /// Horizontal bolt spacing as a Quantity. It is paired with the vertical spacing below,
            /// and the two differ only in parameter index, label and OrderIndex.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_spaH,
             "LABEL_SCR_00000082",
             typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_spaH; }
                set { if (mConnection.LRColCnx_SP_BP_bolts_spaH == value) return; { mConnection.LRColCnx_SP_BP_bolts_spaH = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_spaH)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_spaH); } }

            #endregion
            #region LRColCnx_SP_BP_bolts_spaV

            /// <summary>
            /// Vertical bolt spacing as a Quantity, with the same change-guarded pass-through as
            /// the horizontal spacing.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_spaV,
             "LABEL_SCR_00000083",
             typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_spaV; }
                set { if (mConnection.LRColCnx_SP_BP_bolts_spaV == value) return; { mConnection.LRColCnx_SP_BP_bolts_spaV = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_spaV)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_bolts_spaV); } }

            #endregion
            #region LRColCnx_SP_BP_Lev

            /// <summary>
            /// Quantity stored on mConnection under the LRColCnx_SP_BP_Lev parameter. It is edited
            /// next to LRColCnx_SP_BP_Leh, and its visibility comes from its own index.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_Lev,
             "LABEL_SCR_00000084",
             typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate")]
            [QuantitySpecifications("2.0 in")]
            public Quantity LRColCnx_SP_BP_Lev
            {
                get { return mConnection.LRColCnx_SP_BP_Lev; }
                set { if (mConnection.LRColCnx_SP_BP_Lev == value) return; { mConnection.LRColCnx_SP_BP_Lev = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_Lev)]
            public bool IsVisibleLRColCnx_SP_BP_Lev { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_Lev); } }

            #endregion
            #region LRColCnx_SP_BP_Leh

            /// <summary>
            /// Quantity stored under the LRColCnx_SP_BP_Leh parameter, with the same get/set
            /// pattern as the preceding property.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_Leh,
             "LABEL_SCR_00000085",
             typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate")]
            [QuantitySpecifications("2.0 in")]
            public Quantity LRColCnx_SP_BP_Leh
            {
                get { return mConnection.LRColCnx_SP_BP_Leh; }
                set { if (mConnection.LRColCnx_SP_BP_Leh == value) return; { mConnection.LRColCnx_SP_BP_Leh = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_Leh)]
            public bool IsVisibleLRColCnx_SP_BP_Leh { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_BP_Leh); } }

            #endregion
            #region LRColCnx_SP_a

            /// <summary>
            /// Quantity stored under the LRColCnx_SP_a parameter. It is the last of the entries
            /// grouped under the Single_plate Html topic.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_a,
             "LABEL_SCR_0000017C",
             typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate")]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRColCnx_SP_a
            {
                get { return mConnection.LRColCnx_SP_a; }
                set { if (mConnection.LRColCnx_SP_a == value) return; { mConnection.LRColCnx_SP_a = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_a)]
            public bool IsVisibleLRColCnx_SP_a { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_a); } }

            #endregion
            #region LRColCnx_SP_SP_welds_Weld

            /// <summary>
            /// String weld designation for the LRColCnx_SP_SP_welds_Weld parameter. It is grouped
            /// with the int property that follows it under the FilletWeld Html topic.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_SP_welds_Weld,
             "LABEL_SCR_0000017D",
             typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld")]
            public string LRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld; }
                set { if (mConnection.LRColCnx_SP_SP_welds_Weld == value) return; { mConnection.LRColCnx_SP_SP_welds_Weld = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_SP_welds_Weld)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_SP_welds_Weld); } }

            #endregion

            #region LRColCnx_SP_SP_welds_Weld_D

            /// <summary>
            /// Plain int, unlike the enum-backed ints above: no conversion happens on either side,
            /// and the value goes straight to mConnection.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_SP_welds_Weld_D,
             "LABEL_SCR_00000172",
             typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld")]
            public int LRColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld_D; }
                set { if (mConnection.LRColCnx_SP_SP_welds_Weld_D == value) return; { mConnection.LRColCnx_SP_SP_welds_Weld_D = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_SP_welds_Weld_D)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld_D { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_SP_welds_Weld_D); } }

            #endregion
            #region LRColCnx_SP_Eccentricity

            /// <summary>
            /// Quantity stored under LRColCnx_SP_Eccentricity. It shares its label key and Html
            /// topic with LRColCnx_CA_Eccentricity further down, so the two can only be told apart
            /// by parameter index and OrderIndex.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_Eccentricity,
             "LABEL_SCR_00000177",
             typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRColCnx_SP_Eccentricity
            {
                get { return mConnection.LRColCnx_SP_Eccentricity; }
                set { if (mConnection.LRColCnx_SP_Eccentricity == value) return; { mConnection.LRColCnx_SP_Eccentricity = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_Eccentricity)]
            public bool IsVisibleLRColCnx_SP_Eccentricity { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_SP_Eccentricity); } }

            #endregion

            #region LRColCnx_DW_BP_welds_Weld

            /// <summary>
            /// String weld designation for the DW_BP weld parameter, handled with the same
            /// string-equality guard as the other string properties.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_DW_BP_welds_Weld,
             "LABEL_SCR_00000038",
             typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld")]
            public string LRColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld; }
                set { if (mConnection.LRColCnx_DW_BP_welds_Weld == value) return; { mConnection.LRColCnx_DW_BP_welds_Weld = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_DW_BP_welds_Weld)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_DW_BP_welds_Weld); } }

            #endregion
            #region LRColCnx_DW_BP_welds_Weld_D

            /// <summary>
            /// Plain int for the DW_BP weld parameter, passed through without conversion.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_DW_BP_welds_Weld_D,
             "LABEL_SCR_0000017E",
             typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld")]
            public int LRColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld_D; }
                set { if (mConnection.LRColCnx_DW_BP_welds_Weld_D == value) return; { mConnection.LRColCnx_DW_BP_welds_Weld_D = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_DW_BP_welds_Weld_D)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld_D { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_DW_BP_welds_Weld_D); } }

            #endregion
            #region LRColCnx_CA_Angle

            /// <summary>
            /// String angle designation. Its valid entries come from
            /// LRColCnx_CA_AngleArticleContent, which carries the same parameter index.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Angle,
             "LABEL_SCR_000000EA",
             typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG")]
            public string LRColCnx_CA_Angle
            {
                get { return mConnection.LRColCnx_CA_Angle; }
                set { if (mConnection.LRColCnx_CA_Angle == value) return; { mConnection.LRColCnx_CA_Angle = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Angle)]
            public bool IsVisibleLRColCnx_CA_Angle { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Angle); } }

            #endregion
            #region LRColCnx_CA_Material

            /// <summary>
            /// String material for the CA group. Its choices come from
            /// LRColCnx_CA_MaterialArticleContent through the shared index, and it reuses the SP
            /// material label key.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Material,
             "LABEL_SCR_0000002D",
             typeof(AISCStrings), OrderIndex = 20, Html = "Material")]
            public string LRColCnx_CA_Material
            {
                get { return mConnection.LRColCnx_CA_Material; }
                set { if (mConnection.LRColCnx_CA_Material == value) return; { mConnection.LRColCnx_CA_Material = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Material)]
            public bool IsVisibleLRColCnx_CA_Material { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Material); } }

            #endregion
            #region LRColCnx_CA_LongSideOnSupport

            /// <summary>
            /// Bool pass-through. Writing the value it already holds, for example true over true,
            /// returns before any notification.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_LongSideOnSupport,
             "LABEL_SCR_0000017F",
             typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS")]
            public bool LRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRColCnx_CA_LongSideOnSupport; }
                set { if (mConnection.LRColCnx_CA_LongSideOnSupport == value) return; { mConnection.LRColCnx_CA_LongSideOnSupport = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_LongSideOnSupport)]
            public bool IsVisibleLRColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_LongSideOnSupport); } }

            #endregion
            #region LRColCnx_CA_Eccentricity

            /// <summary>
            /// Quantity eccentricity for the CA group, with the same label and Html topic as the SP
            /// eccentricity.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Eccentricity,
             "LABEL_SCR_00000177",
             typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRColCnx_CA_Eccentricity
            {
                get { return mConnection.LRColCnx_CA_Eccentricity; }
                set { if (mConnection.LRColCnx_CA_Eccentricity == value) return; { mConnection.LRColCnx_CA_Eccentricity = value; } NotifyPropertiesChanged(); }
            }

            [PropertyVisible((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Eccentricity)]
            public bool IsVisibleLRColCnx_CA_Eccentricity { get { return mConnection.IsActive((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_Eccentricity); } }

            #endregion
            #region LRColCnx_CA_WeldedToSupport

            /// <summary>
            /// Int view of a ConnectionTypes field. Its list starts at key 1, not 0.
            /// </summary>
            [Property((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_WeldedToSupport,
             "LABEL_SCR_00000180",
             typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded")]
            public int LRColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToSupport); }
                // The int is cast to ConnectionTypes before the comparison and the assignment. A
                // value of 0 would still cast and be stored, because the C# cast performs no range
                // check, but it matches no entry in the list below.
                set { if (mConnection.LRColCnx_CA_WeldedToSupport == (ConnectionTypes)value) return; { mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value; } NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Two choices keyed 1 and 2, which are the numeric ConnectionTypes values written by
            /// the setter.
            /// </summary>
            [PropertyValues((int)GPlateCBB.ConnectionInstanceParameters.LRColCnx_CA_WeldedToSupport)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on each read, and the label for each key comes from the
                    // AISCStrings resources.
                    return new[]
                   {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                   };
                }

            }

            #endregion      

            #endregion
        }
    }
}
