using System.Windows;

namespace ConnectionVisualization
{
    /// <summary>
    /// Saved bounds and state of a window, in the order top, left, height, width, state.
    /// </summary>
    internal struct WindowConfigurationValues
    {
        public WindowConfigurationValues(double Top, double Left, double Height, double Width, WindowState State)
        {
            this.Top = Top;
            this.Left = Left;
            this.Height = Height;
            this.Width = Width;
            this.State = State;
        }

        public double Top { get; }

        public double Left { get; }

        public double Height { get; }

        public double Width { get; }

        public WindowState State { get; }
    }

    /// <summary>
    /// Places a window at saved bounds and state.
    /// </summary>
    internal class WindowLocationConfiguration
    {
        private readonly Window mWindow;

        public WindowLocationConfiguration(Window w)
        {
            mWindow = w;
        }

        public void Run(WindowConfigurationValues Values)
        {
            mWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            mWindow.Top = Values.Top;
            mWindow.Left = Values.Left;
            mWindow.Height = Values.Height;
            mWindow.Width = Values.Width;
            mWindow.WindowState = Values.State;
        }
    }
}
