/*
 * Exposes one zone of the horizontal gusset connection's settings as bindable properties, covering
 * how the front beam is joined to the gusset: directly by a fillet weld or through a connecting
 * angle with its section, material, placement, bolts, holes and welds. Every value property reads
 * and writes straight through to mConnection, so the class keeps no copy of its own. Each setter
 * returns early when the new value equals the stored one; otherwise it stores the value and calls
 * NotifyPropertiesChanged. Attributes tie each member to an ePropertyType id: PropertyAttribute
 * supplies a label key, display order and Html key, PropertyValues marks dropdown choice lists,
 * and PropertyVisible marks getters that ask mConnection.IsActive whether that id applies right
 * now.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using System.Windows.Threading;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {
        private partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel
        {
            #region FrontBeamToGussetConnectorType

            /// <summary>
            /// Choice list for the connector type, keyed by the literal integers 2 and 3 rather
            /// than by enum members. A value chosen from this list is stored as that plain integer.
            /// Because the getter is expression-bodied, every read builds a new two-entry array, so
            /// a caller that compares lists by reference will never see the same instance twice.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetConnectorType)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetConnectorTypeList => new DisplayedKeyValuePair<int>[]
            {   
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), //Directly welded
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004), //Connected by angle
            };

            /// <summary>
            /// Visibility is not cached here. Each read calls mConnection.IsActive with this
            /// property's ePropertyType id, so the answer follows whatever the connection model
            /// currently reports, for example after the connector type or another setting changes.
            /// </summary>
            [PropertyVisible((int)ePropertyType.FrontBeamToGussetConnectorType)]
            public bool IsVisibleFrontBeamToGussetConnectorType => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetConnectorType);


            #endregion FrontBeamToGussetConnectorType            

            #region FrontBeamToGussetDirectlyWeldedWeld

            /// <summary>
            /// First entry in this zone's display order (OrderIndex 1). The indexes in this zone
            /// run from 1 to 25 without gaps, so an inserted property must either renumber the ones
            /// after it or take a value that does not clash with an existing index.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeld, "LABEL_MAR_00000070", typeof(AISCStrings), OrderIndex = 1, Html = "FilletWeld")]
            public string FrontBeamToGussetDirectlyWeldedWeld
            {
                // The getter does no conversion or defaulting. It returns the string exactly as
                // mConnection holds it, including null or empty if the model stores that.
                get=> mConnection.FrontBeamToGussetDirectlyWeldedWeld;
                // This setter is the pattern shared by every value property in the zone: compare,
                // return early on equality, store, then notify. Skipping the comparison would call
                // NotifyPropertiesChanged even when the user re-enters the same value.
                set
                {
                    // For string, == compares the contents, so assigning an equal string with a
                    // different reference still counts as no change and returns here. Two nulls
                    // also compare equal and return.
                    if (mConnection.FrontBeamToGussetDirectlyWeldedWeld == value) return; 
                    mConnection.FrontBeamToGussetDirectlyWeldedWeld = value; 
                    // Reached only after the model holds the new value, so anything this call
                    // triggers reads the updated state. Moving the call above the assignment would
                    // expose the old value instead.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same IsActive check as the other visibility getters, applied to the directly
            /// welded weld id. Whether it returns true depends on mConnection's rules for that id,
            /// not on anything computed in this class.
            /// </summary>
            [PropertyVisible((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeld)]
            public bool IsVisibleFrontBeamToGussetDirectlyWeldedWeld => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeld);

            #endregion FrontBeamToGussetDirectlyWeldedWeld

            #region FrontBeamToGussetDirectlyWeldedWeldD

            /// <summary>
            /// Weld size is exposed as an int and passed through unchanged, with no range check in
            /// this class. A zero or negative value reaches mConnection exactly as given, and only
            /// an unchanged value is filtered out.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeldD, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 2, Html = "FilletWeld")]
            public int FrontBeamToGussetDirectlyWeldedWeldD
            {
                // Returns the integer stored in the model. No unit conversion happens here, unlike
                // the Quantity properties further down.
                get=> mConnection.FrontBeamToGussetDirectlyWeldedWeldD;
                set
                {
                    // Integer equality, so assigning the current size (for example 5 when 5 is
                    // stored) returns without calling NotifyPropertiesChanged.
                    if (mConnection.FrontBeamToGussetDirectlyWeldedWeldD == value) return; 
                    mConnection.FrontBeamToGussetDirectlyWeldedWeldD = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeldD)]
            public bool IsVisibleFrontBeamToGussetDirectlyWeldedWeldD => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeldD);

            #endregion FrontBeamToGussetDirectlyWeldedWeldD

            #region FrontBeamToGussetDirectlyWeldedWeldLength

            /// <summary>
            /// A Quantity property with a QuantitySpecifications string of "5 in". The string is
            /// passed to the attribute as written and is not used anywhere in this class; the
            /// getter and setter move the Quantity through unchanged.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeldLength, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 3, Html = "FilletWeld")]
            [QuantitySpecifications("5 in")]
            public Quantity FrontBeamToGussetDirectlyWeldedWeldLength
            {
                get=> mConnection.FrontBeamToGussetDirectlyWeldedWeldLength;
                set
                {
                    // Equality here uses whatever == means for Quantity. A value that compares
                    // equal to the stored one returns early, and any other value is stored as
                    // given.
                    if (mConnection.FrontBeamToGussetDirectlyWeldedWeldLength == value) return; 
                    mConnection.FrontBeamToGussetDirectlyWeldedWeldLength = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeldLength)]
            public bool IsVisibleFrontBeamToGussetDirectlyWeldedWeldLength => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetDirectlyWeldedWeldLength);

            #endregion FrontBeamToGussetDirectlyWeldedWeldLength

            #region FrontBeamToGussetAngleClearance

            /// <summary>
            /// The gusset angle clearance is also a Quantity that goes straight to the model. Its
            /// specification string is "0.1 in" and its Html key is GussetClearance, unlike the
            /// FilletWeld key used by the weld entries above it.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleClearance, "LABEL_MAR_00000076", typeof(AISCStrings), OrderIndex = 4, Html = "GussetClearance")]
            [QuantitySpecifications("0.1 in")]
            public Quantity FrontBeamToGussetAngleClearance
            {
                get=> mConnection.FrontBeamToGussetAngleClearance;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleClearance == value) return; 
                    mConnection.FrontBeamToGussetAngleClearance = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleClearance)]
            public bool IsVisibleFrontBeamToGussetAngleClearance => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleClearance);

            #endregion FrontBeamToGussetAngleClearance

            #region FrontBeamToGussetAngleSection

            /// <summary>
            /// Angle section is a free string passed to the model. This class supplies no list of
            /// allowed sections, so any text typed in is stored as long as it differs from the
            /// current value.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleSection, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 5, Html = "AnglesG")]
            public string FrontBeamToGussetAngleSection
            {
                get=> mConnection.FrontBeamToGussetAngleSection;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSection == value) return; 
                    mConnection.FrontBeamToGussetAngleSection = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleSection)]
            public bool IsVisibleFrontBeamToGussetAngleSection => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleSection);

            #endregion FrontBeamToGussetAngleSection

            #region FrontBeamToGussetAngleMaterial

            /// <summary>
            /// Material is a plain string stored as given, following the same compare-store-notify
            /// sequence as the section property above it.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html = "Material")]
            public string FrontBeamToGussetAngleMaterial
            {
                get=> mConnection.FrontBeamToGussetAngleMaterial;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleMaterial == value) return; 
                    mConnection.FrontBeamToGussetAngleMaterial = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleMaterial)]
            public bool IsVisibleFrontBeamToGussetAngleMaterial => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleMaterial);

            #endregion FrontBeamToGussetAngleMaterial

            #region FrontBeamToGussetAngleShortLegOnBeam

            /// <summary>
            /// Boolean flag held in the model. Because the early return compares bools, toggling to
            /// the opposite value always stores and notifies, and setting the same value never
            /// does.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleShortLegOnBeam, "LABEL_SCR_000000C1", typeof(AISCStrings), OrderIndex = 7, Html = "AnglesG")]
            public bool FrontBeamToGussetAngleShortLegOnBeam
            {
                get=> mConnection.FrontBeamToGussetAngleShortLegOnBeam;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleShortLegOnBeam == value) return; 
                    mConnection.FrontBeamToGussetAngleShortLegOnBeam = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleShortLegOnBeam)]
            public bool IsVisibleFrontBeamToGussetAngleShortLegOnBeam => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleShortLegOnBeam);

            #endregion FrontBeamToGussetAngleShortLegOnBeam

            #region FrontBeamToGussetIsDoubleAngle

            /// <summary>
            /// Single versus double angle is another bool passed straight through. This class does
            /// not adjust any other property when it changes; any follow-on effects come from
            /// mConnection and its IsActive answers.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetIsDoubleAngle, "LABEL_MAR_00000029", typeof(AISCStrings), OrderIndex = 8, Html = "AnglesG")]
            public bool FrontBeamToGussetIsDoubleAngle
            {
                get=> mConnection.FrontBeamToGussetIsDoubleAngle;
                set
                {
                    if (mConnection.FrontBeamToGussetIsDoubleAngle == value) return; 
                    mConnection.FrontBeamToGussetIsDoubleAngle = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetIsDoubleAngle)]
            public bool IsVisibleFrontBeamToGussetIsDoubleAngle => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetIsDoubleAngle);

            #endregion FrontBeamToGussetIsDoubleAngle

            #region FrontBeamToGussetAngleLocatedAtTop

            /// <summary>
            /// Placement of the angle relative to the gusset. It has its own Html key,
            /// AngleAboveGusset, while the neighbouring angle settings share AnglesG.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleLocatedAtTop, "LABEL_MAR_00000022", typeof(AISCStrings), OrderIndex = 9, Html = "AngleAboveGusset")]
            public bool FrontBeamToGussetAngleLocatedAtTop
            {
                get=> mConnection.FrontBeamToGussetAngleLocatedAtTop;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleLocatedAtTop == value) return; 
                    mConnection.FrontBeamToGussetAngleLocatedAtTop = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleLocatedAtTop)]
            public bool IsVisibleFrontBeamToGussetAngleLocatedAtTop => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleLocatedAtTop);

            #endregion FrontBeamToGussetAngleLocatedAtTop

            #region FrontBeamToGussetAngleLength

            /// <summary>
            /// Angle length as a Quantity with a "5.5 in" specification string, the same string
            /// used for the horizontal bolt spacing further down. The setter stores the exact
            /// Quantity it receives.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleLength, "LABEL_SCR_000000EC", typeof(AISCStrings), OrderIndex = 10, Html = "AnglesG")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleLength
            {
                get=> mConnection.FrontBeamToGussetAngleLength;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleLength == value) return; 
                    mConnection.FrontBeamToGussetAngleLength = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleLength)]
            public bool IsVisibleFrontBeamToGussetAngleLength => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleLength);

            #endregion FrontBeamToGussetAngleLength

            #region FrontBeamToGussetAngleBeamSideConnectionType

            /// <summary>
            /// Beam-side connection type. The model keeps it as a
            /// SteelFrameConnectionElements.ConnectionTypes enum, and this property exposes it as
            /// int so that it matches the int keys of the dropdown list below. It uses the same
            /// label key as the support-side connection type near the end of the zone.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideConnectionType, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 11, Html = "boltedWelded")]
            public int FrontBeamToGussetAngleBeamSideConnectionType
            {
                // The getter casts the enum to int so that the editor can match it against the
                // list keys, which are built with the same cast.
                get=> (int)mConnection.FrontBeamToGussetAngleBeamSideConnectionType;
                set
                {
                    // The comparison is made on the int form, so selecting the entry that is
                    // already active returns before any cast or store takes place.
                    if ((int)mConnection.FrontBeamToGussetAngleBeamSideConnectionType == value) return; 
                    // A C# cast from int to enum does not check that the value is a defined
                    // member. An integer outside Bolted and Welded would be stored as an undefined
                    // ConnectionTypes value; the list below offers only those two.
                    mConnection.FrontBeamToGussetAngleBeamSideConnectionType = (SteelFrameConnectionElements.ConnectionTypes)value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, Bolted and Welded, keyed by their enum values cast to int. The keys
            /// therefore always match what the getter above returns for those two members.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideConnectionType)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideConnectionTypeList => new DisplayedKeyValuePair<int>[]
            {   
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
            };

            /// <summary>
            /// Visibility of the beam-side connection type, decided by mConnection.IsActive for
            /// this id and re-read on every access.
            /// </summary>
            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideConnectionType)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideConnectionType => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideConnectionType);

            #endregion FrontBeamToGussetAngleBeamSideConnectionType

            #region FrontBeamToGussetAngleBeamSideBolts

            /// <summary>
            /// Bolt description string for the beam side, stored unchanged. Its Html key is Bolt,
            /// whereas the following bolt-group layout properties use BoltsGroup.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBolts, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 12, Html = "Bolt")]
            public string FrontBeamToGussetAngleBeamSideBolts
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBolts;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBolts == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBolts = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBolts)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBolts => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBolts);

            #endregion FrontBeamToGussetAngleBeamSideBolts

            #region FrontBeamToGussetAngleBeamSideBoltNcols

            /// <summary>
            /// Number of bolt columns on the beam side, an int passed through without bounds
            /// checks. Zero or a negative count is stored as given if it differs from the current
            /// value.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltNcols, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleBeamSideBoltNcols
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBoltNcols;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltNcols == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltNcols = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltNcols)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltNcols => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltNcols);

            #endregion FrontBeamToGussetAngleBeamSideBoltNcols

            #region FrontBeamToGussetAngleBeamSideBoltNrows

            /// <summary>
            /// Number of bolt rows. It follows the same unchecked pass-through as the column count,
            /// and the two are stored independently, so changing one never changes the other here.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltNrows, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleBeamSideBoltNrows
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBoltNrows;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltNrows == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltNrows = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltNrows)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltNrows => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltNrows);

            #endregion FrontBeamToGussetAngleBeamSideBoltNrows

            #region FrontBeamToGussetAngleBeamSideBoltsSpaH

            /// <summary>
            /// Horizontal bolt spacing as a Quantity, with a specification string of "5.5 in". The
            /// value is stored as received.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsSpaH, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaH
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsSpaH)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaH => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsSpaH);

            #endregion FrontBeamToGussetAngleBeamSideBoltsSpaH

            #region FrontBeamToGussetAngleBeamSideBoltsSpaV

            /// <summary>
            /// Vertical bolt spacing, with a specification string of "3 in". It is set
            /// independently of the horizontal spacing above.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsSpaV, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup")]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaV
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsSpaV)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaV => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsSpaV);

            #endregion FrontBeamToGussetAngleBeamSideBoltsSpaV

            #region FrontBeamToGussetAngleBeamSideBoltsAngleLeV

            /// <summary>
            /// Vertical edge distance on the angle for the beam-side bolts, with a specification
            /// string of "1.25 in", the same as the horizontal edge distance that follows.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleLeV, "LABEL_SER_00000008", typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleLeV)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeV => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleLeV);

            #endregion FrontBeamToGussetAngleBeamSideBoltsAngleLeV

            #region FrontBeamToGussetAngleBeamSideBoltsAngleLeH

            /// <summary>
            /// Horizontal edge distance on the angle. Like every Quantity here it relies on
            /// Quantity equality to skip unchanged values.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleLeH, "LABEL_SER_00000009", typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleLeH)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeH => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleLeH);

            #endregion FrontBeamToGussetAngleBeamSideBoltsAngleLeH

            #region FrontBeamToGussetAngleBeamSideBoltsMemberHoleType

            /// <summary>
            /// Hole type in the beam member, exposed as int over
            /// SteelFrameConnectionElements.HoleTypes so that it lines up with the four-entry list
            /// below.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType, "LABEL_SCR_00000088", typeof(AISCStrings), OrderIndex = 19, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get=> (int)mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType;
                set
                {
                    // An unchanged selection returns here, so picking the current hole type again
                    // triggers no notification.
                    if ((int)mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType == value) return; 
                    // An unchecked int-to-enum cast, as with the connection type. Values other
                    // than the four listed pass through as undefined HoleTypes members.
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = (SteelFrameConnectionElements.HoleTypes)value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole choices in fixed order: Standard, Oversize, ShortSlot, LongSlot. The
            /// trailing comma after the last entry is allowed by C# and adds no element. The same
            /// four entries are built again for the angle hole type below.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsMemberHoleTypeList => new DisplayedKeyValuePair<int>[]
            {   
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberHoleType => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType);

            #endregion FrontBeamToGussetAngleBeamSideBoltsMemberHoleType

            #region FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection

            /// <summary>
            /// Slot direction in the beam member, mapped to
            /// SteelFrameConnectionElements.SlotDirection through int casts in the same way as the
            /// hole type.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection, "LABEL_SCR_00000089", typeof(AISCStrings), OrderIndex = 20, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get=> (int)mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection == value) return; 
                    // The int is cast to SlotDirection without validation before it is stored.
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SteelFrameConnectionElements.SlotDirection)value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices listed with Vertical first and Horizontal second. The keys are enum
            /// values, so the order shown in the list does not affect which value is stored.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList => new DisplayedKeyValuePair<int>[]
            {   
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection);

            #endregion FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection

            #region FrontBeamToGussetAngleBeamSideBoltsAngleHoleType

            /// <summary>
            /// Hole type in the angle itself, kept separately from the member hole type above, so
            /// the two sides of the bolted joint can differ.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType, "LABEL_SCR_000000C6", typeof(AISCStrings), OrderIndex = 21, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get=> (int)mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType;
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = (SteelFrameConnectionElements.HoleTypes)value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A fresh copy of the same four hole choices, built on every read, just like the
            /// member hole type list.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsAngleHoleTypeList => new DisplayedKeyValuePair<int>[]
            {   
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleHoleType => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType);

            #endregion FrontBeamToGussetAngleBeamSideBoltsAngleHoleType

            #region FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection

            /// <summary>
            /// Slot direction for holes in the angle, independent of the member slot direction.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection, "LABEL_SCR_000000C7", typeof(AISCStrings), OrderIndex = 22, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get=> (int)mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SteelFrameConnectionElements.SlotDirection)value; 
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same Vertical and Horizontal pair as the member slot list, again keyed by enum
            /// value.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList => new DisplayedKeyValuePair<int>[]
            {   
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection);

            #endregion FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection

            #region FrontBeamToGussetAngleBeamSideWeld

            /// <summary>
            /// Beam-side weld description string, which applies when the beam side is welded rather
            /// than bolted. Whether it is shown depends on IsActive.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeld, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld")]
            public string FrontBeamToGussetAngleBeamSideWeld
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideWeld;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideWeld == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideWeld = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeld)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeld => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeld);

            #endregion FrontBeamToGussetAngleBeamSideWeld

            #region FrontBeamToGussetAngleBeamSideWeldD

            /// <summary>
            /// Beam-side weld size as an int, passed through unchanged and unchecked, like the
            /// directly welded weld size.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeldD, "LABEL_SCR_0000008E", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld")]
            public int FrontBeamToGussetAngleBeamSideWeldD
            {
                get=> mConnection.FrontBeamToGussetAngleBeamSideWeldD;
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideWeldD == value) return; 
                    mConnection.FrontBeamToGussetAngleBeamSideWeldD = value; 
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeldD)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeldD => mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleBeamSideWeldD);

            #endregion FrontBeamToGussetAngleBeamSideWeldD

            #region FrontBeamToGussetAngleSupportSideConnectionType

            /// <summary>
            /// Support-side connection type, the last entry in the zone (OrderIndex 25). It shares
            /// the label key of the beam-side connection type and follows the same
            /// int-to-ConnectionTypes mapping.
            /// </summary>
            [PropertyAttribute((int)ePropertyType.FrontBeamToGussetAngleSupportSideConnectionType, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 25, Html = "boltedWelded")]
            public int FrontBeamToGussetAngleSupportSideConnectionType
            {
                // Returns the stored enum as int, using the same cast as the beam-side getter.
                get=> (int)mConnection.FrontBeamToGussetAngleSupportSideConnectionType;
                set
                {
                    // If the selection is unchanged, the setter returns before the cast and store.
                    if ((int)mConnection.FrontBeamToGussetAngleSupportSideConnectionType == value) return; 
                    // An unchecked cast to ConnectionTypes, then the value is stored. Any int,
                    // defined member or not, reaches mConnection this way.
                    mConnection.FrontBeamToGussetAngleSupportSideConnectionType = (SteelFrameConnectionElements.ConnectionTypes)value; 
                    NotifyPropertiesChanged();
                }
            }


            #endregion FrontBeamToGussetAngleSupportSideConnectionType
        }
    }       
}
