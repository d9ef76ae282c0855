/*
 * A tappable poll answer cell. It inflates its layout and styles the answer text from the poll
 * configuration. SetContent stores the answer, sets its text and loads its image with Picasso. In
 * vertical orientation it also hides the option image and takes an equal share of a horizontal
 * row. In that orientation it sizes the answer image as a square of half the screen width minus
 * the side margins. Dispose releases the child views once.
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
using OBDEZA.MobileApps.Utilities;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views
{
    public class PollWidgetAnswerView : LinearLayout
    {
        private Picasso _picasso;
        private IPollConfiguration _pollConfig;
        private IDeviceInformation _deviceInfo;
        private AnswerViewModel _answerViewModel;

        private bool _disposed;
        private DisplayMetrics _displayMetrics;
        private Bitmap.Config _bitmapConfig;
        private ImageView _answerImage;
        private ImageView _optionImage;
        private TextView _answerText;

        public PollWidgetAnswerView(Context context) : base(context)
        {
            Initialize();
        }

        public PollWidgetAnswerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PollWidgetAnswerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public PollWidgetAnswerView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        /// <summary>
        /// Holds the answer last passed to SetContent, and is null before the first call.
        /// </summary>
        public AnswerViewModel Answer => _answerViewModel;

        private void Initialize()
        {
            _picasso = App.Container.Resolve<Picasso>();
            _deviceInfo = App.Container.Resolve<IDeviceInformation>();
            // The poll configuration is created directly here, while Picasso and the device
            // information come from the container.
            _pollConfig = new PollConfiguration();

            Inflate(Context, Resource.Layout.poll_widget_answer_view_item, this);

            // Rgb565 uses 2 bytes per pixel and has no alpha channel.
            _bitmapConfig = Bitmap.Config.Rgb565;
            _displayMetrics = Resources.DisplayMetrics;

            _answerImage = FindViewById<ImageView>(Resource.Id.pollAnswerImageView);
            _answerText = FindViewById<TextView>(Resource.Id.pollAnswerText);
            _optionImage = FindViewById<ImageView>(Resource.Id.pollOptionImageView);

            // Orientation is set to vertical here, so SetContent takes its vertical branch unless
            // a caller changes the orientation first.
            Orientation = Orientation.Vertical;
            // SetContent replaces these params in its vertical branch.
            LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.WrapContent
            );

            Clickable = true;

            // Resolves the theme's selectable-item background so the cell shows touch feedback.
            using (var outValue = new TypedValue())
            {
                Context.Theme.ResolveAttribute(global::Android.Resource.Attribute.SelectableItemBackground, outValue, true);
                SetBackgroundResource(outValue.ResourceId);
            }

            _answerText.SetTextColor(_pollConfig.AnswerVoteForegroundColor.ToPlatformColor());
            _answerText.Typeface = _pollConfig.AnswerVoteFont.ToPlatformFont();
            _answerText.TextSize = _pollConfig.AnswerVoteFont.Size;
        }

        public void SetContent(AnswerViewModel answer)
        {
            _answerViewModel = answer;
            _answerText.Text = answer.Text;

            var imageSize = CalculateImageSize();

            if (Orientation == Orientation.Vertical)
            {
                _optionImage.Visibility = ViewStates.Gone;

                // Width 0 with weight 1 makes every answer take an equal share of the width of a
                // horizontal LinearLayout parent.
                LayoutParameters = new LinearLayout.LayoutParams(
                    0,
                    ViewGroup.LayoutParams.WrapContent,
                    1
                );

                _answerText.Gravity = GravityFlags.CenterHorizontal;

                using (var lp = new LinearLayout.LayoutParams(
                    imageSize,
                    imageSize
                )) {
                    lp.Gravity = GravityFlags.CenterHorizontal;
                    _answerImage.LayoutParameters = lp;
                };
            }

            // An empty or null image URL hides the image view.
            if (string.IsNullOrEmpty(answer.Image))
            {
                _answerImage.Visibility = ViewStates.Gone;
            }
            else
            {
                // The placeholder is shown until Picasso has loaded the image into the view.
                _picasso.Load(answer.Image)
                    .Config(_bitmapConfig)
                    .Placeholder(Resource.Drawable.place_holder_16_9)
                    .Into(_answerImage);
            }
        }

        /// <summary>
        /// Example: at density 3 the margin is 24 × 2 × 3 = 144. With a ScreenWidth of 1080 this
        /// gives (1080 − 144) / 2 = 468, and the division rounds down.
        /// </summary>
        private int CalculateImageSize()
        {
            var imagesContainerMargin = _displayMetrics.Density * 24 * 2; // 2 sides

            return (_deviceInfo.ScreenWidth - (int)Math.Ceiling(imagesContainerMargin)) / 2;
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

                    if (_displayMetrics != null)
                    {
                        _displayMetrics = null;
                    }

                    if (_bitmapConfig != null)
                    {
                        _bitmapConfig = null;
                    }

                    if (_answerImage != null)
                    {
                        _answerImage.Dispose();
                        _answerImage = null;
                    }

                    if (_answerText != null)
                    {
                        _answerText.Dispose();
                        _answerText = null;

                    }
                }
            }

            base.Dispose(disposing);
        }
    }
}
