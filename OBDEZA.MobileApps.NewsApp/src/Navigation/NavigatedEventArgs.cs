/*
 * Event data for NavigationChanged that carries the app menu index navigated to, fixed at
 * construction.
 */
using System;
namespace OBDEZA.MobileApps.NewsApp.Navigation
{
	public class NavigatedEventArgs : EventArgs
	{
		public NavigatedEventArgs(int appMenuIndex)
		{
			AppMenuIndex = appMenuIndex;
		}

		public int AppMenuIndex { get; }
	}
}
