/*
 * Generic contract that maps one model to one view model.
 */
namespace OBDEZA.MobileApps.NewsApp.Mappers
{
    public interface IViewModelMapper<TModel, TViewModel>
    {
        TViewModel MapToViewModel(TModel model);
    }
}
