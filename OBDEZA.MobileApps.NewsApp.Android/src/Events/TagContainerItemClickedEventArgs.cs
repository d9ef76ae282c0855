/*
 * Immutable data giving the position of the tapped tag container item.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Events
{
	public class TagContainerItemClickedEventArgs {
		public int Position { get; }

		public TagContainerItemClickedEventArgs(int position)
		{
			Position = position;
		}
	}
}
