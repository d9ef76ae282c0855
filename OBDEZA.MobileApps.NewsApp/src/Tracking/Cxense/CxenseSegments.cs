/*
 * Holds a plain array of segment strings, serialized under its own property name.
 */
namespace OBDEZA.MobileApps.NewsApp.Tracking.Cxense
{
	public class CxenseSegments
	{
		public string[] Segments { get; set; }
	}
}
