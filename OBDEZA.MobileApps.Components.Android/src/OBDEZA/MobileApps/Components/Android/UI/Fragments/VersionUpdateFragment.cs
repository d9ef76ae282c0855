/*
 * Shows a dialog that prompts for an app update, built from a VersionUpdateInfo. The six-argument
 * constructor stores the update data, the text font, the text and button colours and an image
 * loader. OnCreateView inflates the layout, looks up its views and applies the font, then
 * SetContent fills in the texts, hides empty parts and wires the click handlers. For a forced
 * update, the postpone and close controls are hidden, outside taps do not cancel, and OnCancel
 * finishes the hosting activity. Otherwise, postponing records the store version with the version
 * info service and dismisses the dialog.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Models;
using OBDEZA.MobileApps.Components.Versioning;
using OBDEZA.MobileApps.Services.Models;
using System;
using System.Threading.Tasks;

namespace OBDEZA.MobileApps.Components.Android.UI.Fragments
{
    public class VersionUpdateFragment : DialogFragment
    {
        public const string KeyVersion = "com.valnerio.keyversion";

        private readonly VersionUpdateInfo _versionInfo;
        private readonly IVersionInfoService _versionInfoService;
        private readonly AndroidFont _textFont;
        private readonly Color _textColor;
        private readonly Color _buttonColor;
        private readonly Func<ImageView, string, Task> _loadImageUrl;

        private LinearLayout _updateContainter;
        private ImageView _updateImageIv;
        private ImageButton _closeUpdateIb;
        private TextView _updateMessageTv;
        private TextView _motivationTv;
        private TextView _postponeBtn;
        private TextView _updateBtn;

        /// <summary>
        /// Leaves every injected field at its default, so _versionInfo is null and OnCreateView
        /// skips both the font block and SetContent.
        /// </summary>
        public VersionUpdateFragment() { }

        public VersionUpdateFragment(
            VersionUpdateInfo versionInfo,
            IVersionInfoService versionInfoService,
            AndroidFont textFont,
            Color textColor,
            Color buttonColor,
            Func<ImageView, string, Task> loadImageUrl)
        {
            _versionInfo = versionInfo;
            _versionInfoService = versionInfoService;
            _textFont = textFont;
            _buttonColor = buttonColor;
            _textColor = textColor;
            _loadImageUrl = loadImageUrl;

            // StyleNoTitle removes the dialog's title area, and theme 0 keeps the default dialog
            // theme.
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentVersionUpdate, container, false);

            _updateContainter = view.FindViewById<LinearLayout>(Resource.Id.updateContainer);
            _updateImageIv = view.FindViewById<ImageView>(Resource.Id.updateHeaderIv);
            _closeUpdateIb = view.FindViewById<ImageButton>(Resource.Id.closeUpdateIb);
            _updateMessageTv = view.FindViewById<TextView>(Resource.Id.updateMessageTv);
            _motivationTv = view.FindViewById<TextView>(Resource.Id.motivationTv);
            _postponeBtn = view.FindViewById<TextView>(Resource.Id.postponeBtn);
            _updateBtn = view.FindViewById<TextView>(Resource.Id.updateBtn);

            // Without a font, all four texts keep the layout's typeface, size and colour. The
            // message texts turn black and the buttons take _textColor only when a font is given.
            if (_textFont != null)
            {
                _updateMessageTv.Typeface = _textFont.Typeface;
                // The TextSize setter treats Size as scaled pixels.
                _updateMessageTv.TextSize = _textFont.Size;
                _updateMessageTv.SetTextColor(Color.Black);

                _motivationTv.Typeface = _textFont.Typeface;
                _motivationTv.TextSize = _textFont.Size;
                _motivationTv.SetTextColor(Color.Black);

                _postponeBtn.Typeface = _textFont.Typeface;
                _postponeBtn.TextSize = _textFont.Size;
                _postponeBtn.SetTextColor(_textColor);

                _updateBtn.Typeface = _textFont.Typeface;
                _updateBtn.TextSize = _textFont.Size;
                _updateBtn.SetTextColor(_textColor);
            }

            _updateContainter.SetBackgroundColor(Color.White);

            _closeUpdateIb.Click += CloseBtnClicked;

            if (_versionInfo != null)
            {
                SetContent();
            }

            // Only outside taps are blocked here. The back key still cancels, and OnCancel turns
            // that into finishing the activity.
            if (_versionInfo?.UpdateType == VersionUpdateType.ForcedUpdate)
            {
                Dialog.SetCanceledOnTouchOutside(false);
            }
            return view;
        }

        private void SetContent()
        {
            if (!string.IsNullOrEmpty(_versionInfo.Image))
            {
                // The loader runs on a thread-pool task that is not awaited, so the view is
                // returned before the image has loaded.
                Task.Run(async () =>
                {
                    await _loadImageUrl.Invoke(_updateImageIv, _versionInfo.Image);
                });
            }
            else
            {
                // Without a header image, both buttons get a fixed width of 300 dp converted to
                // pixels.
                _updateImageIv.Visibility = ViewStates.Gone;

                _updateBtn.SetWidth(DpiToPixelConverter.DpiToPixel(300, Context));
                _postponeBtn.SetWidth(DpiToPixelConverter.DpiToPixel(300, Context));
            }

            if (!string.IsNullOrEmpty(_versionInfo.Message))
            {
                _updateMessageTv.Text = _versionInfo.Message;
            }
            else
            {
                _updateMessageTv.Visibility = ViewStates.Gone;
            }

            if (!string.IsNullOrEmpty(_versionInfo.MotivationText))
            {
                _motivationTv.Text = _versionInfo.MotivationText;
            }
            else
            {
                _motivationTv.Visibility = ViewStates.Gone;
            }

            // The motivation text becomes clickable only when a link is present. With a link but
            // no text, the view is already gone.
            if (!string.IsNullOrEmpty(_versionInfo.MotivationLink))
            {
                _motivationTv.Clickable = true;
                _motivationTv.Click += MotivationTvClicked;
            }

            if (!string.IsNullOrEmpty(_versionInfo.UpdateText))
            {
                // A custom label is shown in upper case; otherwise a fixed fallback label is used.
                _updateBtn.Text = _versionInfo.UpdateText.ToUpper();
            }
            else
            {
                _updateBtn.Text = "UPDATEN";
            }

            // StyleCustomButton returns the same view it receives, so this reassignment keeps the
            // field pointing at the same button.
            _updateBtn = StyleCustomButton(_updateBtn, true);
            _updateBtn.Click += UpdateBtnClicked;

            // Only non-forced updates offer postponing. A forced update leaves the update button
            // as the only control.
            if (_versionInfo.UpdateType != VersionUpdateType.ForcedUpdate)
            {
                if (!string.IsNullOrEmpty(_versionInfo.PostponeText))
                {
                    _postponeBtn.Text = _versionInfo.PostponeText.ToUpper();
                }
                else
                {
                    _postponeBtn.Text = "UITSTELLEN";
                }

                _postponeBtn = StyleCustomButton(_postponeBtn, false);
                _postponeBtn.Click += PostponeBtnClicked;
            }
            else
            {
                _postponeBtn.Visibility = ViewStates.Gone;
                _closeUpdateIb.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Gives a text view a rounded background with a 10 px corner radius. The positive button
        /// is filled with _buttonColor; the other is white with a 5 px border in _buttonColor.
        /// </summary>
        private TextView StyleCustomButton(TextView textView, bool positive)
        {
            var drawable = new GradientDrawable();
            drawable.SetCornerRadius(10.0f);

            if (positive)
            {
                drawable.SetColor((int)_buttonColor);
            }
            else
            {
                drawable.SetColor((int)Color.White);
                drawable.SetStroke(5, _buttonColor);
            }

            textView.Background = drawable;

            return textView;
        }

        private void CloseBtnClicked(object sender, EventArgs e)
        {
            Dismiss();
        }

        private void MotivationTvClicked(object sender, EventArgs e)
        {
            var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(_versionInfo.MotivationLink));
            StartActivity(intent);
        }

        private void PostponeBtnClicked(object sender, EventArgs e)
        {
            // Records the postponement for this store version with the service before closing the
            // dialog.
            _versionInfoService.PostponeUpdate(_versionInfo.StoreVersion);
            Dismiss();
        }

        private void UpdateBtnClicked(object sender, EventArgs e)
        {
            // The dialog is not dismissed here, so it is still shown when the user comes back to
            // the app.
            var intent = new Intent(Intent.ActionView);
            intent.SetData(global::Android.Net.Uri.Parse(_versionInfo.UpdateLink));
            StartActivity(intent);
        }

        public override void OnCancel(IDialogInterface dialog)
        {
            // Cancelling a forced update, for example with the back key, closes the hosting
            // activity. Other updates just cancel the dialog.
            if (_versionInfo?.UpdateType == VersionUpdateType.ForcedUpdate)
            {
                Activity.Finish();
            }

            base.OnCancel(dialog);
        }
    }
}
