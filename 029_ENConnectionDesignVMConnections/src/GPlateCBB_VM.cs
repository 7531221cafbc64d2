/*
 * Exposes the settings of an IGPlateCBB connection to a property editor through two nested zone
 * view models of GPlateCBB_VM. Each editable property reads and writes straight through to
 * mConnection, and its setter calls NotifyPropertiesChanged only when the incoming value differs
 * from the stored one. A matching IsVisible property carries the same integer index in its
 * PropertyVisible attribute and returns mConnection.IsActive for that index, so the connection
 * decides which rows are shown. Enum-typed settings are exposed as ints and paired with a
 * PropertyValues list that supplies the dropdown keys and their localized labels. The second zone
 * takes the connection and a connection database in its constructor and reports whether any of its
 * indices is active.
 */
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;


namespace ENConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		partial class GPlateCBB_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Visibility for index 11 is whatever mConnection.IsActive(11) returns at the moment
			/// of reading. The shared index links this flag to the Property attribute that carries
			/// 11.
			/// </summary>
			[PropertyVisible(11)]
			public bool IsVisibleAlphaCCFactor { get { return mConnection.IsActive(11); } }

			/// <summary>
			/// In this zone OrderIndex runs six below the property index (12→6, 13→7 … 37→31), so
			/// inserting a row means shifting both sequences together. The setter compares doubles
			/// exactly: assigning the stored value returns before writing or notifying, while any
			/// different value, however small the difference, is written and raises
			/// NotifyPropertiesChanged.
			/// </summary>
			[Property(12, "LABEL_SCR_0000002E", typeof(ENStrings), OrderIndex = 6, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM0 { get { return mConnection.PartialSafetyFactorsGammaM0; } set { if (mConnection.PartialSafetyFactorsGammaM0 == value) return; mConnection.PartialSafetyFactorsGammaM0 = value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Nothing is cached here. Each read asks the connection again, so the result follows
			/// any change a setter has just made to the connection's state.
			/// </summary>
			[PropertyVisible(12)]
			public bool IsVisiblePartialSafetyFactorsGammaM0 { get { return mConnection.IsActive(12); } }

			/// <summary>
			/// Same write-through pattern as GammaM0: index 13 and OrderIndex 7. The guard keeps a
			/// repeated assignment of the same value from raising another change notification.
			/// </summary>
			[Property(13, "LABEL_SCR_0000002F", typeof(ENStrings), OrderIndex = 7, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM1 { get { return mConnection.PartialSafetyFactorsGammaM1; } set { if (mConnection.PartialSafetyFactorsGammaM1 == value) return; mConnection.PartialSafetyFactorsGammaM1 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(13)]
			public bool IsVisiblePartialSafetyFactorsGammaM1 { get { return mConnection.IsActive(13); } }

			[Property(14, "LABEL_SCR_00000030", typeof(ENStrings), OrderIndex = 8, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM2 { get { return mConnection.PartialSafetyFactorsGammaM2; } set { if (mConnection.PartialSafetyFactorsGammaM2 == value) return; mConnection.PartialSafetyFactorsGammaM2 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(14)]
			public bool IsVisiblePartialSafetyFactorsGammaM2 { get { return mConnection.IsActive(14); } }

			[Property(15, "LABEL_SCR_00000031", typeof(ENStrings), OrderIndex = 9, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM3 { get { return mConnection.PartialSafetyFactorsGammaM3; } set { if (mConnection.PartialSafetyFactorsGammaM3 == value) return; mConnection.PartialSafetyFactorsGammaM3 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(15)]
			public bool IsVisiblePartialSafetyFactorsGammaM3 { get { return mConnection.IsActive(15); } }

			/// <summary>
			/// Index 16, OrderIndex 10. Every value in this block shares the Html tag
			/// "NationalAnnexParameters" and IsLeading = true, so only the index, label key and
			/// OrderIndex differ from row to row.
			/// </summary>
			[Property(16, "LABEL_SCR_00000032", typeof(ENStrings), OrderIndex = 10, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM3Ser { get { return mConnection.PartialSafetyFactorsGammaM3Ser; } set { if (mConnection.PartialSafetyFactorsGammaM3Ser == value) return; mConnection.PartialSafetyFactorsGammaM3Ser = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(16)]
			public bool IsVisiblePartialSafetyFactorsGammaM3Ser { get { return mConnection.IsActive(16); } }

			[Property(17, "LABEL_SCR_00000033", typeof(ENStrings), OrderIndex = 11, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM4 { get { return mConnection.PartialSafetyFactorsGammaM4; } set { if (mConnection.PartialSafetyFactorsGammaM4 == value) return; mConnection.PartialSafetyFactorsGammaM4 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(17)]
			public bool IsVisiblePartialSafetyFactorsGammaM4 { get { return mConnection.IsActive(17); } }

			[Property(18, "LABEL_SCR_00000034", typeof(ENStrings), OrderIndex = 12, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM5 { get { return mConnection.PartialSafetyFactorsGammaM5; } set { if (mConnection.PartialSafetyFactorsGammaM5 == value) return; mConnection.PartialSafetyFactorsGammaM5 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(18)]
			public bool IsVisiblePartialSafetyFactorsGammaM5 { get { return mConnection.IsActive(18); } }

			[Property(19, "LABEL_SCR_00000035", typeof(ENStrings), OrderIndex = 13, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM6Ser { get { return mConnection.PartialSafetyFactorsGammaM6Ser; } set { if (mConnection.PartialSafetyFactorsGammaM6Ser == value) return; mConnection.PartialSafetyFactorsGammaM6Ser = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(19)]
			public bool IsVisiblePartialSafetyFactorsGammaM6Ser { get { return mConnection.IsActive(19); } }

			[Property(20, "LABEL_SCR_00000036", typeof(ENStrings), OrderIndex = 14, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM7 { get { return mConnection.PartialSafetyFactorsGammaM7; } set { if (mConnection.PartialSafetyFactorsGammaM7 == value) return; mConnection.PartialSafetyFactorsGammaM7 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(20)]
			public bool IsVisiblePartialSafetyFactorsGammaM7 { get { return mConnection.IsActive(20); } }

			/// <summary>
			/// Index 21 follows the M7 row at index 20, and the OrderIndex steps from 14 to 15 in
			/// the same way.
			/// </summary>
			[Property(21, "LABEL_SCR_00000037", typeof(ENStrings), OrderIndex = 15, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM2Section { get { return mConnection.PartialSafetyFactorsGammaM2Section; } set { if (mConnection.PartialSafetyFactorsGammaM2Section == value) return; mConnection.PartialSafetyFactorsGammaM2Section = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(21)]
			public bool IsVisiblePartialSafetyFactorsGammaM2Section { get { return mConnection.IsActive(21); } }

			[Property(22, "LABEL_SCR_00000038", typeof(ENStrings), OrderIndex = 16, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMc { get { return mConnection.PartialSafetyFactorsGammaMc; } set { if (mConnection.PartialSafetyFactorsGammaMc == value) return; mConnection.PartialSafetyFactorsGammaMc = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(22)]
			public bool IsVisiblePartialSafetyFactorsGammaMc { get { return mConnection.IsActive(22); } }

			[Property(23, "LABEL_SCR_00000039", typeof(ENStrings), OrderIndex = 17, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMu { get { return mConnection.PartialSafetyFactorsGammaMu; } set { if (mConnection.PartialSafetyFactorsGammaMu == value) return; mConnection.PartialSafetyFactorsGammaMu = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(23)]
			public bool IsVisiblePartialSafetyFactorsGammaMu { get { return mConnection.IsActive(23); } }

			[Property(24, "LABEL_SCR_0000003A", typeof(ENStrings), OrderIndex = 18, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMsre { get { return mConnection.PartialSafetyFactorsGammaMsre; } set { if (mConnection.PartialSafetyFactorsGammaMsre == value) return; mConnection.PartialSafetyFactorsGammaMsre = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(24)]
			public bool IsVisiblePartialSafetyFactorsGammaMsre { get { return mConnection.IsActive(24); } }

			/// <summary>
			/// Index 25 is the last plain double before the first dropdown at index 26. The offset
			/// of six between index and OrderIndex still holds here (25→19).
			/// </summary>
			[Property(25, "LABEL_SCR_0000003B", typeof(ENStrings), OrderIndex = 19, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMp { get { return mConnection.PartialSafetyFactorsGammaMp; } set { if (mConnection.PartialSafetyFactorsGammaMp == value) return; mConnection.PartialSafetyFactorsGammaMp = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(25)]
			public bool IsVisiblePartialSafetyFactorsGammaMp { get { return mConnection.IsActive(25); } }

			/// <summary>
			/// Exposes a ModificationFactor as an int. The getter converts the enum to its
			/// underlying number, and the setter compares that number with value before casting
			/// value back. The cast does not check membership, so any int is stored. The keys
			/// offered by FastenersTensionPartialSafetyFactorsTypeList are 0 and 1. Example:
			/// choosing the second entry sends 1, which differs from a stored 0, so
			/// (ModificationFactor)1 is written and a notification follows.
			/// </summary>
			[Property(26, "LABEL_SCR_0000003C", typeof(ENStrings), OrderIndex = 20, Html = "NationalAnnexParameters", IsLeading = true)]
			public int FastenersTensionPartialSafetyFactorsType { get { return System.Convert.ToInt32(mConnection.FastenersTensionPartialSafetyFactorsType); } set { if ((int)mConnection.FastenersTensionPartialSafetyFactorsType == value) return; mConnection.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// PropertyValues(26) binds this list to the int property with index 26. Each entry's
			/// key is the number the setter receives, and the string is the label shown for it.
			/// </summary>
			[PropertyValues(26)]
			public DisplayedKeyValuePair<int>[] FastenersTensionPartialSafetyFactorsTypeList
			{
				get
				{
					// A new array is built on every read, so a caller can hold or alter the result
					// without affecting later reads or the other lists.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000010),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011)
						};
				}
			}

			[PropertyVisible(26)]
			public bool IsVisibleFastenersTensionPartialSafetyFactorsType { get { return mConnection.IsActive(26); } }

			[Property(27, "LABEL_SCR_0000003D", typeof(ENStrings), OrderIndex = 21, Html = "NationalAnnexParameters", IsLeading = true)]
			public double FastenersPartialSafetyFactorsGammaMsTension { get { return mConnection.FastenersPartialSafetyFactorsGammaMsTension; } set { if (mConnection.FastenersPartialSafetyFactorsGammaMsTension == value) return; mConnection.FastenersPartialSafetyFactorsGammaMsTension = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(27)]
			public bool IsVisibleFastenersPartialSafetyFactorsGammaMsTension { get { return mConnection.IsActive(27); } }

			/// <summary>
			/// Works the same way as the tension type at index 26, including the unchecked cast
			/// from int to ModificationFactor. The selectable keys come from
			/// FastenersShearPartialSafetyFactorsTypeList.
			/// </summary>
			[Property(28, "LABEL_SCR_0000003E", typeof(ENStrings), OrderIndex = 22, Html = "NationalAnnexParameters", IsLeading = true)]
			public int FastenersShearPartialSafetyFactorsType { get { return System.Convert.ToInt32(mConnection.FastenersShearPartialSafetyFactorsType); } set { if ((int)mConnection.FastenersShearPartialSafetyFactorsType == value) return; mConnection.FastenersShearPartialSafetyFactorsType = (ModificationFactor)value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Offers the same keys (0 and 1) and labels as the tension list at index 26. A change
			/// to one list is not reflected in the other.
			/// </summary>
			[PropertyValues(28)]
			public DisplayedKeyValuePair<int>[] FastenersShearPartialSafetyFactorsTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000010),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011)
						};
				}
			}

			[PropertyVisible(28)]
			public bool IsVisibleFastenersShearPartialSafetyFactorsType { get { return mConnection.IsActive(28); } }

			[Property(29, "LABEL_SCR_0000003F", typeof(ENStrings), OrderIndex = 23, Html = "NationalAnnexParameters", IsLeading = true)]
			public double FastenersPartialSafetyFactorsGammaMsShear { get { return mConnection.FastenersPartialSafetyFactorsGammaMsShear; } set { if (mConnection.FastenersPartialSafetyFactorsGammaMsShear == value) return; mConnection.FastenersPartialSafetyFactorsGammaMsShear = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(29)]
			public bool IsVisibleFastenersPartialSafetyFactorsGammaMsShear { get { return mConnection.IsActive(29); } }

			/// <summary>
			/// The LambdaLT pair at indices 30 and 31 are independent doubles. Neither setter reads
			/// or adjusts the other value, and each has its own visibility index.
			/// </summary>
			[Property(30, "LABEL_SCR_00000040", typeof(ENStrings), OrderIndex = 24, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingLambdaLT_x1 { get { return mConnection.LateralTorsionBucklingLambdaLT_x1; } set { if (mConnection.LateralTorsionBucklingLambdaLT_x1 == value) return; mConnection.LateralTorsionBucklingLambdaLT_x1 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(30)]
			public bool IsVisibleLateralTorsionBucklingLambdaLT_x1 { get { return mConnection.IsActive(30); } }

			[Property(31, "LABEL_SCR_00000041", typeof(ENStrings), OrderIndex = 25, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingLambdaLT_x2 { get { return mConnection.LateralTorsionBucklingLambdaLT_x2; } set { if (mConnection.LateralTorsionBucklingLambdaLT_x2 == value) return; mConnection.LateralTorsionBucklingLambdaLT_x2 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(31)]
			public bool IsVisibleLateralTorsionBucklingLambdaLT_x2 { get { return mConnection.IsActive(31); } }

			/// <summary>
			/// The same int-to-enum bridge as the other type properties. The dropdown for index 32,
			/// however, offers keys 1 and 2 rather than 0 and 1.
			/// </summary>
			[Property(32, "LABEL_SCR_00000042", typeof(ENStrings), OrderIndex = 26, Html = "NationalAnnexParameters", IsLeading = true)]
			public int LateralTorsionBucklingAlphaLTFactorType { get { return System.Convert.ToInt32(mConnection.LateralTorsionBucklingAlphaLTFactorType); } set { if ((int)mConnection.LateralTorsionBucklingAlphaLTFactorType == value) return; mConnection.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)value; NotifyPropertiesChanged(); } }

			[PropertyValues(32)]
			public DisplayedKeyValuePair<int>[] LateralTorsionBucklingAlphaLTFactorTypeList
			{
				get
				{
					// Key 1 reuses label DROPDOWN_SCR_00000011 from the other lists, and key 2
					// adds DROPDOWN_SCR_00000012. If the connection holds 0, the getter returns 0,
					// which matches neither entry here.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000012)
						};
				}
			}

			[PropertyVisible(32)]
			public bool IsVisibleLateralTorsionBucklingAlphaLTFactorType { get { return mConnection.IsActive(32); } }

			/// <summary>
			/// The AlphaLT values at indices 33 and 34 sit directly after their type selector at
			/// index 32. Whether they appear is decided only by IsActive for their own indices.
			/// </summary>
			[Property(33, "LABEL_SCR_00000043", typeof(ENStrings), OrderIndex = 27, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingAlphaLT_x1 { get { return mConnection.LateralTorsionBucklingAlphaLT_x1; } set { if (mConnection.LateralTorsionBucklingAlphaLT_x1 == value) return; mConnection.LateralTorsionBucklingAlphaLT_x1 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(33)]
			public bool IsVisibleLateralTorsionBucklingAlphaLT_x1 { get { return mConnection.IsActive(33); } }

			[Property(34, "LABEL_SCR_00000044", typeof(ENStrings), OrderIndex = 28, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingAlphaLT_x2 { get { return mConnection.LateralTorsionBucklingAlphaLT_x2; } set { if (mConnection.LateralTorsionBucklingAlphaLT_x2 == value) return; mConnection.LateralTorsionBucklingAlphaLT_x2 = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(34)]
			public bool IsVisibleLateralTorsionBucklingAlphaLT_x2 { get { return mConnection.IsActive(34); } }

			/// <summary>
			/// The type selector at index 35 has a 0/1 list like the fastener lists. Its numeric
			/// companion, LateralTorsionBucklingModificationFactor, is a separate row at index 36.
			/// </summary>
			[Property(35, "LABEL_SCR_00000045", typeof(ENStrings), OrderIndex = 29, Html = "NationalAnnexParameters", IsLeading = true)]
			public int LateralTorsionBucklingModificationFactorType { get { return System.Convert.ToInt32(mConnection.LateralTorsionBucklingModificationFactorType); } set { if ((int)mConnection.LateralTorsionBucklingModificationFactorType == value) return; mConnection.LateralTorsionBucklingModificationFactorType = (ModificationFactor)value; NotifyPropertiesChanged(); } }

			[PropertyValues(35)]
			public DisplayedKeyValuePair<int>[] LateralTorsionBucklingModificationFactorTypeList
			{
				get
				{
					// Uses the same two keys and labels as the fastener type lists.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000010),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000011)
						};
				}
			}

			[PropertyVisible(35)]
			public bool IsVisibleLateralTorsionBucklingModificationFactorType { get { return mConnection.IsActive(35); } }

			/// <summary>
			/// A plain double written straight to the connection. Any link between this value and
			/// the type at index 35 lies in the connection, not in this view model.
			/// </summary>
			[Property(36, "LABEL_SCR_00000046", typeof(ENStrings), OrderIndex = 30, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingModificationFactor { get { return mConnection.LateralTorsionBucklingModificationFactor; } set { if (mConnection.LateralTorsionBucklingModificationFactor == value) return; mConnection.LateralTorsionBucklingModificationFactor = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(36)]
			public bool IsVisibleLateralTorsionBucklingModificationFactor { get { return mConnection.IsActive(36); } }

			/// <summary>
			/// Index 37 is the highest index in this zone, with OrderIndex 31.
			/// </summary>
			[Property(37, "LABEL_SCR_00000047", typeof(ENStrings), OrderIndex = 31, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingBetaFactor { get { return mConnection.LateralTorsionBucklingBetaFactor; } set { if (mConnection.LateralTorsionBucklingBetaFactor == value) return; mConnection.LateralTorsionBucklingBetaFactor = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(37)]
			public bool IsVisibleLateralTorsionBucklingBetaFactor { get { return mConnection.IsActive(37); } }

		}

		[PropertyGroup("LABEL_SCR_000001BF", typeof(ENStrings), 0, 6)]
		partial class GPlateCBB_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Assigned once in the constructor and never replaced. Every property and
			/// IsAnyDataActive in this zone reads through it.
			/// </summary>
			readonly IGPlateCBB mConnection;

			readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Stores both references exactly as given, with no null check. A null Connection
			/// therefore fails only when a property or IsAnyDataActive first dereferences it.
			/// </summary>
			public GPlateCBB_VM_Zone2(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
			}

			/// <summary>
			/// Walks the listed indices in order and returns true at the first one the connection
			/// reports as active, or false if none is. Example: with only 40 active, it checks 38
			/// and 39, then returns true at 40 without querying 41 to 44.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The index list is rebuilt on each call. It has to be kept in step by hand with
				// the indices used by this zone's Property attributes.
				foreach (int Index in new int[] {38, 39, 40, 41, 42, 43, 44 })
				{
					if (mConnection.IsActive(Index))
						return true;
				}
				return false;
			}

			/// <summary>
			/// In this zone OrderIndex runs 38 below the property index (38→0, 39→1, 40→2, 41→3),
			/// and rows carry the Html tag "MembersEN". The bool setter uses the same equality
			/// guard as the doubles, so re-ticking an unchanged box does not notify.
			/// </summary>
			[Property(38, "LABEL_SCR_00000004", typeof(ENStrings), OrderIndex = 0, Html = "MembersEN", IsLeading = true)]
			public bool HasRightBeam { get { return mConnection.HasRightBeam; } set { if (mConnection.HasRightBeam == value) return; mConnection.HasRightBeam = value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Shares index 38 with HasRightBeam, and 38 is also the first index that
			/// IsAnyDataActive checks.
			/// </summary>
			[PropertyVisible(38)]
			public bool IsVisibleHasRightBeam { get { return mConnection.IsActive(38); } }

			[Property(39, "LABEL_SCR_00000005", typeof(ENStrings), OrderIndex = 1, Html = "MembersEN", IsLeading = true)]
			public bool HasLeftBeam { get { return mConnection.HasLeftBeam; } set { if (mConnection.HasLeftBeam == value) return; mConnection.HasLeftBeam = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(39)]
			public bool IsVisibleHasLeftBeam { get { return mConnection.IsActive(39); } }

			/// <summary>
			/// The two brace flags at indices 40 and 41 follow the same write-through pattern as
			/// the beam flags. Each setter writes only its own flag on the connection.
			/// </summary>
			[Property(40, "LABEL_SCR_00000194", typeof(ENStrings), OrderIndex = 2, Html = "MembersEN", IsLeading = true)]
			public bool HasURBrace { get { return mConnection.HasURBrace; } set { if (mConnection.HasURBrace == value) return; mConnection.HasURBrace = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(40)]
			public bool IsVisibleHasURBrace { get { return mConnection.IsActive(40); } }

			[Property(41, "LABEL_SCR_00000195", typeof(ENStrings), OrderIndex = 3, Html = "MembersEN", IsLeading = true)]
			public bool HasULBrace { get { return mConnection.HasULBrace; } set { if (mConnection.HasULBrace == value) return; mConnection.HasULBrace = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(41)]
			public bool IsVisibleHasULBrace { get { return mConnection.IsActive(41); } }

		}
	}
}
