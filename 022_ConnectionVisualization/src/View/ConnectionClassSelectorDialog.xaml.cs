/*
 * Runs the connection-class selection dialog. The constructor builds the view model from the
 * caller's callbacks, initializes it and binds it. Main-combo changes are passed on to the view
 * model. After the dialog closes, the caller reads the selected values, the name and the main
 * caption back through it. A close is refused until the view model accepts the entries, unless the
 * user is cancelling.
 */
using ConnectionDesignFramework;
using General.DesktopControls.ComboSelector;
using System;
using System.ComponentModel;
using System.Windows;

namespace ConnectionVisualization.View
{
  /// <summary>
  /// Interaction logic for ConnectionClassSelectorDialog.xaml
  /// </summary>
  public partial class ConnectionClassSelectorDialog : IDisposable
  {
    private readonly ConnectionClassSelectorDialogVM mVM;
    public ConnectionClassSelectorDialog(IConnectionClassSelectorConfigurationCallback Configuration, GetCaptionEvent CaptionEvent, 
                                        GetValuesEvent ValuesEvent, GetComboCountEvent ComboCountEvent,
                                        GetMainComboValuesEvent MainComboValuesEvent, GetHtmlEvent GetHtmlEvent)
    {
     
      InitializeComponent();
      mVM = new ConnectionClassSelectorDialogVM(Configuration, CaptionEvent, ValuesEvent, ComboCountEvent, MainComboValuesEvent, GetHtmlEvent);
      mVM.Initialize();

      DataContext = mVM;
    }

    #region Events
    /// <summary>
    /// Setting DialogResult closes the window, and that close still goes through root_Closing and
    /// its validation.
    /// </summary>
    private void btnOK(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void btnCancel(object sender, RoutedEventArgs e)
    {
      DialogResult = false;
      Close();

    }

    #endregion Events

    /// <summary>
    /// The new main caption rebuilds all dependent combos in the view model.
    /// </summary>
    private void ComboSelectorControl_MainComboSelectionChanged(object sender, SelectedEventArgs e)
    {
      mVM.MainComboChanged(e.Item.Caption);
    }

    #region Public Members
    public string[] SelectedValues
    {
      get { return mVM.SelectedValues; }
    }

    public string NameValue
    {
      get { return mVM.NameValue; }
    }

    public string MainComboValueSelected
    {
      get { return mVM.MainComboSelectedValue; }
    }
    #endregion Public Members

    #region Dipose

    /// <summary>
    /// Returns true for Cancel (DialogResult false) and for a close with no result set, such as the
    /// window's close box. Only a true result from OK returns false.
    /// </summary>
    private bool IsCanceling()
    {
      if (DialogResult != null)
      {
        if (DialogResult == false) // Cancelando
        {
          return true;
        }

        return false;
      }

      return true;
    }

    // Do not close until i finish
    private void root_Closing(object sender, CancelEventArgs e)
    {
      if (IsCanceling())
      {
        return;
      }

      if (!mVM.CanCancel())
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Releases the COM references held by the view model.
    /// </summary>
    public void Dispose()
    {
      mVM.Free();
    }

    #endregion Dispose
  }
}
