/*
 * Maps a profile widget to its view model, copying its texts, image and subscription type, and
 * converting its three hex colour strings through ColorConverter.ARGBFromHex.
 */
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.Widgets;

namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public class ProfileWidgetMapper : IViewModelMapper<ProfileWidget, ProfileWidgetViewModel>
    {
        public ProfileWidgetViewModel MapToViewModel(ProfileWidget model)
        {
            return new ProfileWidgetViewModel
            {
                Title = model.Title,
                Intro = model.Intro,
                ProfileImage = model.ProfileImage,
                SubscriptionType = model.SubscriptionType,
                ForegroundColor = ColorConverter.ARGBFromHex(model.ForegroundColor),
                TopBackgroundColor = ColorConverter.ARGBFromHex(model.TopBackgroundColor),
                BottomBackgroundColor = ColorConverter.ARGBFromHex(model.BottomBackgroundColor)
            };
        }
    }
}
