/*
 * Exposes the connection's web stiffener weld size as an editable property of this zone, together
 * with a flag for whether it is shown. The getter and setter pass straight through to mConnection,
 * and the flag asks that connection whether the same property id is active.
 */
using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;


namespace ENConnectionDesignVM.Connections
{
    public partial class BEPlateBCF_VM : IConnectionViewModel
    {
        #region Zone7
        private partial class BEPlateBCF_VM_Zone7 : RegionZoneViewModel
        {
            #region PropertiesZone7


            [Property((int)BEPlateBCF.ePropertiesBase.WebStiffenerWeldSize, nameof(ENStrings.LABEL_SCR_000000ED), typeof(ENStrings), OrderIndex = 40, IsLeading = false, Html = "FilletWeldEN")]
            [QuantitySpecifications("3 mm")]
            public Quantity WebStiffenerWeldSize
            {
                get => mConnection.WebStiffenerWeldSize;
                set
                {
                    // Equal values return early, so an unchanged size neither writes to the
                    // connection nor raises a change notification.
                    if (mConnection.WebStiffenerWeldSize == value) return;
                    mConnection.WebStiffenerWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Both the attribute and IsActive use the same enum id as WebStiffenerWeldSize's
            /// Property attribute.
            /// </summary>
            [PropertyVisible((int)BEPlateBCF.ePropertiesBase.WebStiffenerWeldSize)]
            public bool IsVisibleWebStiffenerWeldSize => mConnection.IsActive((int)BEPlateBCF.ePropertiesBase.WebStiffenerWeldSize);


            #endregion PropertiesZone7
        }

        #endregion Zone7
    }
}
