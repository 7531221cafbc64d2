/*
 * Restores and saves the main window's position, size, state and help-panel visibility through the
 * application settings. Run applies the stored values through WindowLocationConfiguration and, as
 * a side effect, loads HelpVisible. HelpVisible therefore reflects the stored value only after
 * Run.
 */
using System.Windows;
using ConnectionVisualization.Properties;

namespace ConnectionVisualization
{
    internal class MainWindowConfiguration
    {
        private bool mHelpVisible;

        private WindowConfigurationValues GetConfigurationValues()
        {
            var mTop = Settings.Default.WindowTop;
            var mLeft = Settings.Default.WindowLeft;
            var mWidht = Settings.Default.WindowWidth;
            var mHeight = Settings.Default.WindowHeight;            
            var mWindowState = Settings.Default.WindowState;            
            mHelpVisible = Settings.Default.WindowHelpVisible;
            // Arguments go in the order top, left, height, width, state, matching
            // GetConfigurationValuesFromWindow.
            return new WindowConfigurationValues(mTop, mLeft, mHeight, mWidht, mWindowState);
        }

        private WindowConfigurationValues GetConfigurationValuesFromWindow(Window w)
        {
            return new WindowConfigurationValues(w.Top, w.Left, w.Height, w.Width, w.WindowState);
        }

        public void Run(Window w)
        {
            var configuration = new WindowLocationConfiguration(w);
            configuration.Run(GetConfigurationValues());    
        }

        public void Save(Window w)
        {
            var values = GetConfigurationValuesFromWindow(w);            
            // A minimized window saves nothing, help visibility included, so the next Run restores
            // the last non-minimized placement that was saved.
            if (values.State != WindowState.Minimized)
            {
                Settings.Default.WindowTop = values.Top;
                Settings.Default.WindowLeft = values.Left;
                Settings.Default.WindowHeight = values.Height;
                Settings.Default.WindowWidth = values.Width;
                Settings.Default.WindowState = values.State;
                Settings.Default.WindowHelpVisible = mHelpVisible;
                Settings.Default.Save();
            }
        }

        public bool HelpVisible
        {
            get
            {
                return mHelpVisible;
            }
            set
            {
                mHelpVisible = value;
            }
        }
    }
}
