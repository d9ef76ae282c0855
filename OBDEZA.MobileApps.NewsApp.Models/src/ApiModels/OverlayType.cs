namespace OBDEZA.MobileApps.NewsApp.Models.ApiModels
{
	/// <summary>
	/// None is declared last and has the value 2. The default value 0 is therefore Video, not None.
	/// </summary>
	public enum OverlayType
	{
		Video,
		Photo,
		None,

		// Other names the code uses for the values above.
		Gallery = Photo,
		Image = Photo,
		MultiImage = Photo
	}
}
