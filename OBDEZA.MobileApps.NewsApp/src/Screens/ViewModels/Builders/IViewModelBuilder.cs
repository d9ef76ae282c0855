namespace OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Builders
{
    /// <summary>
    /// Object builder
    /// </summary>
    /// <typeparam name="TViewModel">The type that will be created by this builder</typeparam>
    public interface IViewModelBuilder<TViewModel>
    {
        /// <summary>
        /// Creates the type and configures it
        /// </summary>
        /// <returns>a configured type</returns>
        TViewModel CreateViewModel();
    }
}
