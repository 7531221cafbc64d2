/*
 * Exposes the right beam-to-gusset shop weld and the connecting angle settings of the connection
 * to a property editor. Every property reads and writes straight through to the member of
 * mConnection with the same name, and setters skip unchanged values before calling
 * NotifyPropertiesChanged. An integer id in each Property attribute ties the entry to a
 * PropertyVisible member with the same id and, for choice fields, to a PropertyValues list.
 * Visibility is asked from mConnection.IsActive on every read. Enum-typed connection members
 * appear to the editor as ints and are converted in both directions.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
	public partial class HorizontalGussetCBB_VM
	{
		private partial class HorizontalGussetCBB_VM_Zone7 : RegionZoneViewModel
		{
			#region Public properties

			#region Right Beam / Gusset shop weld

			/// <summary>
			/// Id 46 is the key that PropertyVisible(46) below also uses. Across this class each
			/// Property id equals its OrderIndex plus 45, so id 46 goes with OrderIndex 1 and id 71
			/// with OrderIndex 26. Inserting an entry therefore means choosing both numbers.
			/// </summary>
			[Property(46, "LABEL_MAR_00000070", typeof(AISCStrings), OrderIndex = 1, Html = "FilletWeld")]
			public string RightBeamToGussetDirectlyWeldedWeld
			{
				// Reads straight from mConnection with no local copy, so a value changed on the
				// connection by other code shows up here on the next read.
				get { return mConnection.RightBeamToGussetDirectlyWeldedWeld; }
				set
				{
					// Comparing before writing makes a set with the same string return early.
					// Nothing is written and NotifyPropertiesChanged is not called, so re-applying
					// an unchanged value raises no notification.
					if (mConnection.RightBeamToGussetDirectlyWeldedWeld == value) { return; }
					mConnection.RightBeamToGussetDirectlyWeldedWeld = value;
					// Notification runs only after the store above, so anything that reads
					// mConnection in response already sees the new value.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Evaluated on every read through IsActive with the same id 46 as the property.
			/// Nothing is stored, so visibility follows whatever state mConnection is in at that
			/// moment.
			/// </summary>
			[PropertyVisible(46)]
			public bool IsVisibleRightBeamToGussetDirectlyWeldedWeld => mConnection.IsActive(46);

			/// <summary>
			/// Int-valued entry, so the guard compares integers. Setting the current number again
			/// is a no-op.
			/// </summary>
			[Property(47, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 2, Html = "FilletWeld")]
			public int RightBeamToGussetDirectlyWeldedWeldD
			{
				get { return mConnection.RightBeamToGussetDirectlyWeldedWeldD; }
				set
				{
					if (mConnection.RightBeamToGussetDirectlyWeldedWeldD == value) { return; }
					mConnection.RightBeamToGussetDirectlyWeldedWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(47)]
			public bool IsVisibleRightBeamToGussetDirectlyWeldedWeldD => mConnection.IsActive(47);

			[Property(48, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 3, Html = "FilletWeld")]
			[QuantitySpecifications("5 in")]
			public Quantity RightBeamToGussetDirectlyWeldedWeldLength
			{
				get { return mConnection.RightBeamToGussetDirectlyWeldedWeldLength; }
				set
				{
					// For Quantity the early return depends on the == operator defined for
					// Quantity. When it reports equal, the stored value is kept and no
					// notification is raised.
					if (mConnection.RightBeamToGussetDirectlyWeldedWeldLength == value) { return; }
					mConnection.RightBeamToGussetDirectlyWeldedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(48)]
			public bool IsVisibleRightBeamToGussetDirectlyWeldedWeldLength => mConnection.IsActive(48);
			#endregion

			#region Right Beam / Gusset support-side angle

			/// <summary>
			/// Starts the angle group. Ids 49 to 71 all map to mConnection members whose names
			/// contain Angle, and their Html tags move between GussetClearance, AnglesG, Material,
			/// AngleAboveGusset, boltedWelded, Bolt, BoltsGroup, HoleSlotAllCodes and FilletWeld.
			/// </summary>
			[Property(49, "LABEL_MAR_00000076", typeof(AISCStrings), OrderIndex = 4, Html = "GussetClearance")]
			[QuantitySpecifications("0.1 in")]
			public Quantity RightBeamToGussetAngleClearance
			{
				get { return mConnection.RightBeamToGussetAngleClearance; }
				set
				{
					if (mConnection.RightBeamToGussetAngleClearance == value) { return; }
					mConnection.RightBeamToGussetAngleClearance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(49)]
			public bool IsVisibleRightBeamToGussetAngleClearance => mConnection.IsActive(49);

			/// <summary>
			/// Section and material are held as strings, and the guard is an ordinary C# string
			/// comparison. Values that differ only in letter case count as different and are stored
			/// and notified.
			/// </summary>
			[Property(50, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 5, Html = "AnglesG")]
			public string RightBeamToGussetAngleSection
			{
				get { return mConnection.RightBeamToGussetAngleSection; }
				set
				{
					if (mConnection.RightBeamToGussetAngleSection == value) { return; }
					mConnection.RightBeamToGussetAngleSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(50)]
			public bool IsVisibleRightBeamToGussetAngleSection => mConnection.IsActive(50);

			[Property(51, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html = "Material")]
			public string RightBeamToGussetAngleMaterial
			{
				get { return mConnection.RightBeamToGussetAngleMaterial; }
				set
				{
					if (mConnection.RightBeamToGussetAngleMaterial == value) { return; }
					mConnection.RightBeamToGussetAngleMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(51)]
			public bool IsVisibleRightBeamToGussetAngleMaterial => mConnection.IsActive(51);

			/// <summary>
			/// The three bool entries, 52, 53 and 54, use the same guard. Setting a flag to its
			/// current state is ignored, so only a real flip notifies.
			/// </summary>
			[Property(52, "LABEL_SCR_000000C1", typeof(AISCStrings), OrderIndex = 7, Html = "AnglesG")]
			public bool RightBeamToGussetAngleShortLegOnBeam
			{
				get { return mConnection.RightBeamToGussetAngleShortLegOnBeam; }
				set
				{
					if (mConnection.RightBeamToGussetAngleShortLegOnBeam == value) { return; }
					mConnection.RightBeamToGussetAngleShortLegOnBeam = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(52)]
			public bool IsVisibleRightBeamToGussetAngleShortLegOnBeam => mConnection.IsActive(52);

			[Property(53, "LABEL_MAR_00000029", typeof(AISCStrings), OrderIndex = 8, Html = "AnglesG")]
			public bool RightBeamToGussetIsDoubleAngle
			{
				get { return mConnection.RightBeamToGussetIsDoubleAngle; }
				set
				{
					if (mConnection.RightBeamToGussetIsDoubleAngle == value) { return; }
					mConnection.RightBeamToGussetIsDoubleAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(53)]
			public bool IsVisibleRightBeamToGussetIsDoubleAngle => mConnection.IsActive(53);

			[Property(54, "LABEL_MAR_00000022", typeof(AISCStrings), OrderIndex = 9, Html = "AngleAboveGusset")]
			public bool RightBeamToGussetAngleLocatedAtTop
			{
				get { return mConnection.RightBeamToGussetAngleLocatedAtTop; }
				set
				{
					if (mConnection.RightBeamToGussetAngleLocatedAtTop == value) { return; }
					mConnection.RightBeamToGussetAngleLocatedAtTop = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(54)]
			public bool IsVisibleRightBeamToGussetAngleLocatedAtTop => mConnection.IsActive(54);

			[Property(55, "LABEL_SCR_000000EC", typeof(AISCStrings), OrderIndex = 10, Html = "AnglesG")]
			[QuantitySpecifications("5.5 in")]
			public Quantity RightBeamToGussetAngleLength
			{
				get { return mConnection.RightBeamToGussetAngleLength; }
				set
				{
					if (mConnection.RightBeamToGussetAngleLength == value) { return; }
					mConnection.RightBeamToGussetAngleLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(55)]
			public bool IsVisibleRightBeamToGussetAngleLength => mConnection.IsActive(55);

			/// <summary>
			/// The connection stores this as a ConnectionTypes enum. The editor sees an int so that
			/// the value can be matched against the int keys of the list at id 56.
			/// </summary>
			[Property(56, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 11, Html = "boltedWelded")]
			public int RightBeamToGussetAngleBeamSideConnectionType
			{
				// Convert.ToInt32 on the enum yields its underlying number, the same number the
				// (int) casts in the list produce. The current value therefore lines up with one
				// of the listed entries.
				get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideConnectionType); }
				set
				{
					// The stored enum is cast to int here so the guard compares like with like
					// against the incoming number.
					if ((int)mConnection.RightBeamToGussetAngleBeamSideConnectionType == value) { return; }
					// The cast from int to ConnectionTypes does not check the number, so an int
					// outside Welded and Bolted is stored as an enum value as given. The list
					// below offers only those two keys.
					mConnection.RightBeamToGussetAngleBeamSideConnectionType = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Linked to property 56 by the shared id, this supplies the choices for that int.
			/// </summary>
			[PropertyValues(56)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideConnectionTypeList
			{
				get
				{
					// A fresh array is built on every read, and its labels are fetched from
					// AISCStrings at that time. The entries come in the order Welded, then Bolted.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000E), // Welded
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000F)  // Bolted
                    };
				}
			}

			[PropertyVisible(56)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideConnectionType => mConnection.IsActive(56);

			/// <summary>
			/// Ids 57 and 71 share the label key LABEL_SCR_0000007F, just as 56 and 70 share
			/// LABEL_SCR_00000030. Beam-side and support-side entries therefore carry the same
			/// caption text.
			/// </summary>
			[Property(57, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 12, Html = "Bolt")]
			public string RightBeamToGussetAngleBeamSideBolts
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBolts; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBolts == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBolts = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(57)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBolts => mConnection.IsActive(57);

			/// <summary>
			/// Column and row counts pass through unchanged. Zero or negative numbers are stored as
			/// given, because nothing here checks the range.
			/// </summary>
			[Property(58, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup")]
			public int RightBeamToGussetAngleBeamSideBoltNcols
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBoltNcols; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBoltNcols == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltNcols = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(58)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNcols => mConnection.IsActive(58);

			[Property(59, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup")]
			public int RightBeamToGussetAngleBeamSideBoltNrows
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBoltNrows; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBoltNrows == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltNrows = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(59)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNrows => mConnection.IsActive(59);

			/// <summary>
			/// The horizontal and vertical spacings are separate Quantity members with their own
			/// ids, so each can be shown or hidden on its own.
			/// </summary>
			[Property(60, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup")]
			[QuantitySpecifications("5.5 in")]
			public Quantity RightBeamToGussetAngleBeamSideBoltsSpaH
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(60)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaH => mConnection.IsActive(60);

			[Property(61, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup")]
			[QuantitySpecifications("3 in")]
			public Quantity RightBeamToGussetAngleBeamSideBoltsSpaV
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(61)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaV => mConnection.IsActive(61);

			/// <summary>
			/// The LeV and LeH edge entries are independent members. Changing one never touches the
			/// other, even though both carry a 1.25 in specification.
			/// </summary>
			[Property(62, "LABEL_SER_00000008", typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup")]
			[QuantitySpecifications("1.25 in")]
			public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(62)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeV => mConnection.IsActive(62);

			[Property(63, "LABEL_SER_00000009", typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup")]
			[QuantitySpecifications("1.25 in")]
			public Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(63)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeH => mConnection.IsActive(63);

			/// <summary>
			/// Same int bridge as the connection type, here over HoleTypes. The getter converts the
			/// stored enum to its number and the setter casts back.
			/// </summary>
			[Property(64, "LABEL_SCR_00000088", typeof(AISCStrings), OrderIndex = 19, Html = "HoleSlotAllCodes")]
			public int RightBeamToGussetAngleBeamSideBoltsMemberHoleType
			{
				get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType); }
				set
				{
					if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Offers four choices in the order Standard, LongSlot, Oversize, ShortSlot. The same
			/// four entries are built again for the angle-side hole type at id 66.
			/// </summary>
			[PropertyValues(64)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009D), // Long
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009E), // Oversized
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009F)  // Short slot
                    };
				}
			}

			[PropertyVisible(64)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberHoleType => mConnection.IsActive(64);

			/// <summary>
			/// A SlotDirection bridged to int like the hole type. It is stored separately from the
			/// hole type, so its value stays as set whatever hole type is chosen.
			/// </summary>
			[Property(65, "LABEL_SCR_00000089", typeof(AISCStrings), OrderIndex = 20, Html = "HoleSlotAllCodes")]
			public int RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
			{
				get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection); }
				set
				{
					if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Offers two choices, Horizontal then Vertical, keyed by the SlotDirection numbers the
			/// getter above returns.
			/// </summary>
			[PropertyValues(65)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083), // Horizontal
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)    // Vertical
                    };
				}
			}

			[PropertyVisible(65)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberSlotDirection => mConnection.IsActive(65);

			/// <summary>
			/// Member-side hole settings (64, 65) and angle-side hole settings (66, 67) are
			/// separate members of mConnection with their own ids. IsActive can therefore show or
			/// hide each one independently.
			/// </summary>
			[Property(66, "LABEL_SCR_000000C6", typeof(AISCStrings), OrderIndex = 21, Html = "HoleSlotAllCodes")]
			public int RightBeamToGussetAngleBeamSideBoltsAngleHoleType
			{
				get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType); }
				set
				{
					if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Rebuilt on each read with the same entries and labels as the member-side hole list.
			/// </summary>
			[PropertyValues(66)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), // Standard
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009D), // Long
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009E), // Oversized
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009F)  // Short slot
                    };
				}
			}

			[PropertyVisible(66)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleHoleType => mConnection.IsActive(66);

			/// <summary>
			/// Converts between int and SlotDirection exactly as the member-side direction does,
			/// but reads and writes the angle-side member.
			/// </summary>
			[Property(67, "LABEL_SCR_000000C7", typeof(AISCStrings), OrderIndex = 22, Html = "HoleSlotAllCodes")]
			public int RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
			{
				get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection); }
				set
				{
					if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(67)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083), // Horizontal
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)    // Vertical
                    };
				}
			}

			[PropertyVisible(67)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleSlotDirection => mConnection.IsActive(67);

			/// <summary>
			/// Weld entries for the beam side of the angle. Id 68 is a string and id 69 an int,
			/// each with its own guard and visibility check.
			/// </summary>
			[Property(68, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld")]
			public string RightBeamToGussetAngleBeamSideWeld
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideWeld; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideWeld == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(68)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideWeld => mConnection.IsActive(68);

			[Property(69, "LABEL_SCR_0000008E", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld")]
			public int RightBeamToGussetAngleBeamSideWeldD
			{
				get { return mConnection.RightBeamToGussetAngleBeamSideWeldD; }
				set
				{
					if (mConnection.RightBeamToGussetAngleBeamSideWeldD == value) { return; }
					mConnection.RightBeamToGussetAngleBeamSideWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(69)]
			public bool IsVisibleRightBeamToGussetAngleBeamSideWeldD => mConnection.IsActive(69);

			/// <summary>
			/// Mirrors id 56 for the support side, with the same label key, the same int bridge
			/// over ConnectionTypes and the same two-entry list. It is stored in a separate member,
			/// so the beam side and the support side can hold different types.
			/// </summary>
			[Property(70, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 25, Html = "boltedWelded")]
			public int RightBeamToGussetAngleSupportSideConnectionType
			{
				get { return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideConnectionType); }
				set
				{
					if ((int)mConnection.RightBeamToGussetAngleSupportSideConnectionType == value) { return; }
					mConnection.RightBeamToGussetAngleSupportSideConnectionType = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Builds a new two-entry array per read, the same as the beam-side list.
			/// </summary>
			[PropertyValues(70)]
			public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideConnectionTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000E), // Welded
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000F)  // Bolted
                    };
				}
			}

			/// <summary>
			/// Asks IsActive(70) on each read, independently of the beam-side id 56.
			/// </summary>
			[PropertyVisible(70)]
			public bool IsVisibleRightBeamToGussetAngleSupportSideConnectionType => mConnection.IsActive(70);

			/// <summary>
			/// Last entry, id 71 at OrderIndex 26, holding the support-side bolt as a string.
			/// </summary>
			[Property(71, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 26, Html = "Bolt")]
			public string RightBeamToGussetAngleSupportSideBolts
			{
				get { return mConnection.RightBeamToGussetAngleSupportSideBolts; }
				set
				{
					// Same order as the other setters: compare, store into mConnection, then
					// notify. Re-entering the current string does nothing.
					if (mConnection.RightBeamToGussetAngleSupportSideBolts == value) { return; }
					mConnection.RightBeamToGussetAngleSupportSideBolts = value;
					NotifyPropertiesChanged();
				}
			}

			#endregion
		}
		#endregion
	}
}
