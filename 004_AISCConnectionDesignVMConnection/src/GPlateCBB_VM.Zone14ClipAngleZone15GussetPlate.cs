/*
 * Exposes the remaining bolt, weld and length settings of the Zone14 view model and the gusset
 * plate settings of Zone15 to a property editor, each as a property that reads and writes straight
 * through to mConnection. Every property is linked by a shared numeric id to a visibility property
 * that asks mConnection.IsActive(id). Properties with a fixed set of choices are also linked to a
 * list of key/label pairs, and the material property is linked to a method that builds article
 * items. Setters return early when the value is unchanged; otherwise they write to mConnection and
 * only then call NotifyPropertiesChanged. Zone15 keeps its own connection and database references
 * and builds a steel-only material catalogue once, in its constructor.
 */
using System;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using CdfCore = ConnectionDesignFramework;
using CdfVM = ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : CdfVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone14 : CdfVM.RegionZoneViewModel
        {
            /// <summary>
            /// The id 423 ties this property to IsVisibleURBeamCnx_CA_SP_bolts_spaH below. Each
            /// property in this zone has its own id, from 423 to 441, and its own OrderIndex, from
            /// 30 to 48, so a new entry needs both.
            /// </summary>
            [Property(423, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    // If the value equals the stored one, nothing is written and no notification
                    // is raised. Otherwise the connection is updated before
                    // NotifyPropertiesChanged is called, so anything reacting to the notification
                    // reads the new value.
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) return;

                    mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not cached here. Each read asks mConnection.IsActive with the same id
            /// as the Property attribute above, so it always reflects what the connection reports
            /// at that moment.
            /// </summary>
            [PropertyVisible(423)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(423); }
            }


            /// <summary>
            /// Same pass-through pattern as the horizontal spacing above, under id 424 and
            /// OrderIndex 31.
            /// </summary>
            [Property(424, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) return;

                    mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(424)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(424); }
            }


            /// <summary>
            /// Id 425. The label key LABEL_SCR_00000182 is used again later by the BP counterpart,
            /// which has id 437.
            /// </summary>
            [Property(425, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_Leh
            {
                get { return mConnection.URBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Leh == value) return;

                    mConnection.URBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(425)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(425); }
            }


            /// <summary>
            /// Id 426. Its label key LABEL_SCR_00000183 is shared with the BP counterpart, which
            /// has id 438.
            /// </summary>
            [Property(426, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_Lev
            {
                get { return mConnection.URBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Lev == value) return;

                    mConnection.URBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(426)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(426); }
            }


            /// <summary>
            /// A string-valued property, so the == check compares text content. Assigning the same
            /// text again, or null when null is already stored, returns early without notifying.
            /// </summary>
            [Property(427, "LABEL_SCR_000001AA", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld",
                IsLeading = false)]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) return;

                    mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(427)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(427); }
            }


            /// <summary>
            /// A plain int with no QuantitySpecifications attribute and no list of choices. The
            /// setter forwards any int to mConnection without applying bounds.
            /// </summary>
            [Property(428, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld",
                IsLeading = false)]
            public int URBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld_D == value) return;

                    mConnection.URBeamCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(428)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(428); }
            }


            /// <summary>
            /// The connection stores this setting as a SteelFrameConnectionElements.ConnectionTypes
            /// enum, but the editor works with int keys. The getter converts the enum to its
            /// numeric value and the setter casts the int back, so list keys round-trip unchanged.
            /// Example: picking the entry with key 2 stores (ConnectionTypes)2, and the getter then
            /// returns 2, which matches that entry.
            /// </summary>
            [Property(429, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded",
                IsLeading = false)]
            public int URBeamCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam); }
                set
                {
                    // The comparison is made on the enum's numeric value, so reselecting the
                    // current entry does nothing.
                    if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value)
                        return;

                    mConnection.URBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on every read. Its keys, 1 and 2, are the values offered for id
            /// 429, and the display text is read from AISCStrings each time.
            /// </summary>
            [PropertyValues(429)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList
            {
                get { return new DisplayedKeyValuePair<int>[]
                              {
                                  new DisplayedKeyValuePair<int>(
                                      1, AISCStrings.DROPDOWN_JOA_0000000E),
                                  new DisplayedKeyValuePair<int>(
                                      2, AISCStrings.DROPDOWN_JOA_0000000F)
                              };
                }
            }
            /// <summary>
            /// Shares id 429 with the property and with its list, so hiding the property also
            /// applies to its choices.
            /// </summary>
            [PropertyVisible(429)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(429); }
            }


            /// <summary>
            /// From here to id 440 the properties form the BP set, mirroring the SP set above:
            /// bolt, hole type, slot direction, row and column counts, spacings, Leh, Lev and weld.
            /// </summary>
            [Property(430, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 37, Html = "Bolt",
                IsLeading = false)]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) return;

                    mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(430)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(430); }
            }


            /// <summary>
            /// Stored as a SteelFrameConnectionElements.HoleTypes enum and exposed as its int
            /// value, in the same way as URBeamCnx_CA_WeldedToBeam.
            /// </summary>
            [Property(431, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The setter casts whatever int it receives back to HoleTypes. The keys
                    // offered by the list below are 0 to 3.
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value)
                        return;

                    mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(431)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList
            {
                // Four entries with consecutive keys 0, 1, 2 and 3. Each key must equal the
                // numeric value of the HoleTypes member it stands for, because the getter and
                // setter convert by value.
                get { return new DisplayedKeyValuePair<int>[]
                              {
                                  new DisplayedKeyValuePair<int>(
                                      0, AISCStrings.DROPDOWN_JOA_0000009C),
                                  new DisplayedKeyValuePair<int>(
                                      1, AISCStrings.DROPDOWN_JOA_0000009D),
                                  new DisplayedKeyValuePair<int>(
                                      2, AISCStrings.DROPDOWN_JOA_0000009E),
                                  new DisplayedKeyValuePair<int>(
                                      3, AISCStrings.DROPDOWN_JOA_0000009F)
                              };
                }
            }
            [PropertyVisible(431)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(431); }
            }


            /// <summary>
            /// Stored as a SteelFrameConnectionElements.SlotDirection enum and exposed as an int,
            /// using the same convert-and-cast round trip as the hole type.
            /// </summary>
            [Property(432, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;

                    mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(432)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                // Two entries, keys 0 and 1. These are matched against the numeric SlotDirection
                // value the getter returns.
                get { return new DisplayedKeyValuePair<int>[]
                              {
                                  new DisplayedKeyValuePair<int>(
                                      0, AISCStrings.DROPDOWN_JOA_00000082),
                                  new DisplayedKeyValuePair<int>(
                                      1, AISCStrings.DROPDOWN_JOA_00000083)
                              };
                }
            }
            [PropertyVisible(432)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(432); }
            }


            /// <summary>
            /// The row count is a plain int. As with the other int settings, the setter applies no
            /// range check, so zero or a negative number reaches mConnection as given.
            /// </summary>
            [Property(433, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup",
                IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value) return;

                    mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(433)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(433); }
            }


            /// <summary>
            /// The column count, id 434, follows the same unbounded int pattern as the row count.
            /// </summary>
            [Property(434, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup",
                IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value) return;

                    mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(434)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(434); }
            }


            /// <summary>
            /// Reuses the label key of the SP horizontal spacing. The two entries are told apart
            /// only by their ids (423 and 435) and OrderIndex values (30 and 42).
            /// </summary>
            [Property(435, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value) return;

                    mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(435)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(435); }
            }


            /// <summary>
            /// Reuses the label key of the SP vertical spacing, under id 436.
            /// </summary>
            [Property(436, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value) return;

                    mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(436)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(436); }
            }


            /// <summary>
            /// Same label key as URBeamCnx_CA_SP_Leh, but this is a separate value on mConnection
            /// under id 437.
            /// </summary>
            [Property(437, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Leh
            {
                get { return mConnection.URBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Leh == value) return;

                    mConnection.URBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(437)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(437); }
            }


            /// <summary>
            /// Same label key as URBeamCnx_CA_SP_Lev, under id 438.
            /// </summary>
            [Property(438, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Lev
            {
                get { return mConnection.URBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Lev == value) return;

                    mConnection.URBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(438)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(438); }
            }


            /// <summary>
            /// A string weld setting for the BP set. Its label key differs from the SP weld's,
            /// while the weld size below shares one.
            /// </summary>
            [Property(439, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld",
                IsLeading = false)]
            public string URBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld == value) return;

                    mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(439)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(439); }
            }


            /// <summary>
            /// Shares label key LABEL_SCR_00000172 with URBeamCnx_CA_SP_welds_Weld_D. This one is
            /// id 440.
            /// </summary>
            [Property(440, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld",
                IsLeading = false)]
            public int URBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld_D == value) return;

                    mConnection.URBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(440)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(440); }
            }


            /// <summary>
            /// Although named for the SP set, this property carries OrderIndex 48, the last in this
            /// zone, after every BP entry.
            /// </summary>
            [Property(441, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx",
                IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_L
            {
                get { return mConnection.URBeamCnx_CA_SP_L; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_L == value) return;

                    mConnection.URBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(441)]
            public bool IsVisibleURBeamCnx_CA_SP_L
            {
                get { return mConnection.IsActive(441); }
            }
        }

        /// <summary>
        /// Zone15 holds the gusset plate thickness, material and two lengths under ids 442 to 445,
        /// with OrderIndex 0 to 3.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 3)]
        private class GPlateCBB_VM_Zone15 : CdfVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection every property here reads from and writes to. It is set once in the
            /// constructor.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Kept so the material filter can look up each candidate in mDatabase.Materials when
            /// the collection is built.
            /// </summary>
            private readonly CdfCore.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused by every call to
            /// ULBrace_GussetPlate_MaterialArticleContent.
            /// </summary>
            private CdfVM.Database.ArticleCollectionFactory<
                CdfCore.Database.Material, CdfCore.Database.MaterialFilter>
                    mArticleFactoryULBrace_GussetPlate_Material;

            public GPlateCBB_VM_Zone15(
                AISCConnectionDesign.Connections.IGPlateCBB Connection,
                CdfCore.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter lambda indexes mDatabase.Materials with each Item it is given and
                // keeps only entries whose MaterialType is Steel. Because it looks up the database
                // on each call, the result reflects the database contents when a collection is
                // created.
                mArticleFactoryULBrace_GussetPlate_Material =
                    new CdfVM.Database.ArticleCollectionFactory<
                        CdfCore.Database.Material, CdfCore.Database.MaterialFilter>(
                        mDatabase.Materials, (Item) =>
                        mDatabase.Materials[Item].MaterialType == CdfCore.Database.MaterialTypes.Steel);
            }

            /// <summary>
            /// Returns true as soon as any one of the zone's four ids is active, and false only
            /// when none is. The result does not depend on the order of the checks.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                
                // These four ids match the Property attributes below. A property added to this
                // zone must have its id added here, or it will not count toward this result.
                int[] bs = new int[4] { 442 , 443 , 444 , 445 };

                foreach (int b in bs)
                {
                    if (mConnection.IsActive(b))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Id 443 links this method to the ULBrace_GussetPlate_Material property, so it
            /// supplies that property's selectable material items.
            /// </summary>
            [PropertyArticleItemsValues(443, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // A null or empty array means no criteria, so the factory builds its unrestricted
                // (still steel-only) collection.
                if (Criteria == null || Criteria.Length == 0)
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();

                // After the check above, this branch is reached only when there is exactly one
                // criterion, and it passes Criteria[0] alone.
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]);

                // With two or more criteria only the first two are passed. For example, a
                // three-element array uses Criteria[0] and Criteria[1] and ignores Criteria[2].
                return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gusset plate thickness under id 442, the first entry of this zone.
            /// </summary>
            [Property(442, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "Gusset",
                IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_t
            {
                get { return mConnection.ULBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value) return;

                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(442)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(442); }
            }

            /// <summary>
            /// The setter stores any string it receives. The steel-only filter applies only to the
            /// items produced by ULBrace_GussetPlate_MaterialArticleContent, not to this value.
            /// </summary>
            [Property(443, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material",
                IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get { return mConnection.ULBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value) return;

                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(443)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(443); }
            }

            /// <summary>
            /// Vertical length under id 444. It is a Quantity, compared and stored like the other
            /// length properties.
            /// </summary>
            [Property(444, "LABEL_SCR_00000164", typeof(AISCStrings), OrderIndex = 2, Html = "Gusset",
                IsLeading = false)]
            [QuantitySpecifications("32 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength
            {
                get { return mConnection.ULBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value) return;

                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(444)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(444); }
            }

            /// <summary>
            /// Horizontal length under id 445, the last of the four ids checked by IsAnyDataActive.
            /// </summary>
            [Property(445, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 3, Html = "Gusset",
                IsLeading = false)]
            [QuantitySpecifications("37 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength
            {
                get { return mConnection.ULBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value) return;

                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(445)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(445); }
            }
        }
    }


}
