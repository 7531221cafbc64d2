/*
 * View models for two zones of a connection map each property-editor row onto a value held by the
 * connection object mConnection. Each property, its choice list or article content, and its
 * visibility flag are tied together by one region id from eGPlateCBBCnxRegions. Visibility is read
 * from mConnection.IsActive on each access. Each setter compares against the stored value and
 * returns early when it is unchanged; otherwise it writes through and then calls
 * NotifyPropertiesChanged. Zone23 builds a steel-only material factory in its constructor and
 * reports through IsAnyDataActive whether any of its four regions is active, while Zone24 holds
 * typed article factories for bolts, materials, welds and sections.
 */
using System;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using General.Core;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Each editable value in this zone follows one pattern: a Property attribute keyed by
            /// a region id, a get/set wrapper over the same-named member of mConnection, and a
            /// PropertyVisible flag keyed by the same id. The OrderIndex values in this zone run
            /// from 38 to 48, one per property in declaration order.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 38)]
            public int LLBeamCnx_CA_BP_bolts_bolt_HT
            {
                // The hole-type enum is exposed to the editor as its integer value, so the editor
                // and the entries of LLBeamCnx_CA_BP_bolts_bolt_HTList use the same int keys.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The int from the editor is cast back to HoleTypes both for the comparison
                    // and for the store. C# accepts any int in that cast, so whatever the editor
                    // passes is stored, while the list below supplies the choices that are
                    // offered.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    // Notification comes after the write, so anything that re-reads the connection
                    // in response sees the new value. An unchanged value has already returned
                    // above and raises nothing.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues binds this list to the same region id as the property. Each entry
            /// pairs an enum's int key with a localized display string.
            /// </summary>
            [PropertyValues((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList
            {
                // A new array is built on every read, and the display strings are read each time
                // rather than cached. The four entries appear in the order Standard, Oversize,
                // ShortSlot, LongSlot.
                get { return new DisplayedKeyValuePair<int>[]{ new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
										new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
										new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
										new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)}; }
            }
            /// <summary>
            /// Visibility is not stored in the view model. It comes from the connection's IsActive
            /// for this region id, so each read reflects the connection's current state.
            /// </summary>
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_HT)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_HT); } }

            /// <summary>
            /// Uses the same int-to-enum pattern as the hole type, here over SlotDirection, with a
            /// two-entry list of Horizontal then Vertical.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 39)]
            public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get { return new DisplayedKeyValuePair<int>[]{ new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
										new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical,AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)}; }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_bolt_VertSlot); } }

            /// <summary>
            /// Row and column counts are plain ints passed straight through. Nothing at this layer
            /// checks a range, so a zero or negative count reaches the connection unchanged.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_nrow, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 40)]
            public int LLBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    // int.Equals compares by value, so entering the current count again is a no-op
                    // and raises no notification.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_nrow.Equals(value)) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_nrow = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_nrow)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_nrow); } }

            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_ncol, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 41)]
            public int LLBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_ncol.Equals(value)) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_ncol = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_ncol)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_ncol); } }

            /// <summary>
            /// Quantity properties carry a QuantitySpecifications string, here "3.0 in", next to
            /// the Property attribute. The value itself is read from and written to the connection
            /// unchanged.
            /// </summary>
            [QuantitySpecifications("3.0 in")]
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_spaH, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 42)]
            public Quantity LLBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    // The early return relies on Quantity's == operator, so whether an equal value
                    // is skipped depends on the equality that type defines.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaH = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_spaH)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_spaH); } }

            [QuantitySpecifications("3.0 in")]
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_spaV, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 43)]
            public Quantity LLBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaV = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_spaV)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_bolts_spaV); } }

            /// <summary>
            /// LLBeamCnx_CA_BP_Leh and LLBeamCnx_CA_BP_Lev share the "1.25 in" specification and
            /// take OrderIndex 44 and 45, directly after the two spacing values at 42 and 43.
            /// </summary>
            [QuantitySpecifications("1.25 in")]
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_Leh, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 44)]
            public Quantity LLBeamCnx_CA_BP_Leh
            {
                get { return mConnection.LLBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Leh == value) return;
                    mConnection.LLBeamCnx_CA_BP_Leh = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_Leh)]
            public bool IsVisibleLLBeamCnx_CA_BP_Leh { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_Leh); } }

            [QuantitySpecifications("1.25 in")]
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_Lev, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 45)]
            public Quantity LLBeamCnx_CA_BP_Lev
            {
                get { return mConnection.LLBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Lev == value) return;
                    mConnection.LLBeamCnx_CA_BP_Lev = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_Lev)]
            public bool IsVisibleLLBeamCnx_CA_BP_Lev { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_Lev); } }

            /// <summary>
            /// The weld is held as a string. C# string == compares content, so assigning the same
            /// text, or null when the current value is null, returns early without notifying.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_welds_Weld, "LABEL_SCR_00000185", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 46)]
            public string LLBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_welds_Weld)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_welds_Weld); } }

            /// <summary>
            /// LLBeamCnx_CA_BP_welds_Weld_D is an int kept separately from the Weld string above,
            /// and it uses the same value-equality skip as the bolt counts.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_welds_Weld_D, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 47)]
            public int LLBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.LLBeamCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld_D.Equals(value)) return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld_D = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_welds_Weld_D)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_D { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_BP_welds_Weld_D); } }

            /// <summary>
            /// LLBeamCnx_CA_SP_L takes OrderIndex 48, which closes the 38 to 48 run of this zone.
            /// </summary>
            [QuantitySpecifications("10.0 in")]
            [Property((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_SP_L, "LABEL_SCR_00000186", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "LengthCnx", IsLeading = false, OrderIndex = 48)]
            public Quantity LLBeamCnx_CA_SP_L
            {
                get { return mConnection.LLBeamCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_L == value) return;
                    mConnection.LLBeamCnx_CA_SP_L = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_SP_L)]
            public bool IsVisibleLLBeamCnx_CA_SP_L { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LLBeamCnx_CA_SP_L); } }
        }

        /// <summary>
        /// The group's last two arguments, 0 and 3, match the OrderIndex values 0 through 3 given
        /// to the four properties of this zone.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 3)]
        private class GPlateCBB_VM_Zone23 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Both fields are readonly and are set once in the constructor. Every property in the
            /// zone reads and writes through mConnection.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// mDatabase must be assigned before the factory line, because that line reads
            /// mDatabase.Materials immediately. Swapping the two steps would dereference a null
            /// field and throw NullReferenceException.
            /// </summary>
            public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                
                // The predicate looks each item up in mDatabase.Materials and keeps only those
                // whose MaterialType is Steel, so the offered gusset materials exclude every other
                // type. The lambda reads the mDatabase field whenever the factory invokes it, not
                // only at construction.
                mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Returns true on the first active region among the four ids and false when none of
            /// them is active. The array holds the same four region ids that this zone's properties
            /// use.
            /// </summary>
            public override bool IsAnyDataActive()
            {
				int[] propIDs = new int[]{
				(int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_Material,
				(int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_t,
				(int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_VerLength,
				(int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_HorLength,
				};
				// The order of the ids does not affect the result, only how early the loop can
				// stop.
				foreach (var iProp in propIDs) if (mConnection.IsActive(iProp)) return true;
				return false;
            }

            /// <summary>
            /// OrderIndex 0 puts the thickness first within the 0 to 3 range of the zone's group.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_t, "LABEL_SCR_00000163", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Gusset", IsLeading = false, OrderIndex = 0)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_GussetPlate_t
            {
                get { return mConnection.LRBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_t == value) return;
                    mConnection.LRBrace_GussetPlate_t = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_t)]
            public bool IsVisibleLRBrace_GussetPlate_t { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_t); } }

            /// <summary>
            /// Built once in the constructor with the steel-only predicate, then reused by every
            /// call to LRBrace_GussetPlate_MaterialArticleContent.
            /// </summary>
            private readonly ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
            /// <summary>
            /// PropertyArticleItemsValues binds this method to the material region id, which is the
            /// same id used by the LRBrace_GussetPlate_Material property below.
            /// </summary>
            [PropertyArticleItemsValues((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_Material, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria return the unfiltered collection. Two or more entries use only the
                // first two, so ["A","B","C"] calls CreateCollection("A","B"). Exactly one entry
                // calls CreateCollection(Criteria[0]). An empty array also reaches the last
                // branch, where Criteria[0] throws IndexOutOfRangeException.
                if (Criteria == null) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length>1) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0],Criteria[1]);
                else return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// The material is stored as a string, so the setter accepts any text. The steel filter
            /// only limits what the article list offers.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_Material, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 1)]
            public string LRBrace_GussetPlate_Material
            {
                get { return mConnection.LRBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Material == value) return;
                    mConnection.LRBrace_GussetPlate_Material = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_Material)]
            public bool IsVisibleLRBrace_GussetPlate_Material { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_Material); } }

            /// <summary>
            /// VerLength and HorLength carry the "32 in" and "37 in" specifications and take
            /// OrderIndex 2 and 3. Both use the same early-return-then-notify setter.
            /// </summary>
            [Property((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_VerLength, "LABEL_SCR_00000164", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Gusset", IsLeading = false, OrderIndex = 2)]
            [QuantitySpecifications("32 in")]
            public Quantity LRBrace_GussetPlate_VerLength
            {
                get { return mConnection.LRBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_VerLength == value) return;
                    mConnection.LRBrace_GussetPlate_VerLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_VerLength)]
            public bool IsVisibleLRBrace_GussetPlate_VerLength { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_VerLength); } }

            [Property((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_HorLength, "LABEL_SCR_000001AB", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Gusset", IsLeading = false, OrderIndex = 3)]
            [QuantitySpecifications("37 in")]
            public Quantity LRBrace_GussetPlate_HorLength
            {
                get { return mConnection.LRBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_HorLength == value) return;
                    mConnection.LRBrace_GussetPlate_HorLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_HorLength)]
            public bool IsVisibleLRBrace_GussetPlate_HorLength { get { return mConnection.IsActive((int)eGPlateCBBCnxRegions.LRBrace_GussetPlate_HorLength); } }

        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 47)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 48, 59)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 60, 72)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 73, 77)]
        private partial class GPlateCBB_VM_Zone24 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Zone24 keeps the same kind of connection and database pair as Zone23.
            /// </summary>
            private readonly IGPlateCBB mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// There is one factory field per article-backed property, each typed by article kind
            /// and its filter. Of the fifteen fields, three are Bolt, six are Material, four are
            /// Weld and two are Section. Unlike Zone23's factory these fields are not readonly, so
            /// C# allows them to be assigned after construction.
            /// </summary>
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_Weld;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_ReinforcementWeld;
        }
    }
}
