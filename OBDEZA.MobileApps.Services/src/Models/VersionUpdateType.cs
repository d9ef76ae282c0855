namespace OBDEZA.MobileApps.Services.Models
{
	/// <summary>
	/// None is the default value, so an unset field means no update.
	/// </summary>
	public enum VersionUpdateType
	{
		None,
		Forced,
		Advised,
		Suggested,

		// Other names the code uses for the values above.
		ForcedUpdate = Forced
	}
}
