/*
 * A poll result row that shows an answer's percentage as text and as a progress bar, along with
 * either the answer's text or its image. Picasso is resolved from the container, and the views are
 * styled from a poll configuration created at construction. SetContent fills the row from one
 * answer. Dispose releases the child views once.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class PollWidgetResultView : FrameLayout
    {
        Picasso _picasso;
        IPollConfiguration _pollConfig;
        ImageView _resultImage;
        TextView _resultText;
        TextView _resultPercentText;
        ProgressBar _resultPercentView;
        Bitmap.Config _bitmapConfig;

        bool _disposed;

        public PollWidgetResultView(Context context) : base(context)
        {
            Initialize();
        }

        public PollWidgetResultView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PollWidgetResultView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public PollWidgetResultView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        private void Initialize()
        {
            _picasso = App.Container.Resolve<Picasso>();
            // The poll configuration is created directly here rather than resolved from the
            // container.
            _pollConfig = new PollConfiguration();
            // Rgb565 uses 2 bytes per pixel and has no alpha channel.
            _bitmapConfig = Bitmap.Config.Rgb565;

            Inflate(Context, Resource.Layout.poll_widget_result_view_item, this);

            _resultText = FindViewById<TextView>(Resource.Id.pollResultText);
            _resultPercentText = FindViewById<TextView>(Resource.Id.pollPercentText);
            _resultPercentView = FindViewById<ProgressBar>(Resource.Id.resultPercentProgressBar);
            _resultImage = FindViewById<ImageView>(Resource.Id.pollResultImageView);

            // Styling runs once, after the child views have been found.
            StyleViews();
        }

        private void StyleViews()
        {
            _resultText.SetTextColor(_pollConfig.AnswerResultForegroundColor.ToPlatformColor());
            _resultText.Typeface = _pollConfig.AnswerResultFont.ToPlatformFont();
            _resultText.TextSize = _pollConfig.AnswerResultFont.Size;

            _resultPercentText.SetTextColor(_pollConfig.PercentageForegroundColor.ToPlatformColor());
            _resultPercentText.Typeface = _pollConfig.PercentageFont.ToPlatformFont();
            _resultPercentText.TextSize = _pollConfig.PercentageFont.Size;

            // The progress bar is tinted with the question's foreground colour, not a colour
            // specific to results.
            _resultPercentView.ProgressTintList = ColorStateList.ValueOf(_pollConfig.QuestionForegroundColor.ToPlatformColor());
        }

        public void SetContent(AnswerViewModel answer)
        {
            // For example, a Percentage of 42 shows as "42%". Any fractional part is shown as
            // ToString formats it.
            _resultPercentText.Text = answer.Percentage.ToString() + "%";

            // Without an image the row shows the answer text. With an image the text is hidden and
            // the image is loaded with a placeholder. The row never shows both.
            if (string.IsNullOrEmpty(answer.Image))
            {
                _resultImage.Visibility = ViewStates.Gone;
                _resultText.Text = answer.Text;
            }
            else
            {
                _resultText.Visibility = ViewStates.Gone;
                _picasso.Load(answer.Image)
                    .Config(_bitmapConfig)
                    .Placeholder(Resource.Drawable.place_holder_16_9)
                    .Into(_resultImage);
            }

            // If Percentage has a fractional part, Convert.ToInt32 rounds to the nearest whole
            // number with ties going to even. For example, 42.5 gives 42 and 43.5 gives 44.
            _resultPercentView.Progress = Convert.ToInt32(answer.Percentage);
        }

        /// <summary>
        /// The _disposed flag makes the cleanup run only on the first disposing call. The base
        /// class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!_disposed)
                {
                    _disposed = true;

                    if (_bitmapConfig != null)
                    {
                        _bitmapConfig = null;
                    }

                    if (_resultText != null)
                    {
                        _resultText.Dispose();
                        _resultText = null;
                    }

                    if (_resultPercentText != null)
                    {
                        _resultPercentText.Dispose();
                        _resultPercentText = null;
                    }

                    if (_resultPercentView != null)
                    {
                        _resultPercentView.Dispose();
                        _resultPercentView = null;
                    }

                    if (_resultImage != null)
                    {
                        _resultImage.Dispose();
                        _resultImage = null;

                    }
                }
            }

            base.Dispose(disposing);
        }
    }
}
