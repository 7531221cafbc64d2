using System;
using System.Windows;
using System.Windows.Input;
using Bentley.GeometryNET;
using General.Core;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// View logic of the navigator: its rotation follows the model image, its zoom buttons give the
    /// factors applied to the image, and its perspective options are passed on to the owner. It is
    /// only shown in the 3D stage, the only one that can rotate.
    /// </summary>
    internal class NavigationControlViewModel : BaseViewModel
    {
        /// <summary>
        /// Same step as the image's own zoom, so a navigator click zooms like one wheel step.
        /// </summary>
        private const double ZOOM_FACTOR = 1.2;

        /// <summary>
        /// The navigator sits 90 degrees about X from the image (see ConnectionPadView), so the
        /// image's default view (identity) is shown by this matrix.
        /// </summary>
        private static readonly DMatrix3d DefaultViewMatrix = DMatrix3d.Rotation(0, Angle.FromDegrees(90));

        private DMatrix3d mViewMatrix = DefaultViewMatrix;
        private Visibility mVisibility = Visibility.Visible;
        private bool mZoomWindow;
        private bool mShowPerspectiveOption;
        private bool mPerspectiveActive;
        private double mPerspectiveFactor = Perspective3DInfo.PERSPECTIVE_DEFAULT_FACTOR;
        private Action<double> mOnPerspectiveFactorChanged;
        private Action<bool> mOnPerspectiveEnableChanged;
        private readonly ICommand mResetCommand;

        private void POnReset(object Param)
        {
            ViewMatrix = DefaultViewMatrix;
        }

        public NavigationControlViewModel()
        {
            mResetCommand = new UICommand(POnReset);
        }

        /// <summary>
        /// Shows or hides the perspective options and keeps the owner's handlers for their changes.
        /// </summary>
        public void InitializePerspective(bool ShowPerspectiveOption, Action<double> OnPerspectiveFactorChanged, Action<bool> OnPerspectiveEnableChanged)
        {
            mOnPerspectiveFactorChanged = OnPerspectiveFactorChanged;
            mOnPerspectiveEnableChanged = OnPerspectiveEnableChanged;
            mShowPerspectiveOption = ShowPerspectiveOption;
            OnPropertyChanged("ShowPerspectiveOption");
        }

        public void UpdateVisibility(StageSelected Stage)
        {
            Visibility = Stage == StageSelected._3D ? Visibility.Visible : Visibility.Collapsed;
        }

        public void RotationChange(DMatrix3d ViewMatrix)
        {
            this.ViewMatrix = ViewMatrix;
        }

        public DMatrix3d ViewMatrix
        {
            get { return mViewMatrix; }
            set
            {
                mViewMatrix = value;
                OnPropertyChanged("ViewMatrix");
            }
        }

        public Visibility Visibility
        {
            get { return mVisibility; }
            set
            {
                mVisibility = value;
                OnPropertyChanged("Visibility");
            }
        }

        /// <summary>
        /// If True the next selection rectangle on the image zooms to it
        /// </summary>
        public bool ZoomWindowVM
        {
            get { return mZoomWindow; }
            set
            {
                mZoomWindow = value;
                OnPropertyChanged("ZoomWindowVM");
            }
        }

        public bool ShowPerspectiveOption
        {
            get { return mShowPerspectiveOption; }
        }

        public bool PerspectiveActive
        {
            get { return mPerspectiveActive; }
            set
            {
                mPerspectiveActive = value;
                OnPropertyChanged("PerspectiveActive");
                mOnPerspectiveEnableChanged?.Invoke(value);
            }
        }

        public double PerspectiveFactor
        {
            get { return mPerspectiveFactor; }
            set
            {
                mPerspectiveFactor = value;
                OnPropertyChanged("PerspectiveFactor");
                mOnPerspectiveFactorChanged?.Invoke(value);
            }
        }

        public ICommand ResetCommand
        {
            get { return mResetCommand; }
        }

        /// <summary>
        /// Factor applied to the image zoom by the zoom-in button
        /// </summary>
        public double ZoomIn
        {
            get { return ZOOM_FACTOR; }
        }

        /// <summary>
        /// Factor applied to the image zoom by the zoom-out button
        /// </summary>
        public double ZoomOut
        {
            get { return 1 / ZOOM_FACTOR; }
        }
    }
}
