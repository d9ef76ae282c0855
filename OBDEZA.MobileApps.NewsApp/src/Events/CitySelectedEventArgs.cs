/*
 * Event data carrying the chosen city view model, set once in the constructor and read-only
 * afterwards.
 */
using System;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.City;

namespace OBDEZA.MobileApps.NewsApp.Events
{
    public class CitySelectedEventArgs : EventArgs
    {
        public CitySelectedEventArgs(CityViewModel city)
        {
            City = city;
        }

        public CityViewModel City { get; }
    }
}
