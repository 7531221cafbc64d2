/*
 * Handles the configure button on a companion-product list item. It checks that the clicked item
 * matches an entry in the shared setup view model's list. If the item names a secondary sequence
 * found in the layout settings, it loads that sequence's UI items into the setup view and moves to
 * the next page.
 */
using System.Windows;
using System.Windows.Controls;

using WixInstallBA;

namespace SetupPagesLib
{
    /// <summary>
    /// SetupPagesLibStyles class to handle button click on product selection list 
    /// </summary>
    public partial class SetupPagesLibStyles : ResourceDictionary
    {
        public void Button_ClickConfigureSelectedProduct(object sender, RoutedEventArgs e)
        {
            Button sourceButton = sender as Button;
            CompanionProductViewModel clickedItem = sourceButton.DataContext as CompanionProductViewModel;
            foreach (CompanionProductViewModel _CompanionProductViewModel in WixInstallBA.WixInstallBA.SetupViewModel.CompanionProductsList)
            {
                // The loop only confirms that the clicked item's checkbox content is in the list;
                // the steps below use the clicked item itself.
                if (_CompanionProductViewModel.CheckBoxContent == clickedItem.CheckBoxContent)
                {
                    if (!string.IsNullOrEmpty(clickedItem.SecSeqName))
                    {
                        // Find returns the first sequence whose Action equals the name, or null
                        // when none does, which leaves the page unchanged.
                        SecondarySequence secondarySequence = WixInstallBA.WixInstallBA.SetupModel.LayoutSettings.SecondarySequences.Find(scSeq => scSeq.Action == clickedItem.SecSeqName);
                        if (secondarySequence != null)
                        {
                            WixInstallBA.WixInstallBA.SetupView.UpdateSecondaryProductUISequenceItems(secondarySequence);
                            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChangeNext(sender, e);
                        }
                    }
                    // Stops at the first match, whether or not navigation happened.
                    break;
                }
            }
        }
    }
}
