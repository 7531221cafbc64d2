using SteelConnectionElements;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Overriden Methods

        /// <summary>
        /// Assigns the default value of the property to the property value of this <see cref="GPlateCBB"/>
        /// </summary>
        public override void ResetToDefaults() 
        {	
            // Reset does nothing beyond this call, so defaults for any new property must be
            // assigned inside AssignDefaultVariablesValue.
            AssignDefaultVariablesValue();
        }

        #endregion
    }
}
