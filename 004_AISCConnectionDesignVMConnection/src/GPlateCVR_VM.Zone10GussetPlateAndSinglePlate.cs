/*
 * Exposes a block of gusset-plate connection inputs to an attribute-driven property editor by
 * forwarding each property to the same-named member of the mConnection object. Each input is tied
 * to an integer id: a Property attribute with that id, a PropertyVisible getter that asks
 * mConnection.IsActive with the same id, a PropertyValues list for the integer-coded choices, and,
 * for some string inputs, a PropertyArticleItemsValues method that returns the selectable entries
 * from a per-input article factory. Every setter writes through to mConnection and then calls
 * NotifyPropertiesChanged, and does neither when the new value equals the stored one. The editor
 * state lives only in mConnection; the nested zone class holds no copy of any value.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{

    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_SCR_000001BA", typeof(AISCStrings), 2, 3)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 4, 18)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 19, 20)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 21, 24)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 25, 37)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 38, 50)]
        private partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel
        { 
            #region ArticleContent LRBeamCnx_SP_SP_welds_WeldArticleContent
            /// <summary>
            /// Supplies the selectable entries for input 307, the same id as the
            /// LRBeamCnx_SP_SP_welds_Weld property below, so the two are paired by that number.
            /// Criteria selects which CreateCollection overload runs: null gives the unfiltered
            /// call, one element passes Criteria[0], and two or more pass Criteria[0] and
            /// Criteria[1]. Any elements past the second are ignored.
            /// </summary>
            [PropertyArticleItemsValues(307, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null array is the only case that reaches the parameterless overload; it is
                // checked first so that the Length reads below never see null.
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
                // This branch also takes an empty array, and Criteria[0] is read without a guard,
                // so a non-null Criteria needs at least one element.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                // Only the first two criteria reach the factory, so for example {"a", "b", "c"}
                // becomes CreateCollection("a", "b").
                return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_DW_BP_welds_WeldArticleContent
            /// <summary>
            /// Works like the method for id 307, but its factory is
            /// mArticleFactoryLRBeamCnx_DW_BP_welds_Weld and its id is 310, which pairs it with the
            /// LRBeamCnx_DW_BP_welds_Weld property below. It uses the same rules for null, one and
            /// two or more criteria, and the same first-element rule.
            /// </summary>
            [PropertyArticleItemsValues(310, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_CA_AngleArticleContent
            /// <summary>
            /// Serves id 312, the same id as the LRBeamCnx_CA_Angle property, from its own factory.
            /// It uses the null, one and two criteria dispatch shared by every article method here.
            /// </summary>
            [PropertyArticleItemsValues(312, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_CA_MaterialArticleContent
            /// <summary>
            /// Serves id 313. That id is not used by any property declared in this class, so
            /// whatever it pairs with is matched by id elsewhere. Its Criteria handling is the same
            /// as in the methods above.
            /// </summary>
            [PropertyArticleItemsValues(313, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_CA_SP_bolts_boltArticleContent
            /// <summary>
            /// Serves id 317 from the CA_SP bolt factory. The dispatch on Criteria is the same:
            /// null means no criteria, at most one element means the first, and more means the
            /// first two.
            /// </summary>
            [PropertyArticleItemsValues(317, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_CA_SP_welds_WeldArticleContent
            /// <summary>
            /// Serves id 327 from the CA_SP weld factory. It has the same resource label as the
            /// other weld article methods, and its own factory.
            /// </summary>
            [PropertyArticleItemsValues(327, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_CA_BP_bolts_boltArticleContent
            /// <summary>
            /// Serves id 330 from the CA_BP bolt factory, with the same three-way Criteria
            /// dispatch.
            /// </summary>
            [PropertyArticleItemsValues(330, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ArticleContent LRBeamCnx_CA_BP_welds_WeldArticleContent
            /// <summary>
            /// Serves id 339 from the CA_BP weld factory. It is the last article method in the
            /// zone, and its Criteria rules match the others.
            /// </summary>
            [PropertyArticleItemsValues(339, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LRBrace_GussetPlate_t
            /// <summary>
            /// Input 291 sits at OrderIndex 0, which falls in the first PropertyGroup range (0 to
            /// 1) on the class. The OrderIndex values decide which group header each input appears
            /// under.
            /// </summary>
            [Property(291, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "GussetCVR", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_t
            {
                // The getter reads straight from mConnection with no cache, so a change made to
                // mConnection by other code is seen on the next read.
                get { return this.mConnection.LRBrace_GussetPlate_t; }
                set
                {
                    // The equality short-circuit leaves mConnection unchanged and sends no
                    // notification when the editor writes back the value it already shows.
                    if (this.mConnection.LRBrace_GussetPlate_t == value)
                        return;
                    this.mConnection.LRBrace_GussetPlate_t = value;
                    // The notification follows the store, so anything that reacts to it reads the
                    // new value from mConnection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is matched to input 291 only through the shared id. If the number in
            /// PropertyVisible, IsActive and Property differs, the wrong input is shown or hidden.
            /// </summary>
            [PropertyVisible(291)]
            public bool IsVisibleLRBrace_GussetPlate_t
            {
                get
                {
                    // The editor gets no value of its own here; the result is whatever
                    // mConnection.IsActive reports for this id at the time it is read.
                    return this.mConnection.IsActive(291);
                }
            }
            #endregion

            #region LRBrace_GussetPlate_Material
            /// <summary>
            /// A free-text material string at OrderIndex 1, still inside the first group. Equal
            /// strings compare by value, so setting the same text again does not notify.
            /// </summary>
            [Property(292, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string LRBrace_GussetPlate_Material
            {
                get { return this.mConnection.LRBrace_GussetPlate_Material; }
                set
                {
                    if (this.mConnection.LRBrace_GussetPlate_Material == value)
                        return;
                    this.mConnection.LRBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(292)]
            public bool IsVisibleLRBrace_GussetPlate_Material
            {
                get
                {
                    return this.mConnection.IsActive(292);
                }
            }
            #endregion

            #region LRBeamCnx_ClipType
            /// <summary>
            /// An enum-typed connection value is shown to the editor as an int, so the dropdown
            /// keys below and the enum's underlying values must agree.
            /// </summary>
            [Property(293, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
            public int LRBeamCnx_ClipType
            {
                // Convert.ToInt32 on an enum yields its underlying integer, which is the number
                // the editor matches against the dropdown keys.
                get { return System.Convert.ToInt32(this.mConnection.LRBeamCnx_ClipType); }
                set
                {
                    // The comparison is done on the integer form so that it matches the int the
                    // editor passes in.
                    if ((int)this.mConnection.LRBeamCnx_ClipType == value)
                        return;
                    // The cast accepts any int, including values outside the keys 1 to 3 listed
                    // below. Only the dropdown keeps the editor to those three choices.
                    this.mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gives the choices for input 293. The keys start at 1, unlike the hole type and slot
            /// lists, which start at 0.
            /// </summary>
            [PropertyValues(293)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read, and the labels are looked up from
                    // AISCStrings each time the list is fetched.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int> (1,AISCStrings.DROPDOWN_JOA_00000002),
                                new DisplayedKeyValuePair<int> (2,AISCStrings.DROPDOWN_JOA_00000003),
                                new DisplayedKeyValuePair<int> (3,AISCStrings.DROPDOWN_JOA_00000004),
                    };
                }
            }
            /// <summary>
            /// Controls whether the clip-type dropdown shows, using the same id 293.
            /// </summary>
            [PropertyVisible(293)]
            public bool IsVisibleLRBeamCnx_ClipType
            {
                get
                {
                    return this.mConnection.IsActive(293);
                }
            }
            #endregion

            #region LRBrace_GussetPlate_sB
            /// <summary>
            /// Input 294 at OrderIndex 3 closes the second group range (2 to 3). It is a Quantity
            /// and follows the same write-through and notify pattern.
            /// </summary>
            [Property(294, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 3, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sB
            {
                get { return this.mConnection.LRBrace_GussetPlate_sB; }
                set
                {
                    if (this.mConnection.LRBrace_GussetPlate_sB == value)
                        return;
                    this.mConnection.LRBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(294)]
            public bool IsVisibleLRBrace_GussetPlate_sB
            {
                get
                {
                    return this.mConnection.IsActive(294);
                }
            }
            #endregion

            #region LRBeamCnx_SP_tp
            /// <summary>
            /// Input 295 at OrderIndex 4 opens the third group, which spans OrderIndex 4 to 18 and
            /// runs through the eccentricity input at 309.
            /// </summary>
            [Property(295, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 4, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_tp
            {
                get { return this.mConnection.LRBeamCnx_SP_tp; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_tp == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(295)]
            public bool IsVisibleLRBeamCnx_SP_tp
            {
                get
                {
                    return this.mConnection.IsActive(295);
                }
            }
            #endregion

            #region LRBeamCnx_SP_Material
            /// <summary>
            /// Input 296 is a material string for the plate and lies in the same group. It has no
            /// article method in this class.
            /// </summary>
            [Property(296, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 5, Html = "Material", IsLeading = false)]
            public string LRBeamCnx_SP_Material
            {
                get { return this.mConnection.LRBeamCnx_SP_Material; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_Material == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(296)]
            public bool IsVisibleLRBeamCnx_SP_Material
            {
                get
                {
                    return this.mConnection.IsActive(296);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_bolt
            /// <summary>
            /// Input 297 is stored as a plain string. No PropertyArticleItemsValues method with id
            /// 297 appears in this class.
            /// </summary>
            [Property(297, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_bolts_bolt == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(297)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(297);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_bolt_HT
            /// <summary>
            /// Hole type is another enum shown as an int. It uses keys 0 to 3 and the same
            /// convert-compare-cast pattern as the clip type.
            /// </summary>
            [Property(298, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                // The enum is turned into its integer with Convert.ToInt32, so the editor sees 0,
                // 1, 2 or 3 when the stored value matches a listed key.
                get { return System.Convert.ToInt32(this.mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)this.mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    // The cast to HoleTypes does not check that the value lies in 0 to 3; that
                    // limit comes only from the list below.
                    this.mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gives the four labelled choices for input 298, keyed 0 to 3. A new array is built on
            /// each read.
            /// </summary>
            [PropertyValues(298)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int> (0,AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int> (1,AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int> (2,AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int> (3,AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(298)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(298);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            /// <summary>
            /// Slot direction is a two-way enum shown as an int with keys 0 and 1. It shares the
            /// Html value used by the hole type input.
            /// </summary>
            [Property(299, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(this.mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)this.mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    // The SlotDirection cast does not check its argument, so any int the editor
                    // sends is stored as is.
                    this.mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Holds exactly two choices, keyed 0 and 1, matched to input 299.
            /// </summary>
            [PropertyValues(299)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int> (0,AISCStrings.DROPDOWN_JOA_00000082),
                                new DisplayedKeyValuePair<int> (1,AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            [PropertyVisible(299)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(299);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_nrow
            /// <summary>
            /// The row count is stored as an int with no range check, so zero or negative values go
            /// straight to mConnection.
            /// </summary>
            [Property(300, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_bolts_nrow == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(300)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(300);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_ncol
            /// <summary>
            /// The column count, like the row count, is passed through without limits.
            /// </summary>
            [Property(301, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_bolts_ncol == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(301)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(301);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_spaH
            /// <summary>
            /// Input 302 is a Quantity spacing and has the same QuantitySpecifications text as
            /// input 303 below.
            /// </summary>
            [Property(302, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_bolts_spaH == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(302)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(302);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_bolts_spaV
            /// <summary>
            /// Input 303 pairs with input 302 and has the same setter and visibility pattern, keyed
            /// to 303.
            /// </summary>
            [Property(303, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(303)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(303);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_Lev
            /// <summary>
            /// Input 304 is a Quantity at OrderIndex 13. Its value passes through untouched, as
            /// with the other Quantity inputs.
            /// </summary>
            [Property(304, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_Lev
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_Lev; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_Lev == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(304)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev
            {
                get
                {
                    return this.mConnection.IsActive(304);
                }
            }
            #endregion

            #region LRBeamCnx_SP_BP_Leh
            /// <summary>
            /// Input 305 is a Quantity at OrderIndex 14, with its visibility tied to id 305.
            /// </summary>
            [Property(305, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_BP_Leh
            {
                get { return this.mConnection.LRBeamCnx_SP_BP_Leh; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_BP_Leh == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(305)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh
            {
                get
                {
                    return this.mConnection.IsActive(305);
                }
            }
            #endregion

            #region LRBeamCnx_SP_a
            /// <summary>
            /// Input 306 is a Quantity at OrderIndex 15. It has no validation beyond the equality
            /// short-circuit.
            /// </summary>
            [Property(306, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 15, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_a
            {
                get { return this.mConnection.LRBeamCnx_SP_a; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_a == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(306)]
            public bool IsVisibleLRBeamCnx_SP_a
            {
                get
                {
                    return this.mConnection.IsActive(306);
                }
            }
            #endregion

            #region LRBeamCnx_SP_SP_welds_Weld
            /// <summary>
            /// A weld string at id 307. Its selectable entries come from
            /// LRBeamCnx_SP_SP_welds_WeldArticleContent, which is linked to it only by that shared
            /// id.
            /// </summary>
            [Property(307, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get { return this.mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(307)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.IsActive(307);
                }
            }
            #endregion

            #region LRBeamCnx_SP_SP_welds_Weld_D
            /// <summary>
            /// A plain int with no dropdown list, so the editor sends any integer straight to
            /// mConnection.
            /// </summary>
            [Property(308, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_SP_SP_welds_Weld_D
            {
                get { return this.mConnection.LRBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_SP_welds_Weld_D == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(308)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return this.mConnection.IsActive(308);
                }
            }
            #endregion

            #region LRBeamCnx_SP_Eccentricity
            /// <summary>
            /// Input 309 at OrderIndex 18 is the last input in the 4 to 18 group. Its
            /// QuantitySpecifications text is "0.0 in".
            /// </summary>
            [Property(309, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 18, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return this.mConnection.LRBeamCnx_SP_Eccentricity; }
                set
                {
                    if (this.mConnection.LRBeamCnx_SP_Eccentricity == value)
                        return;
                    this.mConnection.LRBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(309)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity
            {
                get
                {
                    return this.mConnection.IsActive(309);
                }
            }
            #endregion

            #region LRBeamCnx_DW_BP_welds_Weld
            /// <summary>
            /// Input 310 at OrderIndex 19 opens the fourth group (19 to 20). It is paired with its
            /// article method by id 310.
            /// </summary>
            [Property(310, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (this.mConnection.LRBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    this.mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(310)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return this.mConnection.IsActive(310);
                }
            }
            #endregion

            #region LRBeamCnx_DW_BP_welds_Weld_D
            /// <summary>
            /// A plain int at OrderIndex 20 that closes the fourth group. No value list is given
            /// for it.
            /// </summary>
            [Property(311, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_DW_BP_welds_Weld_D
            {
                get { return this.mConnection.LRBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (this.mConnection.LRBeamCnx_DW_BP_welds_Weld_D == value)
                        return;
                    this.mConnection.LRBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(311)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return this.mConnection.IsActive(311);
                }
            }
            #endregion

            #region LRBeamCnx_CA_Angle
            /// <summary>
            /// Input 312 at OrderIndex 21 opens the fifth group (21 to 24). It is a string, and
            /// LRBeamCnx_CA_AngleArticleContent supplies its choices.
            /// </summary>
            [Property(312, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 21, Html = "AnglesG", IsLeading = false)]
            public string LRBeamCnx_CA_Angle
            {
                get { return this.mConnection.LRBeamCnx_CA_Angle; }
                set
                {
                    if (this.mConnection.LRBeamCnx_CA_Angle == value)
                        return;
                    this.mConnection.LRBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shows or hides input 312 using the same IsActive lookup as every other input in this
            /// zone.
            /// </summary>
            [PropertyVisible(312)]
            public bool IsVisibleLRBeamCnx_CA_Angle
            {
                get
                {
                    return this.mConnection.IsActive(312);
                }
            }
            #endregion
        }
    }
}
