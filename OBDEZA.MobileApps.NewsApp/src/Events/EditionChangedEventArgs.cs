/*
 * Carries the chosen edition view model, fixed at construction; unlike most argument classes here,
 * it does not derive from EventArgs.
 */
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Editions;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class EditionChangedEventArgs
    {
        public EditionChangedEventArgs(EditionViewModel chosenEdition)
        {
            ChosenEdition = chosenEdition;
        }

        public EditionViewModel ChosenEdition { get; }
    }
}
