/*
 * Holds the target pixel size, file name and format for saving an image. It starts from the
 * image's size at 100 percent, with the aspect ratio locked. The width and height can be edited
 * either as pixels or as percentages. The HorizontalValue and VerticalValue setters convert
 * percentages to pixels and, when the lock is on, resize the other side to match. Each setter also
 * records how much each pixel side changed in that one edit as a factor. With, Height and the two
 * factors are what the view packs into its save data.
 */
using General.Core;
using System.IO;
using ConnectionDesignFramework.LanguageStrings;
using System;

namespace ConnectionVisualization.View
{
    public class SaveImageDialogViewModel : BaseViewModel
    {
        #region fields
        private const int PERCENTAGE_VALUE = 100;
        private const string DEFAULT_FILE_EXTENSION = "bmp";
        private string mFileName;
        private double mHorizontalValue;
        private double mVerticalValue;
        private double mHorizontalValuePercentage;
        private double mVerticalValuePercentage;
        private bool mResizeByPercentage;
        private bool mMaintainAspectRatio;
        private FormatImage mFormatImage;
        private double m_HorizontalAspectRatioFactor;
        private double m_VerticalAspectRatioFactor;
        #endregion

        /// <summary>
        /// Scales a pixel size by a percentage and rounds to whole pixels; for example, 800 px at
        /// 50 percent returns 400.
        /// </summary>
        private double PercentageToPixelValue(double PixelValue, double PercentageValue)
        {
            return Math.Round(PixelValue * (PercentageValue / PERCENTAGE_VALUE));
        }

        /// <summary>
        /// Both percentages start at 100 and both factors at 1, so an unedited dialog saves at full
        /// size with no scaling.
        /// </summary>
        public SaveImageDialogViewModel(double Width, double Heigth)
        {
            mResizeByPercentage = true;
            mMaintainAspectRatio = true;
            this.mHorizontalValue = Width;
            this.mVerticalValue = Heigth;
            mHorizontalValuePercentage = PERCENTAGE_VALUE;
            mVerticalValuePercentage = PERCENTAGE_VALUE;
            m_HorizontalAspectRatioFactor = 1;
            m_VerticalAspectRatioFactor = 1;
            mFormatImage = FormatImage.Bmp;
        }

        public string Title
        {
            get
            {
                return LanguageConnectionPad.ImageSave;
            }
        }

        public string FileName
        {
            get
            {
                return mFileName;
            }

            set
            {
                if (mFileName == value)
                {
                    return;
                }
                mFileName = value;
                // A name with no extension gets the default one, so Image is stored as Image.bmp.
                // FormatImage is not changed by this.
                if (String.IsNullOrEmpty(Path.GetExtension(value)))
                {
                    mFileName = Path.ChangeExtension(mFileName, DEFAULT_FILE_EXTENSION);
                }
                OnPropertyChanged("FileName");
            }
        }

        public double HorizontalValue
        {
            get
            {
                // One bound property serves both modes: it returns the percentage in percentage
                // mode and the pixel width otherwise.
                if (mResizeByPercentage)
                {
                    return mHorizontalValuePercentage;
                }
                return mHorizontalValue;
            }

            set
            {
                //Initialize values to calculate the factores
                double CurrentH = mHorizontalValue;
                // The pixel sizes from before this edit are kept so the factors below can compare
                // new to old.
                double CurrentV = mVerticalValue;

                if (!mResizeByPercentage)
                {
                    mHorizontalValue = value;
                }
                // In percentage mode the entered value is applied to the current pixel width; for
                // example, 800 px at 50 becomes 400 px.
                if (mResizeByPercentage)
                {
                    mHorizontalValuePercentage = value;
                    mHorizontalValue = PercentageToPixelValue(mHorizontalValue, mHorizontalValuePercentage);
                }

                if (mMaintainAspectRatio)
                {
                    // In pixel mode the new width as a percentage of the old one drives the
                    // height. For example, width 800 to 400 gives 50, so height 600 becomes 300.
                    // In percentage mode the same percentage is applied to the height, and the
                    // shown height percentage is set to match.
                    double VPercentage = ((value * 100) / CurrentH);
                    mVerticalValue = mResizeByPercentage ? PercentageToPixelValue(mVerticalValue, value) : PercentageToPixelValue(mVerticalValue, VPercentage);
                    mVerticalValuePercentage = value;
                    this.OnPropertyChanged("VerticalValue");
                }
                // Each factor is the new pixel size over the old one for this edit only. After 800
                // to 400 with the lock on, both are 0.5. With the lock off, the factor of the side
                // that was not edited is 1.
                m_HorizontalAspectRatioFactor = mHorizontalValue / CurrentH;
                m_VerticalAspectRatioFactor = mVerticalValue / CurrentV;
                this.OnPropertyChanged("HorizontalValue");
            }
        }

