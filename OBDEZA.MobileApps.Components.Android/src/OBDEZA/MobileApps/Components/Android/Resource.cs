namespace OBDEZA.MobileApps.Components.Android
{
    /// <summary>
    /// The resource ids this library uses, with the values the app's Resource designer gives them.
    /// </summary>
    public partial class Resource
    {
        public partial class Id
        {
            public const int closeUpdateIb = 2131231227;

            public const int motivationTv = 2131231346;

            public const int postponeBtn = 2131231398;

            public const int updateBtn = 2131231565;

            public const int updateContainer = 2131231566;

            public const int updateHeaderIv = 2131231568;

            public const int updateMessageTv = 2131231569;
        }

        public partial class Layout
        {
            public const int FragmentVersionUpdate = 2131427431;
        }
    }
}
