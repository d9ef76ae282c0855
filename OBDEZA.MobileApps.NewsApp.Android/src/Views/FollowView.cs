/*
 * Draws a follow button with a text label, a heart icon and a rounded, outlined background whose
 * colours depend on a highlighted state. Construction resolves the article detail configuration
 * from the app container, inflates the layout and applies the configured colours and font. Each
 * colour setter and SetState call RefreshStyling, which rewrites the label, icon, tint and
 * background from the current state, so any change shows at once.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views
{
	public class FollowView : RelativeLayout
	{
		private global::Android.Graphics.Color _highlightedButtonForegroundColor;
		private global::Android.Graphics.Color _highlightedButtonBackgroundColor;
		private global::Android.Graphics.Color _buttonForegroundColor;
		private global::Android.Graphics.Color _buttonBackgroundColor;
		private IArticleDetailConfiguration _articleDetailConfig;
		private TextView _textViewText;
		private ImageView _imageViewIcon;
		private global::Android.Views.View _itemView;

		public bool Highlighted { get; private set; }
		public global::Android.Graphics.Color HighlightedButtonForegroundColor
		{
			get => _highlightedButtonForegroundColor;
			set
			{
				_highlightedButtonForegroundColor = value;
				RefreshStyling();
			}
		}

		public global::Android.Graphics.Color HighlightedButtonBackgroundColor
		{
			get => _highlightedButtonBackgroundColor;
			set
			{
				_highlightedButtonBackgroundColor = value;
				RefreshStyling();
			}
		}

		public global::Android.Graphics.Color ButtonForegroundColor
		{
			get => _buttonForegroundColor;
			set
			{
				_buttonForegroundColor = value;
				RefreshStyling();
			}
		}

		public global::Android.Graphics.Color ButtonBackgroundColor
		{
			get => _buttonBackgroundColor;
			set
			{
				_buttonBackgroundColor = value;
				RefreshStyling();
			}
		}

		/// <summary>
		/// Picks the normal or highlighted colour from Highlighted; RefreshStyling and GetDrawable
		/// read these two properties instead of the fields.
		/// </summary>
		private global::Android.Graphics.Color _currentForegroundColor
		{
			get
			{
				if (!Highlighted)
				{
					return ButtonForegroundColor;
				}

				return HighlightedButtonForegroundColor;
			}
		}

		private global::Android.Graphics.Color _currentBackgroundColor
		{
			get
			{
				if (!Highlighted)
				{
					return ButtonBackgroundColor;
				}

				return HighlightedButtonBackgroundColor;
			}
		}

		public FollowView(Context context) : base(context)
		{
			Initialize();
		}

		public FollowView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public FollowView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		private void Initialize()
		{
			_articleDetailConfig = App.Container.Resolve<IArticleDetailConfiguration>();
			// The text and icon views must be found before SetDefaultStyling, because each colour
			// setter it calls runs RefreshStyling against them.
			_itemView = Inflate(Context, Resource.Layout.follow_view, this);

			_textViewText = _itemView.FindViewById<TextView>(Resource.Id.followview_textview);
			_imageViewIcon = _itemView.FindViewById<ImageView>(Resource.Id.followview_imageview);

			SetDefaultStyling();
		}

		public void SetState(bool highlighted)
		{
			Highlighted = highlighted;
			RefreshStyling();
		}

		private void SetDefaultStyling()
		{
			// Each assignment goes through a setter that refreshes the whole view, so the view is
			// restyled several times during setup.
			ButtonForegroundColor = _articleDetailConfig.FollowButtonForegroundColor.ToPlatformColor();
			ButtonBackgroundColor = _articleDetailConfig.FollowButtonBackgroundColor.ToPlatformColor();
			HighlightedButtonBackgroundColor = _articleDetailConfig.FollowButtonHighlightedBackgroundColor.ToPlatformColor();
			HighlightedButtonForegroundColor = _articleDetailConfig.FollowButtonHighlightedForegroundColor.ToPlatformColor();

			_textViewText.Typeface = _articleDetailConfig.FollowButtonFont.ToPlatformFont();

			RefreshStyling();
		}

		private void RefreshStyling()
		{
			// Label text, icon image and background are rebuilt on every call; the heart is filled
			// only when highlighted.
			_textViewText.Text = Highlighted ? "Volgend" : "Volgen";
			_textViewText.SetTextColor(_currentForegroundColor);

			_imageViewIcon.SetImageResource(Highlighted ? Resource.Drawable.ic_heart_filled : Resource.Drawable.ic_heart);
			_imageViewIcon.SetColorFilter(_currentForegroundColor);

			_itemView.SetBackgroundCompatMode(GetDrawable(Highlighted));
		}

		/// <summary>
		/// A new drawable is built on each refresh. The fill comes from _currentBackgroundColor,
		/// which follows Highlighted, while the parameter only picks the stroke. When highlighted,
		/// the border uses the highlighted background colour, so border and fill match; otherwise
		/// the border uses the normal foreground colour. The corner radius of 10 is in pixels, and
		/// the stroke width is 1 dp converted to pixels.
		/// </summary>
		private GradientDrawable GetDrawable(bool highlighted)
		{
			var drawable = new GradientDrawable();
			drawable.SetColor((int)_currentBackgroundColor);
			drawable.SetCornerRadius(10);
			drawable.SetStroke(DpiToPixelConverter.DpiToPixel(1, Context), highlighted ? HighlightedButtonBackgroundColor : _currentForegroundColor);
			return drawable;
		}
	}
}
