/*
 * Abstract base that gives widget view models a WidgetType and a published widget definition id.
 * It cannot be created on its own.
 */
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using System;

namespace OBDEZA.MobileApps.NewsApp.ViewModels
{
    public abstract class WidgetViewModel : BaseViewModel
    {
        public WidgetType WidgetType { get; set; }
        public Guid PublishedWidgetDefinitionId { get; set; }
    }
}
