/*
 * Exposes four gusset plate settings of the connection (a material string, a plate type and two
 * lengths) as editable properties of one zone. Each property passes straight through to
 * mConnection and keeps no state of its own. Each setter returns early when the value is
 * unchanged, and otherwise writes to the connection and then calls NotifyPropertiesChanged. Each
 * property has a companion visibility getter that calls mConnection.IsActive with the same number
 * used in its Property attribute, so the flag is read live from the connection on every call.
 */
using System;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

using Str = NZSConnectionDesign.LanguageStrings.NZSStrings;
using NZSConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;


namespace NZSConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM
    {
        private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {

            #region LLBrace_GussetPlate_Material
            [Property(608, "LABEL_CAR_0000001A", typeof(Str), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LLBrace_GussetPlate_Material
            {
                get { return mConnection.LLBrace_GussetPlate_Material; }
                set
                {
                    // Returning early on an equal value means reassigning the current material
                    // writes nothing and raises no NotifyPropertiesChanged call.
                    if (mConnection.LLBrace_GussetPlate_Material == value)
                        return;
                    mConnection.LLBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(608)]
            public Boolean IsVisibleLLBrace_GussetPlate_Material
            {
                // The id 608 passed here matches the Property and PropertyVisible attributes, so
                // the flag and its property refer to the same entry.
                get { return mConnection.IsActive(608); }
            }
            #endregion

            #region LLGussetPlateType
            [Property(609, "LABEL_CAR_000000A7", typeof(Str), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public Int32 LLGussetPlateType
            {
                // The enum is exposed as an Int32, so its value lines up with the integer keys
                // offered in LLGussetPlateTypeList.
                get { return Convert.ToInt32(mConnection.LLGussetPlateType); }
                set
                {
                    // The comparison is done in PlateComponentType form. A C# enum cast accepts
                    // any Int32, so a value outside the listed keys is stored as it is.
                    if (mConnection.LLGussetPlateType == (SteelFrameConnectionElements.PlateComponentType)value)
                        return;
                    mConnection.LLGussetPlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(609)]
            public DisplayedKeyValuePair<Int32>[] LLGussetPlateTypeList
            {
                get
                {
                    // A new array is built on each read. Choosing key 1, for example, reaches the
                    // setter as 1 and is stored as (PlateComponentType)1.
                    DisplayedKeyValuePair<Int32>[] axReturn = new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, Str.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<Int32>(1, Str.DROPDOWN_CAR_00000046),
                    };
                    return axReturn;
                }
            }
            [PropertyVisible(609)]
            public Boolean IsVisibleLLGussetPlateType
            {
                get { return mConnection.IsActive(609); }
            }
            #endregion

            #region LLBrace_GussetPlate_VerLength
            [Property(610, "LABEL_SER_00000047", typeof(Str), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications(@"400 mm")]
            public Quantity LLBrace_GussetPlate_VerLength
            {
                get { return mConnection.LLBrace_GussetPlate_VerLength; }
                set
                {
                    // Same early return as the material setter, so an unchanged length causes no
                    // notification.
                    if (mConnection.LLBrace_GussetPlate_VerLength == value)
                        return;
                    mConnection.LLBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(610)]
            public Boolean IsVisibleLLBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(610); }
            }
            #endregion

            #region LLBrace_GussetPlate_HorLength
            [Property(611, "LABEL_SER_00000048", typeof(Str), OrderIndex = 4, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications(@"400 mm")]
            public Quantity LLBrace_GussetPlate_HorLength
            {
                get { return mConnection.LLBrace_GussetPlate_HorLength; }
                set
                {
                    // Only a differing length is written to the connection and followed by
                    // NotifyPropertiesChanged.
                    if (mConnection.LLBrace_GussetPlate_HorLength == value)
                        return;
                    mConnection.LLBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(611)]
            public Boolean IsVisibleLLBrace_GussetPlate_HorLength
            {
                // Visibility of the horizontal length depends only on mConnection.IsActive(611),
                // separately from the vertical length's id 610.
                get { return mConnection.IsActive(611); }
            }
            #endregion

        }
    }
}
