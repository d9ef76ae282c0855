// Stands in for the Android platform: Android.Text (styled text, HTML to text).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Android.Text
{
    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }

    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
        ModeCompact = 63,
    }

    public partial interface ISpanned : Java.Lang.ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
        SpanTypes GetSpanFlags(Java.Lang.Object tag);
    }

    public partial interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
    }

    public partial interface IEditable : ISpannable
    {
        IEditable Append(string text);
    }

    /// <summary>Text with styling objects (spans) attached to ranges of it.</summary>
    public abstract partial class SpannableStringInternal : Java.Lang.Object, ISpannable
    {
        private readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> _spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        protected abstract string Content { get; }

        public int Length() => Content.Length;

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > Length() || start > end)
                throw new Java.Lang.IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") ends beyond length " + Length());
            _spans.RemoveAll(s => ReferenceEquals(s.What, what));
            _spans.Add((what, start, end, flags));
        }

        /// <summary>The spans of the given class (or any class for null) that overlap start..end.</summary>
        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type)
        {
            var result = new List<Java.Lang.Object>();
            foreach (var span in _spans)
            {
                // Touching ends count as overlap here: a span over 0..3 is found for a query of
                // 3..5. Android leaves out a non-empty span that only touches a non-empty query at
                // its start or end.
                if (span.Start <= end && span.End >= start && (type == null || type.IsInstance(span.What)))
                    result.Add(span.What);
            }
            return result.ToArray();
        }

        public int GetSpanStart(Java.Lang.Object tag) => Find(tag)?.Start ?? -1;

        public int GetSpanEnd(Java.Lang.Object tag) => Find(tag)?.End ?? -1;

        public SpanTypes GetSpanFlags(Java.Lang.Object tag) => Find(tag)?.Flags ?? 0;

        public override string ToString() => Content;

        private (Java.Lang.Object What, int Start, int End, SpanTypes Flags)? Find(Java.Lang.Object tag)
        {
            foreach (var span in _spans)
            {
                if (ReferenceEquals(span.What, tag))
                    return span;
            }
            return null;
        }
    }

    public partial class SpannableString : SpannableStringInternal
    {
        private readonly string _text;

        public SpannableString(string source)
        {
            _text = source ?? string.Empty;
        }

        public SpannableString(Java.Lang.ICharSequence source) : this(source?.ToString())
        {
        }

        protected override string Content => _text;
    }

    public partial class SpannableStringBuilder : SpannableStringInternal, IEditable
    {
        private readonly StringBuilder _text = new StringBuilder();

        public SpannableStringBuilder()
        {
        }

        public SpannableStringBuilder(string text)
        {
            _text.Append(text);
        }

        protected override string Content => _text.ToString();

        /// <summary>
        /// Spans keep their positions as text is added. An InclusiveInclusive span over 0..3 of
        /// "abc" stays 0..3 after Append("de"), where Android stretches it to 0..5.
        /// </summary>
        public IEditable Append(string text)
        {
            _text.Append(text);
            return this;
        }
    }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public partial class TextUtils : Java.Lang.Object
    {
        public sealed partial class TruncateAt : Java.Lang.Object
        {
            private TruncateAt(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static TruncateAt End { get; } = new TruncateAt("END");
        }
    }

    /// <summary>
    /// Turns HTML into its text, as Android does: tags are dropped, entities decoded, white space
    /// collapsed, line and paragraph breaks kept. Tags Android does not know go to the tag handler.
    /// Text styling (bold, links, ...) is not kept as spans.
    /// </summary>
    public partial class Html : Java.Lang.Object
    {
        private static readonly Regex Token = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)[^>]*?(/?)>|<!--.*?-->|([^<]+)", RegexOptions.Singleline);
        /// <summary>
        /// img counts as inline, so it adds no text and imageGetter is never asked. Android calls
        /// the getter and inserts an object replacement character.
        /// </summary>
        private static readonly HashSet<string> Inline = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "a", "b", "big", "cite", "del", "dfn", "em", "font", "i", "img", "s", "small", "span", "strike", "strong", "sub", "sup", "tt", "u",
        };
        private static readonly HashSet<string> Blocks = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "p", "div", "blockquote", "h1", "h2", "h3", "h4", "h5", "h6",
        };

        public static ISpanned FromHtml(string source, FromHtmlOptions flags, IImageGetter imageGetter, ITagHandler tagHandler)
        {
            var output = new SpannableStringBuilder();
            var paragraphBreak = flags == FromHtmlOptions.ModeLegacy ? "\n\n" : "\n";
            foreach (Match match in Token.Matches(source ?? string.Empty))
            {
                if (match.Groups[4].Success)
                {
                    // Each text run is collapsed on its own, so "a <b> b</b>" keeps two spaces.
                    // Android also drops a space that follows a space or newline already written.
                    output.Append(Regex.Replace(WebUtility.HtmlDecode(match.Groups[4].Value), @"\s+", " "));
                    continue;
                }
                if (!match.Groups[2].Success)
                    continue;
                var opening = match.Groups[1].Value.Length == 0;
                var tag = match.Groups[2].Value.ToLowerInvariant();
                if (tag == "br")
                {
                    if (opening)
                        output.Append("\n");
                }
                else if (Blocks.Contains(tag))
                {
                    EnsureBreak(output, paragraphBreak);
                }
                else if (!Inline.Contains(tag))
                {
                    // The XML reader passed here is always null; Android passes its parser.
                    tagHandler?.HandleTag(opening, tag, output, null);
                    if (opening && match.Groups[3].Value.Length > 0)
                        tagHandler?.HandleTag(false, tag, output, null);
                }
            }
            return output;
        }

        public static ISpanned FromHtml(string source, IImageGetter imageGetter, ITagHandler tagHandler)
            => FromHtml(source, FromHtmlOptions.ModeLegacy, imageGetter, tagHandler);

        private static void EnsureBreak(SpannableStringBuilder output, string paragraphBreak)
        {
            var text = output.ToString();
            if (text.Length == 0)
                return;
            var trailing = text.Length - text.TrimEnd('\n').Length;
            for (var i = trailing; i < paragraphBreak.Length; i++)
                output.Append("\n");
        }

        public partial interface IImageGetter
        {
        }

        public partial interface ITagHandler
        {
            void HandleTag(bool opening, string tag, IEditable output, Org.Xml.Sax.IXMLReader xmlReader);
        }
    }
}

