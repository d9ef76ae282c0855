using System.Collections.Generic;
using Android.Text;
using Android.Text.Style;
using Org.Xml.Sax;

namespace OBDEZA.MobileApps.Components.Android.Helpers
{
    /// <summary>
    /// Renders &lt;ul&gt;, &lt;ol&gt; and &lt;li&gt;: each item on its own line, with a bullet in
    /// a &lt;ul&gt; or its number in an &lt;ol&gt;, indented by the given pixels per list level.
    /// </summary>
    public class ListTagHandler : Java.Lang.Object, Html.ITagHandler
    {
        private readonly int _indent;

        /// <summary>
        /// One entry per open list: null for a &lt;ul&gt;, the next item number for an &lt;ol&gt;.
        /// </summary>
        private readonly Stack<int?> _lists = new Stack<int?>();
        private readonly Stack<int> _itemStarts = new Stack<int>();

        public ListTagHandler(int indent)
        {
            _indent = indent;
        }

        public void HandleTag(bool opening, string tag, IEditable output, IXMLReader xmlReader)
        {
            switch (tag.ToLowerInvariant())
            {
                case "ul":
                case "ol":
                    if (opening)
                    {
                        _lists.Push(tag.ToLowerInvariant() == "ol" ? 1 : (int?)null);
                    }
                    else if (_lists.Count > 0)
                    {
                        _lists.Pop();
                    }

                    EnsureLineBreak(output);
                    break;
                case "li":
                    if (opening)
                    {
                        EnsureLineBreak(output);
                        _itemStarts.Push(output.Length());
                        output.Append(NextMarker());
                    }
                    else if (_itemStarts.Count > 0)
                    {
                        EnsureLineBreak(output);
                        var margin = _indent * System.Math.Max(1, _lists.Count);
                        output.SetSpan(new LeadingMarginSpanStandard(margin, margin), _itemStarts.Pop(), output.Length(), SpanTypes.ExclusiveExclusive);
                    }

                    break;
            }
        }

        private string NextMarker()
        {
            // An item outside any list is shown as a bullet.
            if (_lists.Count == 0 || _lists.Peek() == null)
            {
                return "\u2022 ";
            }

            var number = _lists.Pop().Value;
            _lists.Push(number + 1);
            return number + ". ";
        }

        private static void EnsureLineBreak(IEditable output)
        {
            var text = output.ToString();
            if (text.Length > 0 && text[text.Length - 1] != '\n')
            {
                output.Append("\n");
            }
        }
    }
}
