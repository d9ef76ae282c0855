/*
 * Immutable data for a follow tap in a tag container: item position and following state.
 */
namespace OBDEZA.MobileApps.NewsApp.Android.Events {
	public class TagContainerFollowClickedEventArgs {
		public int Position { get; }

		public bool Following { get; }

		public TagContainerFollowClickedEventArgs(int position, bool following) {
			Position = position;
			Following = following;
		}
	}
}
