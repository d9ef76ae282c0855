/*
 * Defines the poll widget's margins, fonts and colors, all assigned once in the constructor to
 * get-only properties.
 */
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class PollConfiguration : IPollConfiguration
    {
        public PollConfiguration()
        {
            // The margins are ints: 8 around the widget, and 5 both horizontally and vertically
            // around each vote answer.
            WidgetMargin = 8;
            HorizontalAnswerVoteMargin = 5;
            VerticalAnswerVoteMargin = 5;

            QuestionFont = new Font("HelveticaNeueLTStd-BlkCn", 18);
            AnswerVoteFont = new Font("HelveticaNeueLTStd-BdCn", 16);
            PercentageFont = new Font("Helvetica-MdCn", 14);
            // TotalVotesFont is assigned from PercentageFont, so this line must stay after the
            // PercentageFont assignment. Moved above it, TotalVotesFont would receive the
            // property's default value instead.
            TotalVotesFont = PercentageFont;
            // AnswerResultFont has the same face and size 14 as PercentageFont but is built
            // separately, so it does not follow PercentageFont if that one is changed.
            AnswerResultFont = new Font("Helvetica-MdCn", 14);

            WidgetBackgroundColor = Colors.White;
            AnswerVoteForegroundColor = Colors.GreyUltraDarkest;
            AnswerResultForegroundColor = Colors.Black;
            QuestionForegroundColor = Colors.Lochmara;
            PercentageForegroundColor = Colors.GreyUltraDarkest;
            TotalVotesForegroundColor = Colors.GreyUltraDarkest;
        }

        public Color AnswerVoteForegroundColor { get; }

        public Color AnswerResultForegroundColor { get; }

        public Color QuestionForegroundColor { get; }

        public Color WidgetBackgroundColor { get; }
        
        public Color PercentageForegroundColor { get; }

        public Color TotalVotesForegroundColor { get; }

        public int HorizontalAnswerVoteMargin { get; }

        public int VerticalAnswerVoteMargin { get; }

        public int WidgetMargin { get; }

        public Font QuestionFont { get; }

        public Font AnswerVoteFont { get; }

        public Font AnswerResultFont { get; }

        public Font PercentageFont { get; }

        public Font TotalVotesFont { get; }
    }
}
