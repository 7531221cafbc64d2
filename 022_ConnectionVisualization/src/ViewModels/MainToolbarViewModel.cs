using ConnectionDesignFramework.LanguageStrings;
using General.Core;
using General.DesktopControls.GroupedToolbar;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    internal class MainToolbarViewModel : BaseViewModel
    {
        private readonly GroupedToolbarButtonGroup[] mGroups;
        private  GroupedToolbarButtonGroup[] mCurrentGroups;


        private readonly GroupedToolbarButtonCheck mHelpButton;
        private readonly ICommand mHelpCommand;
        private readonly ResourceDictionary mResourceIcons;
        private bool mOptimizationVisible;
        private bool mAdjustGeometryVisible;

        #region Dxf Section

        private GroupedToolbarButtonCombo mDxfDetailingComboButton;
        private string[] mCurrentDxfDiagrams;
        private readonly DxfDiagramsNamesDelegate mOnDxfDiagramsNames;
        private readonly DxfOptionsCommands mDxfCommands;

        private readonly ICommand mSaveCommand;
        private readonly ICommand mPrintImageCommand;
        private readonly ICommand mSaveImageToFileCommand;
        private readonly ICommand mDxfExportCommand;
        private readonly AnalysisGraphicCommands mAnalysisCommands;

        #endregion

        public MainToolbarViewModel(bool HelpWindowVisible, bool OptimizationVisible, bool TemplateEditionMode, ConnectionDesignCommands Commands,
            DxfOptionsCommands DxfCommands,
            GraphicOptionsCommands GraphicCommands,
            ICommand SaverCommand,
            ICommand PrintImageCommand,
            ICommand SaveImageToFileCommand,
            ICommand DxfExportCommand, AnalysisGraphicCommands AnalysisCommands, 
            DxfDiagramsNamesDelegate OnGetDxfDiagramsNames)
        {
            mOnDxfDiagramsNames = OnGetDxfDiagramsNames;
            mDxfCommands = DxfCommands;
            mAnalysisCommands = AnalysisCommands;
            mSaveCommand = SaverCommand;
            mPrintImageCommand = PrintImageCommand;
            mSaveImageToFileCommand = SaveImageToFileCommand;
            mDxfExportCommand = DxfExportCommand;
            if (TemplateEditionMode)
            {
                mOptimizationVisible = true;
                mAdjustGeometryVisible = true; 
            }
            else
            {
                mOptimizationVisible = OptimizationVisible;
            }

            mResourceIcons = new ResourceDictionary { Source = new Uri("/ConnectionVisualization;component/Resources/MainToolbarIcons.xaml", UriKind.RelativeOrAbsolute) };

            mGroups = new GroupedToolbarButtonGroup[7];

            var processGroup = new List<GroupedToolbarButton>();

#if !PRODUCTION_DEBUG

            if (mAdjustGeometryVisible)
                processGroup.Add(new GroupedToolbarButton(mResourceIcons["AdjustGeometry"] as System.Windows.Controls.Canvas, LanguageConnectionPad.AdjustGeometry, LanguageConnectionPad.AdjustGeometryHint, Commands.AdjustGeometry));


            if (mOptimizationVisible)
                processGroup.Add(new GroupedToolbarButton(mResourceIcons["Optimize"] as System.Windows.Controls.Canvas, LanguageConnectionPad.Optimize, LanguageConnectionPad.OptimizeHint, Commands.Optimize));
#else
            SetGeometryVisibility();

            if (mAdjustGeometryVisible)
                processGroup.Add(new GroupedToolbarButton(mResourceIcons["AdjustGeometry"] as System.Windows.Controls.Canvas, LanguageConnectionPad.AdjustGeometry, LanguageConnectionPad.AdjustGeometryHint, Commands.AdjustGeometry));

            if (mOptimizationVisible)
                processGroup.Add(new GroupedToolbarButton(mResourceIcons["Optimize"] as System.Windows.Controls.Canvas, LanguageConnectionPad.Optimize, LanguageConnectionPad.OptimizeHint, Commands.Optimize));
#endif

            mGroups[1] = new GroupedToolbarButtonGroup(LanguageConnectionPad.Process, processGroup);

            var reportsGroup = new List<GroupedToolbarButton>();

            reportsGroup.Add(new GroupedToolbarButton(mResourceIcons["ReportResults"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ReportResults, LanguageConnectionPad.ReportResultsHint, Commands.ReportResults));
            reportsGroup.Add(new GroupedToolbarButton(mResourceIcons["ReportData"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ReportData, LanguageConnectionPad.ReportDataHint, Commands.ReportData));
            mGroups[2] = new GroupedToolbarButtonGroup(LanguageConnectionPad.Reports, reportsGroup);


            var optionGroup = new List<GroupedToolbarButton>();
            optionGroup.Add(new GroupedToolbarButtonRadio(mResourceIcons["ShowSolid"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ShowSolid, LanguageConnectionPad.ShowSolidHint, GraphicCommands.SolidDrawing, true));
            optionGroup.Add(new GroupedToolbarButtonRadio(mResourceIcons["ShowOutline"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ShowOutline, LanguageConnectionPad.ShowOutlineHint, GraphicCommands.OutlineDrawing, false));
            optionGroup.Add(new GroupedToolbarButtonRadio(mResourceIcons["ShowTransparent"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ShowTransparent, LanguageConnectionPad.ShowTransparentHint, GraphicCommands.TransparentDrawing, false));
            mGroups[3] = new GroupedToolbarButtonGroup(LanguageConnectionPad.RenderOptions, optionGroup);


            EventSystemManager.Subscribe<ExceptionsMessageErrorsEnabledEvent>(POnErrorMessageActive, SubscriptionThreadOption.Publisher, true);


            mHelpCommand = new UICommand(POnHelpVisibilityChange);
            var helpGroup = new List<GroupedToolbarButton>();
            mHelpButton = new GroupedToolbarButtonCheck(mResourceIcons["Help"] as System.Windows.Controls.Canvas, LanguageConnectionPad.Help, LanguageConnectionPad.HelpHint, mHelpCommand, HelpWindowVisible);
            helpGroup.Add(mHelpButton);
            mGroups[5] = new GroupedToolbarButtonGroup(LanguageConnectionPad.Help, helpGroup);

        }

        #region Analysis Section

        private void CreateAnalysisTabOptions()
        {
            var analysisOptionsGroup = new List<GroupedToolbarButton>();

                var loadssItems = new List<GroupedComboItem>();
                loadssItems.Add(new GroupedComboItem(null, "LC1 testing", "test tooltip"));
                loadssItems.Add(new GroupedComboItem(null, "LC1 testing", "test tooltip"));
                loadssItems.Add(new GroupedComboItem(null, "LC1 testing", "test tooltip"));

            analysisOptionsGroup.Add(new GroupedToolbarButtonCombo(LanguageConnectionPad.LoadCase, LanguageConnectionPad.LoadCaseHint, mAnalysisCommands.LoadCases, loadssItems.ToArray(), 2));
            analysisOptionsGroup.Add(new GroupedToolbarButtonRadio(mResourceIcons["MajorAxis"] as System.Windows.Controls.Canvas, LanguageConnectionPad.MajorAxis, LanguageConnectionPad.MajorAxisHint, mAnalysisCommands.MajorAxis, true));
            analysisOptionsGroup.Add(new GroupedToolbarButtonRadio(mResourceIcons["MinorAxis"] as System.Windows.Controls.Canvas, LanguageConnectionPad.MinorAxis, LanguageConnectionPad.MinorAxisHint, mAnalysisCommands.MinorAxis, false));
            analysisOptionsGroup.Add(new GroupedToolbarButton(mResourceIcons["ConcreteStress"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ConcreteStress, LanguageConnectionPad.ConcreteStressHint, mAnalysisCommands.ConcreteStress));
            analysisOptionsGroup.Add(new GroupedToolbarButton(mResourceIcons["AnchorTension"] as System.Windows.Controls.Canvas, LanguageConnectionPad.AnchorTension, LanguageConnectionPad.AnchorTensionHint, mAnalysisCommands.AnchorTension));

            mGroups[6] = new GroupedToolbarButtonGroup(LanguageConnectionPad.AnalysisOption, analysisOptionsGroup);

        }

        #endregion

        #region Dxf Section

        private bool AreDiagramsEqualsToCurrent(string[] Diagrams)
        {
            if (mCurrentDxfDiagrams.Length != Diagrams.Length)
                return false;

            var index = 0; 
            foreach (var name in mCurrentDxfDiagrams)
            {
                if (name != Diagrams[index])
                    return false;

                index++;
            }

            return true;
        }

        private string[] GetDxfDiagramsName()
        {
            return mOnDxfDiagramsNames?.Invoke();
        }

        private GroupedComboItem[] CreateDxfDetailingComboItem(string[] Diagrams)
        {
            if (Diagrams == null || Diagrams.Length == 0)
                return null; 

            var items = new GroupedComboItem[Diagrams.Length]; 

            var index = 0;
            foreach (var diagrams in Diagrams)
            {
                ParseDxfDiagramName(diagrams, out var name, out var key);
                
                items[index] = new GroupedComboItem(mResourceIcons[key] as System.Windows.Controls.Canvas, name, key);
                index++;
            }

            return items; 
        }


        private void ParseDxfDiagramName(string DxfName, out string Name, out string Description)
        {
            // Description like  "1-V10";
            var splited = DxfName.Split('-');

            Description = splited.Length > 0 ? splited[0] : string.Empty;
            Name = splited.Length > 1 ? splited[1] : Description;
        } 

        private void POnRegionZoneValueHasChanged()
        {

            if (mDxfDetailingComboButton == null)
                return;

            var diagramsName = GetDxfDiagramsName();

            if (AreDiagramsEqualsToCurrent(diagramsName))
                return; 

            mCurrentDxfDiagrams = diagramsName; 

            mDxfDetailingComboButton.ItemList = CreateDxfDetailingComboItem(mCurrentDxfDiagrams);
            mDxfDetailingComboButton.SelectedItemIndex = 0;
        }


        private void CreateDxfOptions()
        {
            var dxfOptionsGroup = new List<GroupedToolbarButton>();


            mCurrentDxfDiagrams = GetDxfDiagramsName();
            var comboItems = CreateDxfDetailingComboItem(mCurrentDxfDiagrams);

            if (comboItems != null)
            {
                mDxfDetailingComboButton = new GroupedToolbarButtonCombo(LanguageConnectionPad.ConnectionDetailing, LanguageConnectionPad.ConnectionDetailingHint,
                                                                       mDxfCommands.DiagramSelectedItem, comboItems, SelectedItem: 0);
                dxfOptionsGroup.Add(mDxfDetailingComboButton);
                EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnRegionZoneValueHasChanged, SubscriptionThreadOption.Background, true);
            }

            dxfOptionsGroup.Add(new GroupedToolbarButton(mResourceIcons["Layers"] as System.Windows.Controls.Canvas, LanguageConnectionPad.Layers, LanguageConnectionPad.LayersHint, mDxfCommands.Layers));

            dxfOptionsGroup.Add(new GroupedToolbarButton(mResourceIcons["IncreaseTextSize"] as System.Windows.Controls.Canvas, LanguageConnectionPad.IncreaseText, LanguageConnectionPad.IncreaseTextHint, mDxfCommands.IncreaseTextSize));
            dxfOptionsGroup.Add(new GroupedToolbarButton(mResourceIcons["DecreaseTextSize"] as System.Windows.Controls.Canvas, LanguageConnectionPad.DecreaseText, LanguageConnectionPad.DecreaseTextHint, mDxfCommands.DecreaseTextSize));

            mGroups[4] = new GroupedToolbarButtonGroup(LanguageConnectionPad.DxfOptions, dxfOptionsGroup);
        }

        #endregion

        [Conditional("DEBUG")]
        private void SetGeometryVisibility()
        {
            mAdjustGeometryVisible = true;
            mOptimizationVisible = true;
        }

        private void POnHelpVisibilityChange(Object Param)
        {
            EventSystemManager.Publish<WebBrowserVisibilityChangedEvent>();
        }
        private void POnErrorMessageActive(ExceptionsMessageErrorsEnabledEvent Event)
        {
            foreach (var group in Collection)
            {
                group.AssignEnableStatus(Event.Enabled);
            }

            mHelpButton.IsEnabled = true; 
        }

        #region Buid Interface Theme

        private void CreateConnectionToolsOptions(StageSelected Stage)
        {
            var toolsGroup = new List<GroupedToolbarButton>();

            toolsGroup.Add(new GroupedToolbarButton(mResourceIcons["Save"] as System.Windows.Controls.Canvas, LanguageConnectionPad.SaveHint, LanguageConnectionPad.SaveHint, mSaveCommand));
            toolsGroup.Add(new GroupedToolbarButton(mResourceIcons["Print"] as System.Windows.Controls.Canvas, LanguageConnectionPad.PrintHint, LanguageConnectionPad.PrintHint, mPrintImageCommand));
            toolsGroup.Add(new GroupedToolbarButton(mResourceIcons["PrintToFile"] as System.Windows.Controls.Canvas, LanguageConnectionPad.PrintToFileHint, LanguageConnectionPad.PrintToFileHint, mSaveImageToFileCommand));

            if (Stage == StageSelected.DXF)
                toolsGroup.Add(new GroupedToolbarButton(mResourceIcons["ExportToDXF"] as System.Windows.Controls.Canvas, LanguageConnectionPad.ExportToDxfHint, LanguageConnectionPad.ExportToDxfHint, mDxfExportCommand));

            mGroups[0] = new GroupedToolbarButtonGroup(LanguageConnectionPad.ConnectionTools, toolsGroup);
        }

        private bool ProcessTabVisible()
        {
            return mOptimizationVisible || mAdjustGeometryVisible; 
        }

        public void UpdateCollectionView(StageSelected Stage)
        {
            GroupedToolbarButtonGroup[] collection = null;

            CreateConnectionToolsOptions(Stage);

            switch(Stage)
            {
                case StageSelected._3D:
                case StageSelected.Analysis:
                    if (ProcessTabVisible())
                    {
                        collection = new GroupedToolbarButtonGroup[5];
                        collection[0] = mGroups[0];
                        collection[1] = mGroups[1];
                        collection[2] = mGroups[2];
                        collection[3] = mGroups[3];
                        collection[4] = mGroups[5];
                    }
                    else
                    {
                        collection = new GroupedToolbarButtonGroup[4];
                        collection[0] = mGroups[0];
                        collection[1] = mGroups[2];
                        collection[2] = mGroups[3];
                        collection[3] = mGroups[5];
                    }
                    break;
                case StageSelected.DXF:

                    if (mGroups[4] == null)
                        CreateDxfOptions();

                    if (ProcessTabVisible())
                    {
                        collection = new GroupedToolbarButtonGroup[5];
                        collection[0] = mGroups[0];
                        collection[1] = mGroups[1];
                        collection[2] = mGroups[2];
                        collection[3] = mGroups[4];
                        collection[4] = mGroups[5];
                    }
                    else
                    {
                        collection = new GroupedToolbarButtonGroup[4];
                        collection[0] = mGroups[0];
                        collection[1] = mGroups[2];
                        collection[2] = mGroups[4];
                        collection[3] = mGroups[5];

                    }
                    break; 
            }

            Collection = collection;
        }
        public GroupedToolbarButtonGroup[] Collection { get { return mCurrentGroups; } set { mCurrentGroups = value; OnPropertyChanged("Collection"); } }

        #endregion
    }
}
