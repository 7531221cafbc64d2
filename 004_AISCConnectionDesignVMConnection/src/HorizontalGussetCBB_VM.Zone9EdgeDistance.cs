/*
 * Exposes the connection's FrontRightBraceLeH quantity as an editable bolt-group property that
 * reads and writes mConnection directly, with a companion flag that shows or hides it.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        private partial class HorizontalGussetCBB_VM_Zone9 : RegionZoneViewModel
        {
        #region IAttributesDependentOnBoltsGroupChamferSize Implemented.

            /// <summary>
            /// The id 155 here must match the IDs in PropertyVisible and IsActive below, because
            /// that shared id is what ties this value to its visibility rule.
            /// </summary>
            [PropertyAttribute(155, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity FrontRightBraceLeH  
            {
                get
                {
                    // Nothing is cached in the view model, so edits made elsewhere on mConnection
                    // show up on the next read.
                    return mConnection.FrontRightBraceLeH;
                }

                set
                {
                    // Assigning the value it already has returns early, so no change notification
                    // is raised.
                    if (mConnection.FrontRightBraceLeH == value)
                        return;
                    mConnection.FrontRightBraceLeH = value;
                    // Raised only after the new value is stored, so listeners that re-read the
                    // property see it.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(155)]
            public bool IsVisibleFrontRightBraceLeH
            {
                get
                {
                    // Evaluated on every read rather than stored.
                    return mConnection.IsActive(155);
                }
            }

        #endregion
        }
    }
}
