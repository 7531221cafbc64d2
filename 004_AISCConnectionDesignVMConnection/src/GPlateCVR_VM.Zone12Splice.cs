/*
 * Exposes the splice-plate and claw settings of the connection held in mConnection as editable
 * fields for a property editor, in one zone of a larger partial view model. Each value property
 * reads straight from mConnection; its setter returns early when the new value equals the stored
 * one, and otherwise writes through and calls NotifyPropertiesChanged. Each IsVisible property
 * passes the same UIHook key to mConnection.IsActive, so the model decides whether the editor
 * shows the field. The attributes supply a label resource key, a help topic and an OrderIndex (63
 * to 77 here) that places the field within the zone.
 */
using AISCConnectionDesign;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The equality guard means re-assigning the current value changes nothing and raises
            /// no notification; only a real change reaches mConnection and triggers
            /// NotifyPropertiesChanged. The QuantitySpecifications string gives the quantity spec
            /// for this field, here 1.5 in.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Claw_Lev, "LABEL_SCR_00000176", typeof(LanguageStrings.AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Lev { get { return mConnection.LRBrace_Claw_Lev; } set { if (mConnection.LRBrace_Claw_Lev == value) { return; } mConnection.LRBrace_Claw_Lev = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Computed on every read rather than cached, so a change elsewhere that alters
            /// IsActive for this hook shows up the next time the editor reads it.
            /// </summary>
            [PropertyVisible(UIHook.LRBrace_Claw_Lev)]
            public bool IsVisibleLRBrace_Claw_Lev => mConnection.IsActive(UIHook.LRBrace_Claw_Lev);

            /// <summary>
            /// Uses the same label key (LABEL_SCR_00000177) and help topic as LRBrace_Splice_Ecc
            /// below, so both fields show the same caption and are told apart only by their UIHook
            /// and OrderIndex.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Claw_Ecc, "LABEL_SCR_00000177", typeof(LanguageStrings.AISCStrings), OrderIndex = 64, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Claw_Ecc { get { return mConnection.LRBrace_Claw_Ecc; } set { if (mConnection.LRBrace_Claw_Ecc == value) { return; } mConnection.LRBrace_Claw_Ecc = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Claw_Ecc)]
            public bool IsVisibleLRBrace_Claw_Ecc => mConnection.IsActive(UIHook.LRBrace_Claw_Ecc);

            /// <summary>
            /// The material is kept as a plain string; C# string == compares by value, so assigning
            /// an equal string from another instance is treated as no change.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Material, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 65, Html = "Material", IsLeading = false)]
            public string LRBrace_Splice_Material { get { return mConnection.LRBrace_Splice_Material; } set { if (mConnection.LRBrace_Splice_Material == value) { return; } mConnection.LRBrace_Splice_Material = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Material)]
            public bool IsVisibleLRBrace_Splice_Material => mConnection.IsActive(UIHook.LRBrace_Splice_Material);

            /// <summary>
            /// The bolt is also a string and follows the same compare-then-write pattern as the
            /// material above.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings), OrderIndex = 66, Html = "Bolt", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt { get { return mConnection.LRBrace_Splice_Bolts_bolt; } set { if (mConnection.LRBrace_Splice_Bolts_bolt == value) { return; } mConnection.LRBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_bolt)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_bolt);

            /// <summary>
            /// The editor works in int while the model stores a HoleTypes enum, so the getter casts
            /// out and the setter casts back. For example, picking the third dropdown entry sends
            /// 2, which is stored as (HoleTypes)2. The comparison is done on the int form, so only
            /// a change in the underlying number counts as a change.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(LanguageStrings.AISCStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT { get { return (int)mConnection.LRBrace_Splice_Bolts_bolt_HT; } set { if ((int)mConnection.LRBrace_Splice_Bolts_bolt_HT == value) { return; } mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Supplies the dropdown for the hole-type field: four entries with keys 0 to 3, each
            /// paired with a localized label. A new array is built on every read, and its keys must
            /// match the int values the setter casts to HoleTypes.
            /// </summary>
            [PropertyValues(UIHook.LRBrace_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList => new[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) };

            /// <summary>
            /// Visibility for the hole-type field; the dropdown list above has no visibility flag
            /// of its own and is tied to the field by the shared UIHook.
            /// </summary>
            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_bolt_HT)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_bolt_HT);

            /// <summary>
            /// Same int-to-enum round trip as the hole type, here into SlotDirection, and it shares
            /// the HoleSlotAllCodes help topic with that field.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_VertSlot { get { return (int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot; } set { if ((int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value) { return; } mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Two entries, keys 0 and 1, which the setter casts directly to SlotDirection 0 and 1.
            /// The order of the entries is the order the editor lists them in.
            /// </summary>
            [PropertyValues(UIHook.LRBrace_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList => new[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };

            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_bolt_VertSlot);

            /// <summary>
            /// Column count, passed to the model unchanged. Nothing here checks its range, so any
            /// limits come from mConnection or the editor.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_ncol, "LABEL_SCR_00000178", typeof(LanguageStrings.AISCStrings), OrderIndex = 69, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol { get { return mConnection.LRBrace_Splice_Bolts_ncol; } set { if (mConnection.LRBrace_Splice_Bolts_ncol == value) { return; } mConnection.LRBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_ncol)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_ncol);

            /// <summary>
            /// Row count, handled exactly like the column count and placed right after it by
            /// OrderIndex 70.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_nrow, "LABEL_SCR_00000179", typeof(LanguageStrings.AISCStrings), OrderIndex = 70, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow { get { return mConnection.LRBrace_Splice_Bolts_nrow; } set { if (mConnection.LRBrace_Splice_Bolts_nrow == value) { return; } mConnection.LRBrace_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_nrow)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_nrow);

            /// <summary>
            /// Horizontal bolt spacing as a Quantity with spec 3.0 in; the early-return check uses
            /// Quantity's == operator.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_spaH, "LABEL_SCR_00000083", typeof(LanguageStrings.AISCStrings), OrderIndex = 71, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaH { get { return mConnection.LRBrace_Splice_Bolts_spaH; } set { if (mConnection.LRBrace_Splice_Bolts_spaH == value) { return; } mConnection.LRBrace_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_spaH)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_spaH);

            /// <summary>
            /// Vertical bolt spacing, with the same 3.0 in spec as the horizontal spacing and
            /// listed right after it.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Bolts_spaV, "LABEL_SCR_00000082", typeof(LanguageStrings.AISCStrings), OrderIndex = 72, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaV { get { return mConnection.LRBrace_Splice_Bolts_spaV; } set { if (mConnection.LRBrace_Splice_Bolts_spaV == value) { return; } mConnection.LRBrace_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Bolts_spaV)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV => mConnection.IsActive(UIHook.LRBrace_Splice_Bolts_spaV);

            /// <summary>
            /// Horizontal edge distance with spec 1.25 in, grouped under the BoltsGroup help topic
            /// like the bolt counts and spacings.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Leh, "LABEL_SCR_000000DA", typeof(LanguageStrings.AISCStrings), OrderIndex = 73, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Leh { get { return mConnection.LRBrace_Splice_Leh; } set { if (mConnection.LRBrace_Splice_Leh == value) { return; } mConnection.LRBrace_Splice_Leh = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Leh)]
            public bool IsVisibleLRBrace_Splice_Leh => mConnection.IsActive(UIHook.LRBrace_Splice_Leh);

            /// <summary>
            /// Vertical edge distance, with the same 1.25 in spec as the horizontal one.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Lev, "LABEL_SCR_000000D9", typeof(LanguageStrings.AISCStrings), OrderIndex = 74, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Lev { get { return mConnection.LRBrace_Splice_Lev; } set { if (mConnection.LRBrace_Splice_Lev == value) { return; } mConnection.LRBrace_Splice_Lev = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Lev)]
            public bool IsVisibleLRBrace_Splice_Lev => mConnection.IsActive(UIHook.LRBrace_Splice_Lev);

            /// <summary>
            /// Splice plate thickness with spec 0.375 in; this field and the next one switch to the
            /// GussetSplices help topic.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_t, "LABEL_SCR_0000007B", typeof(LanguageStrings.AISCStrings), OrderIndex = 75, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBrace_Splice_t { get { return mConnection.LRBrace_Splice_t; } set { if (mConnection.LRBrace_Splice_t == value) { return; } mConnection.LRBrace_Splice_t = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_t)]
            public bool IsVisibleLRBrace_Splice_t => mConnection.IsActive(UIHook.LRBrace_Splice_t);

            /// <summary>
            /// A boolean flag stored directly on the model; setting it to the value it already
            /// holds is a no-op like the other setters.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Double, "LABEL_SCR_000000CF", typeof(LanguageStrings.AISCStrings), OrderIndex = 76, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_Splice_Double { get { return mConnection.LRBrace_Splice_Double; } set { if (mConnection.LRBrace_Splice_Double == value) { return; } mConnection.LRBrace_Splice_Double = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(UIHook.LRBrace_Splice_Double)]
            public bool IsVisibleLRBrace_Splice_Double => mConnection.IsActive(UIHook.LRBrace_Splice_Double);

            /// <summary>
            /// The last field in the zone (OrderIndex 77), with spec 0.0 in, matching the claw
            /// eccentricity field above.
            /// </summary>
            [PropertyAttribute(UIHook.LRBrace_Splice_Ecc, "LABEL_SCR_00000177", typeof(LanguageStrings.AISCStrings), OrderIndex = 77, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Splice_Ecc { get { return mConnection.LRBrace_Splice_Ecc; } set { if (mConnection.LRBrace_Splice_Ecc == value) { return; } mConnection.LRBrace_Splice_Ecc = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Like every visibility flag here, it is read-only and depends entirely on
            /// mConnection.IsActive for this hook.
            /// </summary>
            [PropertyVisible(UIHook.LRBrace_Splice_Ecc)]
            public bool IsVisibleLRBrace_Splice_Ecc => mConnection.IsActive(UIHook.LRBrace_Splice_Ecc);
        }
    }
}
