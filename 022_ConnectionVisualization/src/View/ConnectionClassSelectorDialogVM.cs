/*
 * Drives a set of cascading combo boxes for choosing a connection class. A main combo selects a
 * caption. For that caption, the caller's delegates supply how many dependent combos exist, each
 * combo's caption, and the values allowed by the selections in earlier combos. Changing a
 * selection fills the next combo and empties every combo after it. Once every combo has a
 * selection, the help page folder and file are looked up. On closing, CanCancel checks that all
 * combos and the name are filled and that the name is not already in use.
 */
using ConnectionDesignFramework;
using LanguageStrings = ConnectionDesignFramework.LanguageStrings;
using General.Core;
using General.DesktopControls.ComboSelector;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;

namespace ConnectionVisualization.View
{
  internal class ConnectionClassSelectorDialogVM : BaseViewModel
  {
    #region private members

    private const int FIRST_COMBO = 0;
    private readonly GetCaptionEvent mGetCaptionEvent;
    private readonly GetValuesEvent mGetValuesEvent;
    private readonly GetComboCountEvent mGetComboCountEvent;
    private readonly GetMainComboValuesEvent mGetMainComboValuesEvent;
    private readonly GetHtmlEvent mGetHtmlEvent;

    private string mHtmlFolderPath;
    private string mHtmlPageName;
    /// <summary>
    /// Built from the configuration's HtmlSourcePath and used to derive a help file's folder from
    /// its name.
    /// </summary>
    private readonly IHtmlPathInfo mPathInfo;
    private readonly IConnectionClassSelectorConfigurationCallback mConfiguration;
    private readonly IConnectionClassSelectorValidationCallback mClassValidation;

    private SelectorComboItem[] mMainComboItems;
    private ContentCombo[] mCombosSource;
    private string mNameValue;
    private string mMainComboCaptionSelected;
    #endregion Private Members


    #region Constructor

    public ConnectionClassSelectorDialogVM(IConnectionClassSelectorConfigurationCallback Configuration, GetCaptionEvent GetCaptionEvent,
                                           GetValuesEvent GetValuesEvent, GetComboCountEvent GetComboCountEvent,
                                           GetMainComboValuesEvent GetMainComboValuesEvent, GetHtmlEvent GetHtmlEvent)
    {

      mGetCaptionEvent = GetCaptionEvent;
      mGetValuesEvent = GetValuesEvent;
      mGetComboCountEvent = GetComboCountEvent;
      mGetMainComboValuesEvent = GetMainComboValuesEvent;
      mGetHtmlEvent = GetHtmlEvent;
      mPathInfo = new HtmlPathInfo(Configuration.HtmlSourcePath);
      mConfiguration = Configuration;
      mClassValidation = Configuration.Validation;
    }

    #endregion Constructor


    #region Assignment

    public void Initialize()
    {
      // At least one main value is needed, because the first entry becomes the initial main
      // caption.
      MainComboItems = ConvertStringValuesToSelectorComboItems(mGetMainComboValuesEvent());
      mMainComboCaptionSelected = MainComboItems[0].Caption;
      CreateCombosCriterionByMainComboCaption();
    }
    #endregion Assignment


    #region Private Methods

    private void AssignComboContent(int ComboIndex, string Caption, SelectorComboItem[] Items)
    {
      mCombosSource[ComboIndex].Caption = Caption;
      mCombosSource[ComboIndex].Items = Items;
    }

    /// <summary>
    /// The caption gets " :" appended to match MainComboCaption. The values are filtered by the
    /// main caption and by the earlier selections passed in Filters.
    /// </summary>
    private void GetCaptionAndValues(string[] Filters, int NextComboIndex, out string Caption, out SelectorComboItem[] Values)
    {
      Caption = mGetCaptionEvent(mMainComboCaptionSelected, NextComboIndex) + " :";
      Values = ConvertStringValuesToSelectorComboItems(mGetValuesEvent(mMainComboCaptionSelected, Filters));
    }

