/*
 * Exposes a connection's bolt, hole-type, slot-direction, fillet-weld and length settings as
 * localized, editable properties for a property editor, in two zone view models that forward every
 * get and set to the connection object. Each value property is paired through a shared numeric id
 * with a visibility property that asks the connection whether that id is active. Enum-backed
 * values travel to the editor as ints, with a list of choices under the same id. Setters write and
 * call NotifyPropertiesChanged only when the value differs, and the second zone also builds a weld
 * article collection from the database when it is constructed.
 */
using System;
using System.Drawing;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

// ReSharper disable InconsistentNaming

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Each IsVisible flag asks the connection whether the property with the same id is
            /// active, so the IDs in PropertyVisible and in IsActive must stay the same for every
            /// field.
            /// </summary>
            [PropertyVisible(312)]
            public bool IsVisibleULColCnx_CA_BP_Lev => mConnection.IsActive(312);
            /// <summary>
            /// Bolt designation passed straight through as a string; the grid places it by
            /// OrderIndex 43, and the next properties in this zone continue the sequence up to 48.
            /// </summary>
            [Property(313, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 43, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_CA_BP_bolts_bolt
            {
                get { return (mConnection.ULColCnx_CA_BP_bolts_bolt); }
                set
                {
                    // Returning early on an equal value means re-selecting the current entry
                    // neither writes to the connection nor raises NotifyPropertiesChanged.
                    if (mConnection.ULColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(313)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt => mConnection.IsActive(313);
            [Property(314, "LABEL_RCL_000001A2", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 44, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_HT
            {
                // The connection stores a HoleTypes enum while the editor works with ints, so the
                // getter converts with Convert.ToInt32 and the setter casts back; choosing the
                // ShortSlot entry from the list below passes (int)HoleTypes.ShortSlot, which the
                // cast turns back into ShortSlot.
                get { return (Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_HT)); }
                set
                {
                    // The comparison is made after casting the incoming int to HoleTypes, so the
                    // check and the write both use the enum type.
                    if (mConnection.ULColCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Choices for id 314; each key is the enum's own int value, so a selection round-trips
            /// through the setter's cast, and the shown text comes from localized dropdown strings.
            /// </summary>
            [PropertyValues(314)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B)
            };
            [PropertyVisible(314)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(314);
            [Property(315, "LABEL_RCL_000001A3", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 45, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Same int-to-enum bridge as the hole type, here for SlotDirection.
                get { return (Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot)); }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only Horizontal and Vertical are offered, so the editor can only send one of these
            /// two SlotDirection values to the setter.
            /// </summary>
            [PropertyValues(315)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000012),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000011)
            };
            [PropertyVisible(315)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(315);
            [Property(316, "LABEL_RCL_000001BE", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                get { return (mConnection.ULColCnx_CA_BP_welds_Weld); }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(316)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld => mConnection.IsActive(316);
            [Property(317, "LABEL_RCL_000001A7", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_CA_BP_welds_Weld_D
            {
                // Weld size is an int passed through unchanged; this setter applies no range check
                // before writing it to the connection.
                get { return (mConnection.ULColCnx_CA_BP_welds_Weld_D); }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld_D == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(317)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_D => mConnection.IsActive(317);
            /// <summary>
            /// Length uses the Quantity type, and QuantitySpecifications attaches the string "10.0
            /// in" to this property for the editor.
            /// </summary>
            [Property(318, "LABEL_RCL_000001BF", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULColCnx_CA_SP_L
            {
                get { return (mConnection.ULColCnx_CA_SP_L); }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_L == value) return;
                    mConnection.ULColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(318)]
            public bool IsVisibleULColCnx_CA_SP_L => mConnection.IsActive(318);
        }
        /// <summary>
        /// Groups Zone13's properties under one localized label; unlike Zone12, this class declares
        /// its own connection and database fields below.
        /// </summary>
        [PropertyGroup("LABEL_RCL_000001CA", typeof(GBConnectionDesign.LanguageStrings.GBStrings), 0, 1)]
        private class GPlateBP_VM_Zone13 : RegionZoneViewModel
        {
            private readonly GBConnectionDesign.Connections.IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Factory over the database's weld list that produces the article choices for property
            /// 319.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The factory is built from Database.Welds at this point, so Database must be non-null
            /// when the zone is created.
            /// </summary>
            public GPlateBP_VM_Zone13(GBConnectionDesign.Connections.IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }
            /// <summary>
            /// Reports whether any of this group's properties is active. The IDs listed here must
            /// match the Property IDs declared below (319 and 320); a property added to the group
            /// but not to this list would leave the group hidden when it is the only active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Only ids 319 and 320 are checked, and the loop returns true at the first active
                // one.
                int[] PropertyIds = new int[]
                {
                    319, 320
                };
                foreach (int PropertyId in PropertyIds)
                {
                    if (mConnection.IsActive(PropertyId)) return (true);
                }
                return (false);
            }
            /// <summary>
            /// Supplies article choices for property 319: a null Criteria yields the full
            /// collection, a one-element array passes Criteria[0], and an array of two or more
            /// passes only the first two entries, ignoring the rest.
            /// </summary>
            [PropertyArticleItemsValues(319, "LABEL_RCL_00000045", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return (mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection());
                if (Criteria.Length <= 1) return (mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]));
                return (mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
            }
            /// <summary>
            /// OrderIndex starts again at 0 in this group, whereas Zone12's properties use 43 to
            /// 48.
            /// </summary>
            [Property(319, "LABEL_RCL_000001C0", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 0, Html = "FilletWeld", IsLeading = false)]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                get { return (mConnection.ULBeamCnx_DW_BP_welds_Weld); }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return;
                    // The new weld name is written as given; this setter does not check it against
                    // the article list offered by the method above.
                    mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(319)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(319);
            [Property(320, "LABEL_RCL_000001C3", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public int ULBeamCnx_DW_BP_welds_Weld_D
            {
                // Weld size for this weld, handled the same way as Zone12's Weld_D: an int with an
                // equality check and no range check.
                get { return (mConnection.ULBeamCnx_DW_BP_welds_Weld_D); }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shares id 320 with the property above and with the list in IsAnyDataActive, so a
            /// change to one of these ids has to be made in all three places.
            /// </summary>
            [PropertyVisible(320)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_D => mConnection.IsActive(320);
        }
    }
}
