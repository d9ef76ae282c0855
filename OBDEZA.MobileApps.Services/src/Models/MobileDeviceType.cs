/*
 * Device categories; Unknown comes first, so it is the default value.
 */
namespace OBDEZA.MobileApps.Services.Models
{
	public enum MobileDeviceType
	{
		Unknown,
		Smartphone,
		Tablet
	}
}
