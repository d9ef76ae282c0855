/*
 * Returns white as the container background on every read; the class holds no state.
 */
using OBDEZA.MobileApps.Utilities.Models;

namespace OBDEZA.MobileApps.NewsApp.Models.Configs
{
    public class SearchConfig
    {
		public Color ContainerBackgroundColor => Colors.White;
	}
}