    private void ClearAndPopulateCombo(int NextComboIndex, string[] Filters)
    {
      // The caption and values are fetched first. Then the target combo and every combo after it
      // are emptied, so no stale choices remain below the changed selection.
      GetCaptionAndValues(Filters, NextComboIndex, out var Caption, out var Values);
      ClearCurrentAndNextCombosContent(NextComboIndex);
      AssignComboContent(NextComboIndex, Caption, Values);
    }

    private void ClearCurrentAndNextCombosContent(int ComboIndex)
    {
      for (int i = ComboIndex; i < mCombosSource.Length; i++)
      {
        if (mCombosSource[i].Items != null)
        {
          mCombosSource[i].Items = null;
        }
      }
    }

    /// <summary>
    /// Acts only when every combo has a selection. If no folder can be derived from the returned
    /// file name, both the path and the page name become empty rather than half set.
    /// </summary>
    private void UpdateHtmlPathInfo()
    {
      if (AllCombosHaveBeenAssigned())
      {
        string newFileName = mGetHtmlEvent(mMainComboCaptionSelected, GetComboSelectedValues(mCombosSource.Length));
        string newFolderName = mPathInfo.FolderFromFileName(newFileName);
        if (string.IsNullOrEmpty(newFolderName))
        {
          newFolderName = string.Empty;
          newFileName = string.Empty;
        }

        HtmlSourcePath = newFolderName;
        HtmlPageName = newFileName;
      }
    }

    private void CreateCombos(int numberOfCombos)
    {
      mCombosSource = new ContentCombo[numberOfCombos];
      for (int i = 0; i < numberOfCombos; i++)
      {
        mCombosSource[i] = new ContentCombo(i);
        // Example with three combos: a change in combo 0 builds the filter from combo 0's
        // selection, fills combo 1 and empties combo 2. A change in combo 2, the last one, only
        // refreshes the help path.
        mCombosSource[i].ItemChanged += delegate(object sender, SelectorComboItem Item, int ComboIndex)
        {
          if (Item == null) return; // change was cancelled
          if (ComboIndex + 1 >= numberOfCombos) // is last combo, should update path for Help page
          {
            UpdateHtmlPathInfo();
            return;
          }

          // Passing ComboIndex + 1 collects the selections of combos 0 through ComboIndex.
          string[] Filter = GetComboSelectedValues(ComboIndex + 1);
          ClearAndPopulateCombo(ComboIndex + 1, Filter);
        };
      }
      // CombosSource has no setter, so the binding is refreshed explicitly after the array is
      // replaced.
      OnPropertyChanged("CombosSource");
    }

    private void CreateCombosCriterionByMainComboCaption()
    {
      // Drops the combos of the previous main caption. With a count of zero, CombosSource stays
      // null and the notification clears the bound combos.
      mCombosSource = null;
      int numberOfCombos = mGetComboCountEvent(mMainComboCaptionSelected);
      if (numberOfCombos == 0)
      {
        OnPropertyChanged("CombosSource");
        return;
      }
      CreateCombos(numberOfCombos);
    }

    private SelectorComboItem[] ConvertStringValuesToSelectorComboItems(string[] values)
    {
      List<SelectorComboItem> items = new List<SelectorComboItem>(values.Length);
      foreach (string v in values)
      {
        items.Add(new SelectorComboItem(v));
      }
      return items.ToArray();
    }

    /// <summary>
    /// Collects the captions selected in combos 0 to Index - 1, skipping combos without a
    /// selection, so the array can be shorter than Index. An Index of 0 gives an empty array, and
    /// the result is null when there are no combos.
    /// </summary>
    private string[] GetComboSelectedValues(int Index)
    {
      if (mCombosSource == null)
      {
        return null;
      }

      List<string> values = new List<string>();
      for (int i = 0; i < Index; i++)
      {
        if (mCombosSource[i].SelectedItem != null)
        {
          values.Add(mCombosSource[i].SelectedItem.Caption);
        }
      }

      return values.ToArray();
    }

    /// <summary>
    /// False when no main caption is set, when there are no combos, or when any combo lacks a
    /// selection.
    /// </summary>
    private bool AllCombosHaveBeenAssigned()
    {
      
      if (string.IsNullOrEmpty(mMainComboCaptionSelected))
      {
        return false;
      }

      if (mCombosSource == null)
      {
        return false;
      }

      for (int i = 0; i < mCombosSource.Length; i++)
      {
        if (mCombosSource[i].SelectedItem == null)
        {
          return false;
        }
      }

      return true;
    }

