/*
 * Article list item that differs from the default one only by switching off the title span before
 * the shared initialization runs.
 */
using Android.Content;
using Android.Util;
using OBDEZA.MobileApps.NewsApp.Android.Views.Views.Default;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Views.DRALEVAN
{
    public class DRALEVANArticleListItemView : DefaultArticleListItemView
    {
        public DRALEVANArticleListItemView(Context context) : base(context)
        {
        }

        public DRALEVANArticleListItemView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
        }

        public DRALEVANArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr) : base(context, attributeSet, defStyleAttr)
        {
        }

        public DRALEVANArticleListItemView(Context context, IAttributeSet attributeSet, int defStyleAttr, int defStyleRes) : base(context, attributeSet, defStyleAttr, defStyleRes)
        {
        }

        protected override void Initialize()
        {
            // Set ahead of base.Initialize() so the flag is already in place when the base setup
            // runs.
            DisableTitleSpan = true;

            base.Initialize();
        }
    }
}
