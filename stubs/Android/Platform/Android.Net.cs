// Stands in for the Android platform: Android.Net.Uri.
using System;

namespace Android.Net
{
    /// <summary>A URI reference kept as text; its path is read with System.Uri where the text is absolute.</summary>
    public partial class Uri : Java.Lang.Object
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text ?? throw new ArgumentNullException(nameof(text));
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Path => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri.AbsolutePath : _text.Split('?', '#')[0];

        public override string ToString() => _text;
    }
}