    private bool AllValuesHaveBeenAssigned()
    {
      if (!AllCombosHaveBeenAssigned())
      {
        return false;
      }

      // A name made only of whitespace counts as missing.
      if (string.IsNullOrWhiteSpace(mNameValue))
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// A COMException from the validation callback is treated as the name not existing, so the
    /// dialog can still close.
    /// </summary>
    private bool AlreadyNameExists()
    {
      try
      {
        return mClassValidation.Exists(NameValue);

      }
      catch(COMException)
      {
        return false;
      }
      
    }

    #endregion Private Methods

    #region Main Combo

    /// <summary>
    /// Rebuilds the combos for the new caption and fills only the first one, with no filters. Later
    /// combos stay empty until earlier selections are made.
    /// </summary>
    public void MainComboChanged(string Caption)
    {
      mMainComboCaptionSelected = Caption;
      CreateCombosCriterionByMainComboCaption();
      if (mCombosSource == null)
      {
        return;
      }

      ClearAndPopulateCombo(FIRST_COMBO, GetComboSelectedValues(FIRST_COMBO));
    }

    #endregion Main Combo

    #region Public Members

    public SelectorComboItem[] MainComboItems
    {
      get { return mMainComboItems; }
      private set { mMainComboItems = value; OnPropertyChanged("MainComboItems");}
    }

    public string MainComboSelectedValue
    {
      get { return mMainComboCaptionSelected; }
    }

    public ContentCombo[] CombosSource
    {
      get { return mCombosSource; }
    }

    public string Title
    {
      get { return LanguageStrings.LanguageConnectionPad.NewConnection; }
    }

    public string MainComboCaption
    {
      get { return LanguageStrings.LanguageConnectionPad.StructuralType + " :"; }
    }

    public string CaptionName
    {
      get { return mConfiguration.Caption; }
    }

    public string NameValue
    {
      get { return mNameValue; }
      set
      {
        mNameValue = value;
      }
    }

    public string HtmlPageName
    {
      get
      {
        return mHtmlPageName;
      }
      private set
      {
        // A change is raised only when the value differs, so repeated lookups with the same result
        // do not refresh the bound help view.
        if (mHtmlPageName != value)
        {
          mHtmlPageName = value;
          OnPropertyChanged("HtmlPageName");
        }
      }
    }

    public string HtmlSourcePath
    {
      get
      {
        return mHtmlFolderPath;
      }
      private set
      {
        if (mHtmlFolderPath != value)
        {
          mHtmlFolderPath = value;
          OnPropertyChanged("HtmlSourcePath");
        }
      }
    }

    public string[] SelectedValues
    {
      get
      {
        return GetComboSelectedValues(mCombosSource.Length);
      }
    }

    #endregion Public Members

    #region Dialog

    /// <summary>
    /// Returns true when the dialog may close. Otherwise it shows a message and returns false,
    /// which root_Closing turns into a cancelled close.
    /// </summary>
    public bool CanCancel()
    {
      if (!AllValuesHaveBeenAssigned())
      {
        MessageBox.Show(LanguageStrings.LanguageConnectionPad.AllValuesShouldBeAssigned);
        return false;
      }

      if (AlreadyNameExists())
      {
        MessageBox.Show(string.Format(
                        LanguageStrings.LanguageConnectionPad.TheValueAlreayExists,NameValue), 
                        LanguageStrings.LanguageConnectionPad.ErrorMessageDialogCaption, 
                        MessageBoxButton.OK);
        return false;
      }

      return true;
    }

    #endregion Dialog

    #region Dispose

    /// <summary>
    /// Releases the validation and configuration callbacks only when they are COM objects; managed
    /// implementations are left untouched.
    /// </summary>
    public void Free()
    {
      if (Marshal.IsComObject(mClassValidation))
      {
        Marshal.ReleaseComObject(mClassValidation);
      }
      if (Marshal.IsComObject(mConfiguration))
      {
        Marshal.ReleaseComObject(mConfiguration);
      }
    }
    #endregion Dispose
  }
}