namespace Org.Xml.Sax
{
    public partial interface IXMLReader
    {
    }
}

namespace Android.Text.Method
{
    public partial interface IMovementMethod
    {
    }

    public partial interface ITransformationMethod
    {
    }

    public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public enum SpanAlign
    {
        Bottom = 0,
        Baseline = 1,
    }

    public abstract partial class CharacterStyle : Java.Lang.Object
    {
    }

    public abstract partial class MetricAffectingSpan : CharacterStyle
    {
    }

    public partial class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Android.Graphics.Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }

    public partial class UnderlineSpan : CharacterStyle
    {
    }

    public partial class AbsoluteSizeSpan : MetricAffectingSpan
    {
        public AbsoluteSizeSpan(int size, bool dip)
        {
            Size = size;
            Dip = dip;
        }

        public int Size { get; }

        public bool Dip { get; }
    }

    public partial class ImageSpan : Java.Lang.Object
    {
        public ImageSpan(Android.Graphics.Drawables.Drawable drawable, SpanAlign verticalAlignment)
        {
            Drawable = drawable;
            VerticalAlignment = verticalAlignment;
        }

        public Android.Graphics.Drawables.Drawable Drawable { get; }

        public SpanAlign VerticalAlignment { get; }
    }

    public partial class LeadingMarginSpanStandard : Java.Lang.Object
    {
        public LeadingMarginSpanStandard(int first, int rest)
        {
            First = first;
            Rest = rest;
        }

        public int First { get; }

        public int Rest { get; }
    }
}
