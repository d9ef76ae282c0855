/*
 * Treats a Java object as unusable when it is null or its native handle is zero, as it is after
 * disposal.
 */
using Java.Lang;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public static class ObjectExtensions
	{
		public static bool IsDisposedOrNull(this Object objectValue)
		{
			var handle = objectValue?.Handle;
			return handle == null || handle == System.IntPtr.Zero;
		}
	}
}
