            /*
             * Exposes a steel connection's clip-angle bolt, hole, spacing, edge-distance, weld and
             * length settings, plus a gusset plate's thickness and steel material, as view-model
             * properties for an attribute-driven property editor. Each value property reads
             * straight from the mConnection object and writes straight back to it. Its setter
             * returns early when the incoming value equals the stored one, so
             * NotifyPropertiesChanged is raised only on a real change. A numeric id in the
             * Property, PropertyValues and PropertyVisible attributes ties a value, its dropdown
             * choices and its visibility together, and visibility is computed by passing that same
             * id to mConnection.IsActive. Enum settings are handled as int, and the Zone15
             * constructor builds the material factory that its article-content method depends on.
             */
            using System;
            using System.Linq;
            using SteelFrameConnectionElements;
            using General.Core;
            using General.DesktopControls.PropertyEditor;
            using General.ControlsBuilder;
            using CSAConnectionDesign.LanguageStrings;
            using Bentley.Structural.Units;
            using ConnectionDesignFramework.Framework;
            using ConnectionDesignFramework.Database;
            using ConnectionDesignFrameworkVM.Database;
            using CSAConnectionDesign.Connections;
            using ConnectionDesignFrameworkVM;
            
            namespace CSAConnectionDesignVM.Connections
            {
                public partial class GPlateCBB_VM : IConnectionViewModel
                {
                  private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
                  {
                    #region Section [125] for CS1

                       // 80 URBeamCnx_CA_SP_bolts_bolt_HT
                       [PropertyValues(393)]
                       public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList
                       {
                          // Builds a new four-entry array on every read rather than caching one,
                          // so each caller gets its own instance; the caption for each entry comes
                          // from the CSAStrings resources.
                          get
                          {
                            // Each key is the integer value of a HoleTypes member, so it compares
                            // directly with an int-typed hole-type setting; the entries appear in
                            // the order they are written here.
                            return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                                                                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                                                                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                                                                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                            };
                          }
                       }
                       /// <summary>
                       /// Not stored anywhere; every read asks mConnection.IsActive with id 393, so
                       /// the result follows whatever state the connection holds at that moment.
                       /// </summary>
                       [PropertyVisible(393)]
                       public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(393);
            
                       // 81 URBeamCnx_CA_SP_bolts_bolt_VertSlot
                       [Property(394, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
                       public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
                       {
                          // Convert.ToInt32 turns the stored SlotDirection enum into its
                          // underlying integer, giving the same int that the keys in the choice
                          // list below use.
                          get => Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot);
                          // The setter receives one of the int keys from the list below and turns
                          // it back into the enum before storing it.
                          set
                          {
                             // The stored enum is cast to int so it can be compared with the
                             // incoming int; an equal value leaves the setter before anything is
                             // written or announced.
                             if ((int)mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                             // A C# cast from int to an enum does not check the value, so an int
                             // that matches no SlotDirection member is still stored as given.
                             mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                             // The notice is raised after the write, so anything that re-reads
                             // properties in response sees the new slot direction.
                             NotifyPropertiesChanged();
                          }
                       }
                       /// <summary>
                       /// Shares id 394 with the int property above; it offers exactly two choices,
                       /// Horizontal and Vertical, each keyed by its enum integer.
                       /// </summary>
                       [PropertyValues(394)]
                       public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList
                       {
                          // Like the hole-type list, this getter allocates a fresh array on every
                          // read.
                          get
                          {
                            return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                                                                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)
                            };
                          }
                       }
                       /// <summary>
                       /// Visibility for the slot direction is asked of mConnection.IsActive with
                       /// the same id 394 that the value and choice-list attributes carry.
                       /// </summary>
                       [PropertyVisible(394)]
                       public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(394);
            
                       // 82 URBeamCnx_CA_SP_bolts_nrow
                       [Property(395, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
                       public int URBeamCnx_CA_SP_bolts_nrow
                       {
                          // The bolt row count is read as an int; the setter stores the int straight back
                          // with no range check, so zero or negative counts reach the connection as given.
                          get => mConnection.URBeamCnx_CA_SP_bolts_nrow;
                          set
                          {
                             // Plain integer equality: writing the same count again returns here,
                             // so no change notice is raised.
                             if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value) return;
                             mConnection.URBeamCnx_CA_SP_bolts_nrow = value;
                             NotifyPropertiesChanged();
                          }
                       }
                       /// <summary>
                       /// Visibility of the row count follows mConnection.IsActive(395) on every
                       /// read.
                       /// </summary>
                       [PropertyVisible(395)]
                       public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(395);
            
                       // 83 URBeamCnx_CA_SP_bolts_ncol
                       [Property(396, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
                       public int URBeamCnx_CA_SP_bolts_ncol
                       {
                          // The column count passes straight through in both directions, and the
                          // setter applies no bound to the value.
                          get => mConnection.URBeamCnx_CA_SP_bolts_ncol;
                          set
                          {
                             // An unchanged column count returns early and raises no notice.
                             if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value) return;
                             mConnection.URBeamCnx_CA_SP_bolts_ncol = value;
                             // Raised only after the new column count has been stored.
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyVisible(396)]
                       public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(396);
            
                       // 84 URBeamCnx_CA_SP_bolts_spaH
                       [Property(397, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("70.0 mm")]
                       public Quantity URBeamCnx_CA_SP_bolts_spaH
                       {
                         // The QuantitySpecifications text above is a fixed attribute argument;
                         // this getter just returns whatever Quantity the connection currently
                         // holds.
                         get => mConnection.URBeamCnx_CA_SP_bolts_spaH;
                         set
                         {
                           // Equality here uses the == operator of the Quantity type, so what
                           // counts as "unchanged" (for example the same length given in different
                           // units) is decided by that type, not by this setter.
                           if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) return;
                           mConnection.URBeamCnx_CA_SP_bolts_spaH = value;
                           // Notice follows the write, the same order every setter in this file
                           // uses.
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(397)]
                       public bool IsVisibleURBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(397);
            
                       // 85 URBeamCnx_CA_SP_bolts_spaV
                       [Property(398, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("70.0 mm")]
                       public Quantity URBeamCnx_CA_SP_bolts_spaV
                       {
                         // Vertical spacing mirrors the horizontal one: a plain pass-through of
                         // the connection's Quantity.
                         get => mConnection.URBeamCnx_CA_SP_bolts_spaV;
                         set
                         {
                           // A value equal under Quantity's == leaves the stored spacing and the
                           // listeners untouched.
                           if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) return;
                           mConnection.URBeamCnx_CA_SP_bolts_spaV = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(398)]
                       public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(398);
            
                       // 86 URBeamCnx_CA_SP_Leh
                       [Property(399, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("35.0 mm")]
                       public Quantity URBeamCnx_CA_SP_Leh
                       {
                         // Horizontal edge distance, read directly from the connection with no
                         // conversion.
                         get => mConnection.URBeamCnx_CA_SP_Leh;
                         set
                         {
                           // Same early-return guard as the spacing properties, so re-entering an
                           // identical distance raises no notice.
                           if (mConnection.URBeamCnx_CA_SP_Leh == value) return;
                           mConnection.URBeamCnx_CA_SP_Leh = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(399)]
                       public bool IsVisibleURBeamCnx_CA_SP_Leh => mConnection.IsActive(399);
            
                       // 87 URBeamCnx_CA_SP_Lev
                       [Property(400, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("35.0 mm")]
                       public Quantity URBeamCnx_CA_SP_Lev
                       {
                         // Vertical edge distance, handled exactly like the horizontal one under
                         // its own id 400.
                         get => mConnection.URBeamCnx_CA_SP_Lev;
                         set
                         {
                           if (mConnection.URBeamCnx_CA_SP_Lev == value) return;
                           mConnection.URBeamCnx_CA_SP_Lev = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(400)]
                       public bool IsVisibleURBeamCnx_CA_SP_Lev => mConnection.IsActive(400);
            
                       // 88 URBeamCnx_CA_SP_welds_Weld
                       [Property(401, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
                       public string URBeamCnx_CA_SP_welds_Weld
                       {
                          // The weld is held as a string and passed through unchanged.
                          get => mConnection.URBeamCnx_CA_SP_welds_Weld;
                          set
                          {
                             // String == compares content, not instance, so equal text arriving in
                             // a different string object counts as no change; two nulls also
                             // compare equal and return here.
                             if (mConnection.URBeamCnx_CA_SP_welds_Weld == value) return;
                             mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyVisible(401)]
                       public bool IsVisibleURBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(401);
            
                       // 89 URBeamCnx_CA_SP_welds_Weld_Size
                       [Property(402, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
                       [QuantitySpecifications("3.0 mm")]
                       public Quantity URBeamCnx_CA_SP_welds_Weld_Size
                       {
                         // The weld size follows the Quantity pass-through pattern under id 402.
                         get => mConnection.URBeamCnx_CA_SP_welds_Weld_Size;
                         set
                         {
                           // Unchanged sizes return early, so no notice is raised when the same
                           // size is entered again.
                           if (mConnection.URBeamCnx_CA_SP_welds_Weld_Size == value) return;
                           mConnection.URBeamCnx_CA_SP_welds_Weld_Size = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       /// <summary>
                       /// Visibility is decided by IsActive(402) on each read, independently of the
                       /// weld string's own visibility check under id 401.
                       /// </summary>
                       [PropertyVisible(402)]
                       public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(402);
            
                    #endregion
            
                    #region Section [126] for CS2

                       // 90 URBeamCnx_CA_WeldedToBeam
                       [Property(403, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
                       public int URBeamCnx_CA_WeldedToBeam
                       {
                          // The bolted-or-welded choice is stored as a ConnectionTypes enum and
                          // exposed as its integer value.
                          get => Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam);
                          set
                          {
                             // Comparing as int lets the incoming dropdown key be matched against
                             // the stored enum before any write.
                             if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value) return;
                             // The int is cast back to ConnectionTypes without a range check, so
                             // any integer is accepted and stored.
                             mConnection.URBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                             // A change between bolted and welded is announced like any other
                             // value.
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyValues(403)]
                       public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList
                       {
                          get
                          {
                            // Two choices, Bolted and Welded, keyed by their ConnectionTypes
                            // integers so they match the int that the property above reads and
                            // writes.
                            return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
                                                                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B)
                            };
                          }
                       }
                       /// <summary>
                       /// Visibility for id 403 comes from IsActive on each read.
                       /// </summary>
                       [PropertyVisible(403)]
                       public bool IsVisibleURBeamCnx_CA_WeldedToBeam => mConnection.IsActive(403);
            
                    #endregion
            
                    #region Section [20] for CS3

                       // 92 URBeamCnx_CA_BP_bolts_bolt
                       [Property(404, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
                       public string URBeamCnx_CA_BP_bolts_bolt
                       {
                          // The bolt is held as a string and returned exactly as the connection
                          // stores it.
                          get => mConnection.URBeamCnx_CA_BP_bolts_bolt;
                          set
                          {
                             // Content equality on strings means re-entering the same bolt text
                             // causes no write and no notice.
                             if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value) return;
                             mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyVisible(404)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(404);
            
                       // 93 URBeamCnx_CA_BP_bolts_bolt_HT
                       [Property(405, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
                       public int URBeamCnx_CA_BP_bolts_bolt_HT
                       {
                          // Hole type for this bolt group, exposed as the integer value of its
                          // HoleTypes enum.
                          get => Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT);
                          set
                          {
                             // The int comparison against the stored enum decides whether anything
                             // changes at all.
                             if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                             // Cast back to HoleTypes without validation, so an integer outside
                             // the enum's members is stored unchanged.
                             mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyValues(405)]
                       public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList
                       {
                          get
                          {
                            // Same four hole-type entries, in the same order, as the list under id
                            // 393; this one feeds id 405.
                            return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                                                                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                                                                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                                                                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                            };
                          }
                       }
                       [PropertyVisible(405)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(405);
            
                       // 94 URBeamCnx_CA_BP_bolts_bolt_VertSlot
                       [Property(406, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
                       public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
                       {
                          // Slot direction for this bolt group uses the same int-for-enum handling
                          // as id 394.
                          get => Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot);
                          set
                          {
                             // An unchanged direction returns early and raises no notice.
                             if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                             // The C# enum cast accepts any integer, so no value is rejected here.
                             mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyValues(406)]
                       public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList
                       {
                          get
                          {
                            // Same two-entry Horizontal/Vertical list as id 394, rebuilt on every
                            // read.
                            return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                                                                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)
                            };
                          }
                       }
                       [PropertyVisible(406)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(406);
            
                       // 95 URBeamCnx_CA_BP_bolts_nrow
                       [Property(407, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
                       public int URBeamCnx_CA_BP_bolts_nrow
                       {
                          // Row count passes straight through; the setter places no limit on it.
                          get => mConnection.URBeamCnx_CA_BP_bolts_nrow;
                          set
                          {
                             // Integer equality guard: the same count written again causes no
                             // notice.
                             if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value) return;
                             mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyVisible(407)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive(407);
            
                       // 96 URBeamCnx_CA_BP_bolts_ncol
                       [Property(408, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
                       public int URBeamCnx_CA_BP_bolts_ncol
                       {
                          // Column count for this bolt group, read and written without conversion.
                          get => mConnection.URBeamCnx_CA_BP_bolts_ncol;
                          set
                          {
                             // An equal value returns before the connection is touched.
                             if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value) return;
                             mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyVisible(408)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive(408);
            
                       // 97 URBeamCnx_CA_BP_bolts_spaH
                       [Property(409, "LABEL_DEP_0000010A", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("70.0 mm")]
                       public Quantity URBeamCnx_CA_BP_bolts_spaH
                       {
                         // Horizontal spacing under id 409, a direct Quantity pass-through.
                         get => mConnection.URBeamCnx_CA_BP_bolts_spaH;
                         set
                         {
                           // Equality is decided by Quantity's == operator, as in every Quantity
                           // setter here.
                           if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value) return;
                           mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(409)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH => mConnection.IsActive(409);
            
                       // 98 URBeamCnx_CA_BP_bolts_spaV
                       [Property(410, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("70.0 mm")]
                       public Quantity URBeamCnx_CA_BP_bolts_spaV
                       {
                         // Vertical spacing under id 410, handled the same way as the horizontal
                         // one.
                         get => mConnection.URBeamCnx_CA_BP_bolts_spaV;
                         set
                         {
                           if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value) return;
                           mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(410)]
                       public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV => mConnection.IsActive(410);
            
                       // 99 URBeamCnx_CA_BP_Leh
                       [Property(411, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("35.0 mm")]
                       public Quantity URBeamCnx_CA_BP_Leh
                       {
                         // Horizontal edge distance under id 411.
                         get => mConnection.URBeamCnx_CA_BP_Leh;
                         set
                         {
                           // An unchanged distance leaves both the connection and the listeners
                           // alone.
                           if (mConnection.URBeamCnx_CA_BP_Leh == value) return;
                           mConnection.URBeamCnx_CA_BP_Leh = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(411)]
                       public bool IsVisibleURBeamCnx_CA_BP_Leh => mConnection.IsActive(411);
            
                       // 100 URBeamCnx_CA_BP_Lev
                       [Property(412, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
                       [QuantitySpecifications("35.0 mm")]
                       public Quantity URBeamCnx_CA_BP_Lev
                       {
                         // Vertical edge distance under id 412.
                         get => mConnection.URBeamCnx_CA_BP_Lev;
                         set
                         {
                           if (mConnection.URBeamCnx_CA_BP_Lev == value) return;
                           mConnection.URBeamCnx_CA_BP_Lev = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(412)]
                       public bool IsVisibleURBeamCnx_CA_BP_Lev => mConnection.IsActive(412);
            
                       // 101 URBeamCnx_CA_BP_welds_Weld
                       [Property(413, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
                       public string URBeamCnx_CA_BP_welds_Weld
                       {
                          // Weld text under id 413, passed through as a string.
                          get => mConnection.URBeamCnx_CA_BP_welds_Weld;
                          set
                          {
                             // String content comparison; equal text from another instance is
                             // still treated as no change.
                             if (mConnection.URBeamCnx_CA_BP_welds_Weld == value) return;
                             mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                             NotifyPropertiesChanged();
                          }
                       }
                       [PropertyVisible(413)]
                       public bool IsVisibleURBeamCnx_CA_BP_welds_Weld => mConnection.IsActive(413);
            
                       // 102 URBeamCnx_CA_BP_welds_Weld_Size
                       [Property(414, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
                       [QuantitySpecifications("3.0 mm")]
                       public Quantity URBeamCnx_CA_BP_welds_Weld_Size
                       {
                         // Weld size under id 414, a Quantity pass-through.
                         get => mConnection.URBeamCnx_CA_BP_welds_Weld_Size;
                         set
                         {
                           // A repeated size returns early and raises no notice.
                           if (mConnection.URBeamCnx_CA_BP_welds_Weld_Size == value) return;
                           mConnection.URBeamCnx_CA_BP_welds_Weld_Size = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       [PropertyVisible(414)]
                       public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(414);
            
                       // 103 URBeamCnx_CA_SP_L
                       [Property(415, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
                       [QuantitySpecifications("200.0 mm")]
                       public Quantity URBeamCnx_CA_SP_L
                       {
                         // Length under id 415, read straight from the connection.
                         get => mConnection.URBeamCnx_CA_SP_L;
                         set
                         {
                           // The early return keeps a repeated length from raising a change
                           // notice.
                           if (mConnection.URBeamCnx_CA_SP_L == value) return;
                           mConnection.URBeamCnx_CA_SP_L = value;
                           NotifyPropertiesChanged();
                         }
                       }
                       /// <summary>
                       /// Visible only while IsActive(415) reports true.
                       /// </summary>
                       [PropertyVisible(415)]
                       public bool IsVisibleURBeamCnx_CA_SP_L => mConnection.IsActive(415);
            
                    #endregion

                  }
              
                  [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]
                  private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
                  {
                    /// <summary>
                    /// Zone15 keeps its own references to the connection and the database; both
                    /// fields are readonly, so only the constructor sets them.
                    /// </summary>
                    private readonly IGPlateCBB mConnection;
                    private readonly IConnectionDatabase mDatabase;
            
                    #region Section [20] for CS3

                       /// <summary>
                       /// True as soon as any of ids 416 through 419 is active: Any stops at the
                       /// first match, so if only 417 is active it checks 416, then 417, and
                       /// returns true. IsActive is called through the IConnection view of the
                       /// connection.
                       /// </summary>
                       public override bool IsAnyDataActive() => new[] { 416, 417, 418, 419 }.Any(n=>((IConnection)(mConnection)).IsActive(n));

                       // 91 ULBrace_GussetPlate_Material
                       private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material = null;
                       /// <summary>
                       /// Returns material article entries through the factory that the constructor
                       /// creates, so the factory must exist before this is called; the criteria
                       /// array decides which factory overload is used.
                       /// </summary>
                       [PropertyArticleItemsValues(417, "LABEL_DEP_0000004D", typeof(CSAStrings))]
                       public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
                       {
                          // A null criteria array asks the factory for its whole collection, with
                          // no filter text.
                          if (Criteria == null) return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
                          // One element passes only Criteria[0]; two or more pass the first two
                          // and ignore the rest, so {"A","B","C"} reaches the factory as
                          // ("A","B").
                          return Criteria.Length <= 1 ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
                       }

            
                       // 0 ULBrace_GussetPlate_t
                       [Property(416, "LABEL_SER_00000047", typeof(CSAStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
                       [QuantitySpecifications("20 mm")]
                       public Quantity ULBrace_GussetPlate_t
                       {
                         // Gusset plate thickness under id 416, read directly from the connection.
                         get => mConnection.ULBrace_GussetPlate_t;
                         set
                         {
                           // Quantity equality guard: an unchanged thickness raises no notice.
                           if (mConnection.ULBrace_GussetPlate_t == value) return;
                           mConnection.ULBrace_GussetPlate_t = value;
                           // Notice is raised after the thickness has been stored.
                           NotifyPropertiesChanged();
                         }
                       }
                       /// <summary>
                       /// Id 416 is also one of the ids IsAnyDataActive checks, so an active
                       /// thickness makes that method return true.
                       /// </summary>
                       [PropertyVisible(416)]
                       public bool IsVisibleULBrace_GussetPlate_t => mConnection.IsActive(416);
            
                    #endregion

                    
                    #region Constructor

                      /// <summary>
                      /// Takes the connection and the database that every member of this zone reads
                      /// from.
                      /// </summary>
                      public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
                      {
                         // Both references are stored before the factory is built, because the
                         // filter below reads mDatabase.
                         mConnection = Connection;
                         mDatabase = Database;
            
                         // The factory draws from mDatabase.Materials and keeps only entries whose
                         // MaterialType is Steel; the filter indexes Materials again with the item
                         // it is given to find that type, and the result becomes the source for
                         // the material article method.
                         mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                                                            mDatabase.Materials,
                                                            Item=>mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);

                      }
            
                    #endregion

                  }

                }
            }