        public double VerticalValue
        {
            get
            {
                if (mResizeByPercentage)
                {
                    return mVerticalValuePercentage;
                }
                return mVerticalValue;
            }

            set
            {
                //Initialize H and V Factors
                double CurrentV = mVerticalValue;
                double CurrentH = mHorizontalValue;

                if (!mResizeByPercentage)
                {
                    mVerticalValue = value;
                }
                if (mResizeByPercentage)
                {
                    mVerticalValuePercentage = value;
                    mVerticalValue = PercentageToPixelValue(mVerticalValue, mVerticalValuePercentage);
                }

                if (mMaintainAspectRatio)
                {
                    // Mirrors the width setter with the roles swapped. A height change drives the
                    // width in the same way.
                    double HPercentage = ((value * 100) / CurrentV);
                    mHorizontalValue = mResizeByPercentage ? PercentageToPixelValue(mHorizontalValue, value) : PercentageToPixelValue(mHorizontalValue, HPercentage);
                    mHorizontalValuePercentage = value;
                    this.OnPropertyChanged("HorizontalValue");
                }

                //Ends: Calculate factors
                m_HorizontalAspectRatioFactor = mHorizontalValue / CurrentH;
                m_VerticalAspectRatioFactor = mVerticalValue / CurrentV;
                this.OnPropertyChanged("VerticalValue");
            }
        }

        public bool ResizeByPercentage
        {
            get
            {
                return mResizeByPercentage;
            }
            set
            {
                // Switching mode in either direction resets both percentages to 100 and leaves the
                // pixel sizes as they are. Both value bindings are then refreshed so the fields
                // show the right unit.
                mResizeByPercentage = value;
                mVerticalValuePercentage = PERCENTAGE_VALUE;
                mHorizontalValuePercentage = PERCENTAGE_VALUE;
                this.OnPropertyChanged("ResizeByPercentage");
                OnPropertyChanged("VerticalValue");
                OnPropertyChanged("HorizontalValue");
            }
        }

        public bool MaintainAspecRatio
        {
            get
            {
                return mMaintainAspectRatio;
            }

            set
            {
                mMaintainAspectRatio = value;
                this.OnPropertyChanged("MaintainAspecRatio");
            }
        }

        public FormatImage FormatImage
        {
            get
            {
                return mFormatImage;
            }
            set
            {
                // Set by the view after browsing. No change notification is raised.
                mFormatImage = value;
            }
        }

        public double Height
        {
            get
            {
                // With and Height always return pixel sizes, whatever the display mode.
                return mVerticalValue;
            }
        }

        public double With
        {
            get
            {
                return mHorizontalValue;
            }
        }

        public double VerticalAspectRatioFactor
        {
            get
            {
                // Both factors reflect only the most recent width or height edit.
                return m_VerticalAspectRatioFactor;
            }
        }

        public double HorizontalAspectRatioFactor
        {
            get
            {
                return m_HorizontalAspectRatioFactor;
            }
        }
    }
}
