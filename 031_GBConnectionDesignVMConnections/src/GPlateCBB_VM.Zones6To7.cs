/*
 * Exposes two editor zones of the GPlateCBB connection view model. Each property is tied by a
 * numeric ID to a property-editor field, and attributes give that field its label, order, help
 * page and default quantity. Getters read straight from the IGPlateCBB connection. Setters write
 * back only when the value differs and then raise NotifyPropertiesChanged. The visibility of each
 * field, and of a whole zone, comes from the connection's IsActive for the matching IDs. Apart
 * from the connection, the database and two article factories, a zone keeps no state, and the
 * factories supply the filtered section and material pick lists.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Klasa modelu prezentacji (ViewModel) dla typu połączenia GPlateCBB
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Klasa modelu prezentacji (ViewModel) dla obszaru wejścia ścizki U 
        /// </summary>		
        partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <param name="Connection">Połączenie</param>
            /// <param name="Database">Baza definicji połączeń</param>
            public GPlateCBB_VM_Zone6(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // mDatabase must be assigned before the factories are built, because their
                // constructors are passed mDatabase.Sections and mDatabase.Materials at once.
                // mConnection is read by every property and visibility getter that follows.
                mDatabase = Database;
                mConnection = Connection;
                // The predicate gets an item key, looks the section up in mDatabase.Sections and
                // accepts only the eight listed shapes. Sections of any other shape never reach
                // the pick list for ID 51. The lambda reads the mDatabase field each time it runs
                // rather than a copy taken here.
                mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.Ceowniki) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS_og) || (mDatabase.Sections[Item].Shape == SectionShapes.Katowniki) || (mDatabase.Sections[Item].Shape == SectionShapes.Rury) || (mDatabase.Sections[Item].Shape == SectionShapes.Spawane_wz) || (mDatabase.Sections[Item].Shape == SectionShapes.T) || (mDatabase.Sections[Item].Shape == SectionShapes.teowniki));
                // The material pick list for ID 52 keeps only entries whose MaterialType is Steel.
                mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Returns true at the first active ID and stops there, and returns false only when all
            /// fifteen are inactive. For example, if only 59 is active, IsActive is called for 51
            /// to 58, each returns false, and the call for 59 ends the loop with true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These are the property IDs of this zone, 51 to 65, and they must stay in step
                // with the IDs on the Property attributes below; a field whose id is missing here
                // will not keep the zone shown when it is the only active one.
                int[] inputs = new int[] { 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65 };
                // The order of the array changes only how many IsActive calls run before a hit,
                // not the result.
                foreach (var item in inputs)
                {
                    if (mConnection.IsActive(item))
                        return true;
                }
                return false;
            }

            [PropertyArticleItemsValues(51, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria gives the unfiltered list. A single element is passed on as one
                // criterion. Two or more pass only the first two, so {"A","B","C"} becomes
                // CreateCollection("A","B") and "C" is dropped.
                if (Criteria == null)
                    return mArticleFactoryULBrace_Section.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to ID 52, this feeds the editor's material list from the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(52, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                // Uses the same null, one-element and two-element dispatch as the section list,
                // with the same rule that elements after the second are ignored.
                if (Criteria == null)
                    return mArticleFactoryULBrace_Material.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            ///<summary>Nazwa przekroju (odpowiada Section.Name)</summary>
            [Property(51, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string ULBrace_Section
            {
                // The view model keeps no copy of the value, so the editor always shows what the
                // connection currently holds.
                get { return mConnection.ULBrace_Section; }
                // The compare-then-write guard means assigning the current value again neither
                // writes to the connection nor raises NotifyPropertiesChanged. An editor that
                // writes back unchanged values therefore causes no extra change notification.
                set { if (mConnection.ULBrace_Section != value) { mConnection.ULBrace_Section = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(51)]
            public bool IsVisibleULBrace_Section
            {
                // IsActive(51) is evaluated on every read with nothing cached, so the result
                // follows whatever the connection reports at that moment.
                get { return mConnection.IsActive(51); }
            }

            ///<summary>Nazwa materiału (odpowiada Material.Name)</summary>
            [Property(52, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ULBrace_Material
            {
                get { return mConnection.ULBrace_Material; }
                set { if (mConnection.ULBrace_Material != value) { mConnection.ULBrace_Material = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(52)]
            public bool IsVisibleULBrace_Material
            {
                get { return mConnection.IsActive(52); }
            }

            ///<summary>Kąt nachylenia krzyżulca ściany -45deg.. +45deg.</summary>
            [Property(53, "LABEL_RCL_0000018D", typeof(GBStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                // The slope angle is a plain double and is passed through without rounding or
                // clamping here.
                get { return mConnection.ULBrace_SlopeAngle; }
                set { if (mConnection.ULBrace_SlopeAngle != value) { mConnection.ULBrace_SlopeAngle = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(53)]
            public bool IsVisibleULBrace_SlopeAngle
            {
                // Field 53 is shown only while the connection reports ID 53 as active.
                get { return mConnection.IsActive(53); }
            }

            ///<summary>Sposób zamocowania krzyżulca (1,2 mocowany do środnika, 3,4 mocowany do półki)</summary>
            [Property(54, "LABEL_RCL_0000018E", typeof(GBStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
            public int ULBrace_Rotation
            {
                // Convert.ToInt32 turns the BraceRotationAngle enum into its underlying integer,
                // which is the key type used by ULBrace_RotationList.
                get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
                // The comparison is made on the integer value, and the write casts the chosen key
                // back to BraceRotationAngle. For example, choosing key 3 while the connection
                // already holds the enum value whose integer is 3 skips both the write and the
                // notification.
                set { if ((int)mConnection.ULBrace_Rotation != value) { mConnection.ULBrace_Rotation = (BraceRotationAngle)value; NotifyPropertiesChanged(); } }
            }

            ///<inheritdoc/>
            [PropertyValues(54)]
            public DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                get
                {
                    // A new array is built on each read, with keys 0 to 4 in a fixed order and
                    // labels taken from GBStrings at that time. The keys are the integers that the
                    // ULBrace_Rotation setter casts to the enum.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_0000007B),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_0000007C),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000007D),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000007E),
                        new DisplayedKeyValuePair<int>(4, GBStrings.DROPDOWN_RCL_0000007F)
                    };
                }
            }
            ///<inheritdoc/>
            [PropertyVisible(54)]
            public bool IsVisibleULBrace_Rotation
            {
                // Rotation (ID 54) has both a value list and a visibility getter, and both are
                // keyed by the same ID.
                get { return mConnection.IsActive(54); }
            }

            ///<summary>Obecność drugiego krzyżulca po drugiej stronie środnika (jako opcja Tylko dla odwróconej litery "V")</summary>
            [Property(55, "LABEL_RCL_0000018F", typeof(GBStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool ULBrace_DoubleSection
            {
                // The flag is stored in the connection as is. Any tie to other settings is left to
                // the connection, which reports it through IsActive(55).
                get { return mConnection.ULBrace_DoubleSection; }
                set { if (mConnection.ULBrace_DoubleSection != value) { mConnection.ULBrace_DoubleSection = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(55)]
            public bool IsVisibleULBrace_DoubleSection
            {
                // The field's visibility follows IsActive(55) alone.
                get { return mConnection.IsActive(55); }
            }

            ///<summary>Orientacja przekroju ok (tak) sl (nie)</summary>
            [Property(56, "LABEL_RCL_00000190", typeof(GBStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool ULBrace_OSL
            {
                // The boolean is passed through unchanged, and notification is raised only when it
                // flips.
                get { return mConnection.ULBrace_OSL; }
                set { if (mConnection.ULBrace_OSL != value) { mConnection.ULBrace_OSL = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(56)]
            public bool IsVisibleULBrace_OSL
            {
                get { return mConnection.IsActive(56); }
            }

            ///<summary>Skierowanie słupa do środka (tak) lub na zewnątrz (nie)</summary>
            [Property(57, "LABEL_RCL_00000191", typeof(GBStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool ULBrace_LSOG
            {
                // Like the other booleans here, the setter raises NotifyPropertiesChanged only on
                // a real change from true to false or back.
                get { return mConnection.ULBrace_LSOG; }
                set { if (mConnection.ULBrace_LSOG != value) { mConnection.ULBrace_LSOG = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(57)]
            public bool IsVisibleULBrace_LSOG
            {
                get { return mConnection.IsActive(57); }
            }

            ///<summary>Wywrócenie litery "V"</summary>
            [Property(58, "LABEL_RCL_00000192", typeof(GBStrings), OrderIndex = 7, IsLeading = true)]
            public bool ULBrace_Invert
            {
                // This property carries no Html key, unlike the other properties in this zone.
                get { return mConnection.ULBrace_Invert; }
                set { if (mConnection.ULBrace_Invert != value) { mConnection.ULBrace_Invert = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(58)]
            public bool IsVisibleULBrace_Invert
            {
                // Field 58 is shown only while the connection reports ID 58 as active.
                get { return mConnection.IsActive(58); }
            }
            
            ///<summary>Siła przecięcia krzyżulca z pasem</summary>
            [Property(59, "LABEL_RCL_00000193", typeof(GBStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
            [QuantitySpecifications("0 kp")]
            public Quantity ULBrace_dV
            {
                // Quantity values are compared with != before the write, so re-entering an equal
                // value is skipped in the same way as for the scalar properties.
                get { return mConnection.ULBrace_dV; }
                set { if (mConnection.ULBrace_dV != value) { mConnection.ULBrace_dV = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(59)]
            public bool IsVisibleULBrace_dV
            {
                // The force field's visibility depends only on IsActive(59).
                get { return mConnection.IsActive(59); }
            }

            ///<summary>Długość krzyżulca</summary>
            [Property(60, "LABEL_RCL_0000016C", typeof(GBStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("3000 mm")]
            public Quantity ULBrace_Length
            {
                // Length is stored on the connection as a Quantity, and the attribute above gives
                // its default text.
                get { return mConnection.ULBrace_Length; }
                set { if (mConnection.ULBrace_Length != value) { mConnection.ULBrace_Length = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(60)]
            public bool IsVisibleULBrace_Length
            {
                // Field 60 is shown only while the connection reports ID 60 as active.
                get { return mConnection.IsActive(60); }
            }
            
            ///<summary>Przesunięcie krzyżulca - wzdłuż belki</summary>
            [Property(61, "LABEL_RCL_00000194", typeof(GBStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 mm")]
            public Quantity ULBrace_WP_x
            {
                // ULBrace_WP_x and ULBrace_WP_y share the Html key "BraceDispl", so both fields
                // link to the same help page.
                get { return mConnection.ULBrace_WP_x; }
                set { if (mConnection.ULBrace_WP_x != value) { mConnection.ULBrace_WP_x = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(61)]
            public bool IsVisibleULBrace_WP_x
            {
                // Field 61 is shown only while the connection reports ID 61 as active.
                get { return mConnection.IsActive(61); }
            }
            
            ///<summary>Przesunięcie krzyżulca - w kierunku słupa</summary>
            [Property(62, "LABEL_RCL_00000195", typeof(GBStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 mm")]
            public Quantity ULBrace_WP_y
            {
                // Passed through to the connection, with the same compare-then-notify guard as
                // ULBrace_WP_x.
                get { return mConnection.ULBrace_WP_y; }
                set { if (mConnection.ULBrace_WP_y != value) { mConnection.ULBrace_WP_y = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(62)]
            public bool IsVisibleULBrace_WP_y
            {
                // Field 62 is shown only while the connection reports ID 62 as active.
                get { return mConnection.IsActive(62); }
            }

            ///<summary>Szerokość blachy węzłowej w części mocowania (skierowanego do góry)</summary>
            [Property(63, "LABEL_RCL_00000196", typeof(GBStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_GussetPlate_Le
            {
                // The three gusset-plate widths (IDs 63 to 65) share the Html key "GussetL" but
                // are stored as separate values on the connection.
                get { return mConnection.ULBrace_GussetPlate_Le; }
                set { if (mConnection.ULBrace_GussetPlate_Le != value) { mConnection.ULBrace_GussetPlate_Le = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(63)]
            public bool IsVisibleULBrace_GussetPlate_Le
            {
                // Field 63 is shown only while the connection reports ID 63 as active.
                get { return mConnection.IsActive(63); }
            }
            
            ///<summary>Szerokość blachy węzłowej w początkowej części mocowania (skierowanego do góry)</summary>
            [Property(64, "LABEL_RCL_00000197", typeof(GBStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBrace_GussetPlate_LeS
            {
                // Only this property and ULBrace_GussetPlate_LeI have the default text "50 mm",
                // whereas ULBrace_GussetPlate_Le has "25 mm".
                get { return mConnection.ULBrace_GussetPlate_LeS; }
                set { if (mConnection.ULBrace_GussetPlate_LeS != value) { mConnection.ULBrace_GussetPlate_LeS = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(64)]
            public bool IsVisibleULBrace_GussetPlate_LeS
            {
                // Field 64 is shown only while the connection reports ID 64 as active.
                get { return mConnection.IsActive(64); }
            }
            
            ///<summary>Szerokość blachy węzłowej w końcowej części mocowania (zewnętrznej)</summary>
            [Property(65, "LABEL_RCL_00000198", typeof(GBStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity ULBrace_GussetPlate_LeI
            {
                // ID 65 is the last entry in this zone's IsAnyDataActive array, so this field can
                // still keep the zone shown on its own.
                get { return mConnection.ULBrace_GussetPlate_LeI; }
                set { if (mConnection.ULBrace_GussetPlate_LeI != value) { mConnection.ULBrace_GussetPlate_LeI = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(65)]
            public bool IsVisibleULBrace_GussetPlate_LeI
            {
                // This visibility getter closes the set of fields 51 to 65 that IsAnyDataActive
                // checks.
                get { return mConnection.IsActive(65); }
            }
            
        }
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 9)]
        [PropertyGroup("LABEL_RCL_000001C6", typeof(GBStrings), 10, 14)]
        partial class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// This zone holds its own connection, database and factories; it repeats the upper
            /// brace zone with property IDs 66 to 80 in place of 51 to 65.
            /// </summary>
            readonly IGPlateCBB mConnection;
            /// <summary>
            /// Both references are set once in the constructor, and everything this zone shows is
            /// read through them.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once per zone instance, these factories serve every pick-list request for IDs
            /// 66 and 67.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

            /// <param name="Connection">Połączenie</param>
            /// <param name="Database">Baza definicji połączeń</param>
            public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // The database is assigned before the factory constructors below dereference
                // mDatabase.Sections and mDatabase.Materials.
                mDatabase = Database;
                mConnection = Connection;
                // Accepts the same eight section shapes as the section filter for ID 51, so both
                // zones offer the same section list.
                mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.Ceowniki) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS_og) || (mDatabase.Sections[Item].Shape == SectionShapes.Katowniki) || (mDatabase.Sections[Item].Shape == SectionShapes.Rury) || (mDatabase.Sections[Item].Shape == SectionShapes.Spawane_wz) || (mDatabase.Sections[Item].Shape == SectionShapes.T) || (mDatabase.Sections[Item].Shape == SectionShapes.teowniki));
                // Only steel materials are offered for ID 67.
                mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Stops at the first of the fifteen IDs that the connection reports as active and
            /// returns false only when none is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These IDs, 66 to 80, must match the Property attributes of this zone, in the
                // same way as IDs 51 to 65 in the upper zone.
                int[] inputs = new int[] { 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80 };
                // If no ID in the array is active, the zone reports no active data and the loop
                // ends with false.
                foreach (var item in inputs)
                {
                    if (mConnection.IsActive(item))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Bound to ID 66, this returns the section pick list built by
            /// mArticleFactoryLLBrace_Section.
            /// </summary>
            [PropertyArticleItemsValues(66, "LABEL_RCL_00000041", typeof(GBStrings))]
            public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria gives the full list, one element gives a single-criterion
                // filter, and two or more pass only the first two elements.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Section.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bound to ID 67, this returns the steel-only material pick list.
            /// </summary>
            [PropertyArticleItemsValues(67, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
            {
                // Uses the same dispatch on Criteria as LLBrace_SectionArticleContent, but goes to
                // the material factory.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Material.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            ///<summary>Nazwa przekroju (odpowiada Section.Name)</summary>
            [Property(66, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string LLBrace_Section
            {
                // Reads the section name from the connection each time, with no copy kept in this
                // zone.
                get { return mConnection.LLBrace_Section; }
                // Writes only on a real change, then raises NotifyPropertiesChanged so the editor
                // re-reads the bound values.
                set { if (mConnection.LLBrace_Section != value) { mConnection.LLBrace_Section = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(66)]
            public bool IsVisibleLLBrace_Section
            {
                // IsActive(66) is read live, so the field appears or disappears as soon as the
                // connection's answer changes.
                get { return mConnection.IsActive(66); }
            }

            ///<summary>Nazwa materiału (odpowiada Material.Name)</summary>
            [Property(67, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LLBrace_Material
            {
                // Returns the material name the connection holds, which the pick list for ID 67 is
                // expected to match.
                get { return mConnection.LLBrace_Material; }
                // Setting the current name again neither writes nor raises a notification.
                set { if (mConnection.LLBrace_Material != value) { mConnection.LLBrace_Material = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(67)]
            public bool IsVisibleLLBrace_Material
            {
                // Field 67 is shown only while the connection reports ID 67 as active.
                get { return mConnection.IsActive(67); }
            }
            
            ///<summary>Kąt nachylenia krzyżulca ściany -45deg.. +45deg.</summary>
            [Property(68, "LABEL_RCL_0000018D", typeof(GBStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
            public double LLBrace_SlopeAngle
            {
                // The angle is passed through as a double without any range check here.
                get { return mConnection.LLBrace_SlopeAngle; }
                // Equal values are skipped by the != test, and only a changed angle reaches the
                // connection.
                set { if (mConnection.LLBrace_SlopeAngle != value) { mConnection.LLBrace_SlopeAngle = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(68)]
            public bool IsVisibleLLBrace_SlopeAngle
            {
                // Field 68 is shown only while the connection reports ID 68 as active.
                get { return mConnection.IsActive(68); }
            }

            ///<summary>Sposób zamocowania krzyżulca (1,2 mocowany do środnika, 3,4 mocowany do półki)</summary>
            [Property(69, "LABEL_RCL_0000018E", typeof(GBStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
            public int LLBrace_Rotation
            {
                // The enum's underlying integer is returned so that it matches a key in
                // LLBrace_RotationList.
                get { return Convert.ToInt32(mConnection.LLBrace_Rotation); }
                // The enum is compared as an int and the selected key is cast back to
                // BraceRotationAngle on write. Picking key 2 when the enum's value is already 2
                // leaves the connection untouched.
                set { if ((int)mConnection.LLBrace_Rotation != value) { mConnection.LLBrace_Rotation = (BraceRotationAngle)value; NotifyPropertiesChanged(); } }
            }

            ///<inheritdoc/>
            [PropertyValues(69)]
            public DisplayedKeyValuePair<int>[] LLBrace_RotationList
            {
                get
                {
                    // Builds a fresh array on each read, with keys 0 to 4 and the same GBStrings
                    // labels as ULBrace_RotationList.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_0000007B),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_0000007C),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000007D),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000007E),
                        new DisplayedKeyValuePair<int>(4, GBStrings.DROPDOWN_RCL_0000007F)
                    };
                }
            }
            ///<inheritdoc/>
            [PropertyVisible(69)]
            public bool IsVisibleLLBrace_Rotation
            {
                // The rotation field for ID 69 is shown only while the connection reports it as
                // active.
                get { return mConnection.IsActive(69); }
            }

            ///<summary>Obecność drugiego krzyżulca po drugiej stronie środnika (jako opcja Tylko dla odwróconej litery "V")</summary>
            [Property(70, "LABEL_RCL_0000018F", typeof(GBStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool LLBrace_DoubleSection
            {
                // Returns the connection's flag directly, with no state held in this zone.
                get { return mConnection.LLBrace_DoubleSection; }
                // The flag is written and notification raised only when it actually changes.
                set { if (mConnection.LLBrace_DoubleSection != value) { mConnection.LLBrace_DoubleSection = value; NotifyPropertiesChanged(); } }
            }
            ///<inheritdoc/>
            [PropertyVisible(70)]
            public bool IsVisibleLLBrace_DoubleSection
            {
                // Field 70 is shown only while the connection reports ID 70 as active.
                get { return mConnection.IsActive(70); }
            }
        }
    }
}
