/*
 * Plain DTO pairing an RSA string with a PorousReadableStatus state.
 */
namespace OBDEZA.MobileApps.NewsApp.ApiModels.Metering.v2
{
    public class UnlockResponseDto
    {
        public string RSA { get; set; }

        public PorousReadableStatus AllowedState { get; set; }
    }
}
