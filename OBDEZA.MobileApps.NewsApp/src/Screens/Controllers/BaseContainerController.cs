/*
 * Generic controller that fetches a model through subclass hooks, maps it with ToViewModel, stores
 * it in Data and raises DataLoaded on the UI dispatcher. Each public load call hands its work to
 * the aggregate service's Reachable runner, keyed by the request URL. Fire-and-forget loads
 * swallow fetch errors, while the LoadDataAsync overloads return the mapped view model or an
 * exception to the awaiting caller without touching Data. The delayed paths share one cancellation
 * source, so a newer delayed load or invalidation cancels any delayed one still waiting.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using OBDEZA.MobileApps.NewsApp.Events;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Models;
using OBDEZA.MobileApps.Utilities.Network;
using Polly;

namespace OBDEZA.MobileApps.NewsApp.Screens.Controllers
{
    public abstract class BaseContainerController<TModel, TViewModel>
        where TModel : class where TViewModel : BaseViewModel, new()
    {
        /// <summary>
        /// Supplies configuration, the Reachable runner that the public load methods queue work on,
        /// and the UI dispatcher that results are delivered through.
        /// </summary>
        private readonly IContainerAggregateService _aggregateService;
        private TViewModel _data;
        /// <summary>
        /// Cancellation source of the most recent delayed load or delayed invalidation. Both
        /// delayed paths replace it, so starting either kind cancels a pending one of the other
        /// kind too.
        /// </summary>
        private CancellationTokenSource _runningDelayedFetchTaskToken;

        protected IAppConfig AppConfiguration => _aggregateService.Config;

        protected abstract Task<TModel> FetchData(string apiParameter, CancellationToken token = default(CancellationToken));
        
        protected abstract Task<TModel> InvalidateCacheAndFetchNewData(string apiParameter);

        /// <summary>
        /// Parameters starting with api go straight onto the base URL. Otherwise the versioned URL
        /// and ApiMethod are joined, and the parameter is appended after a slash, or directly when
        /// it starts with ?, or when ApiMethod is empty. For ApiMethod sections: /news/ gives
        /// V/sections/news, ?page=2 gives V/sections?page=2, and null gives V/sections. With an
        /// empty ApiMethod, news gives V/news.
        /// </summary>
        protected virtual string CreateRequestUrl(string apiParameter)
        {
            if (IsRelativeApiUrl(apiParameter))
            {
                return AppConfiguration.ApiBaseURL.TrimEnd('/') + "/" + apiParameter;
            }
            var apiVersionUrl = AppConfiguration.ApiVersionURL.TrimEnd('/');
            var apiMethod = ApiMethod.Trim('/');
            var pagetype = string.IsNullOrWhiteSpace(apiParameter) ? null : apiParameter.Trim('/');
            if (!string.IsNullOrEmpty(pagetype))
            {
                if (pagetype[0].Equals('?') || string.IsNullOrEmpty(apiMethod))
                {
                    return apiVersionUrl + "/" + apiMethod + pagetype;
                }
                else
                {
                    return apiVersionUrl + "/" + apiMethod + "/" + pagetype;
                }
            }
            else
            {
                return apiVersionUrl + "/" + apiMethod;
            }
        }

        /// <summary>
        /// The check is ordinal and case-sensitive, so API does not match, while any parameter
        /// beginning with the letters api does.
        /// </summary>
        private bool IsRelativeApiUrl(string apiParameter)
        {
            return !string.IsNullOrWhiteSpace(apiParameter) && apiParameter.StartsWith("api", StringComparison.Ordinal);
        }

        protected abstract string ApiMethod { get; }

        protected abstract TViewModel ToViewModel(TModel data);

        /// <summary>
        /// Never returns null: until a value is set, each read returns a fresh TViewModel that is
        /// not kept.
        /// </summary>
        public TViewModel Data
        {
            get => _data ?? new TViewModel();
            set => _data = value;
        }

        protected BaseContainerController(IContainerAggregateService aggregateService) => _aggregateService = aggregateService;

        /// <summary>
        /// Raised on the UI dispatcher after a fire-and-forget load or invalidation maps
        /// successfully and Data has been replaced.
        /// </summary>
        public event EventHandler<DataLoadedEventArgs<TViewModel>> DataLoaded;

        public void InvalidateCacheAndReload(TimeSpan delay = default(TimeSpan), CancellationToken token = default(CancellationToken)) => InvalidateCacheAndReload(null, delay, token);

        public void LoadData(TimeSpan delay = default(TimeSpan), CancellationToken token = default(CancellationToken)) => LoadData(null, delay, token);

        /// <summary>
        /// A delay equal to default(TimeSpan), including an explicit TimeSpan.Zero, fetches
        /// immediately. Any other delay takes the debounced path, which cancels a previously
        /// pending delayed load.
        /// </summary>
        public void LoadData(string apiParameter, TimeSpan delay = default(TimeSpan), CancellationToken token = default(CancellationToken))
        {
            var queueKey = CreateQueueKey(apiParameter);
            _aggregateService.Reachable.Run(queueKey, async () =>
            {
                if (delay.Equals(default(TimeSpan)))
                {
                    await Run(apiParameter, token).ConfigureAwait(false);
                }
                else
                {
                    await Run(apiParameter, delay, token).ConfigureAwait(false);
                }
            });
        }

        public async Task<TViewModel> LoadDataAsync(CancellationToken token = default(CancellationToken))
        {
            // The completion source carries the result out of the queued callback, because
            // Reachable.Run itself returns nothing that can be awaited. A token cancelled before
            // the work starts cancels the task without fetching.
            var tcs = new TaskCompletionSource<TViewModel>();
            var queueKey = CreateQueueKey(null);
            _aggregateService.Reachable.Run(queueKey, async () =>
            {
                try
                {
                    if (token.IsCancellationRequested == false)
                    {
                        var result = await RunAsync(null, token).ConfigureAwait(false);
                        tcs.SetResult(result);
                    }
                    else
                    {
                        tcs.SetCanceled();
                    }
                }
                catch (Exception e)
                {
                    tcs.SetException(e);
                }
            });
            return await tcs.Task;
        }

        public async Task<TViewModel> LoadDataAsync(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            // Unlike the parameterless overload, a blank parameter returns null at once, without
            // queuing or fetching.
            if (string.IsNullOrWhiteSpace(apiParameter))
            {
                return default(TViewModel);
            }
            var tcs = new TaskCompletionSource<TViewModel>();
            var queueKey = CreateQueueKey(apiParameter);
            _aggregateService.Reachable.Run(queueKey, async () =>
            {
                try
                {
                    if (token.IsCancellationRequested == false)
                    {
                        var result = await RunAsync(apiParameter, token).ConfigureAwait(false);
                        tcs.SetResult(result);
                    }
                    else
                    {
                        tcs.SetCanceled();
                    }
                }
                catch (Exception e)
                {
                    tcs.SetException(e);
                }
            });
            return await tcs.Task;
        }

        public void InvalidateCacheAndReload(string apiParameter, TimeSpan delay = default(TimeSpan), CancellationToken token = default(CancellationToken))
        {
            var queueKey = CreateQueueKey(apiParameter);
            _aggregateService.Reachable.Run(queueKey, async () =>
            {
                if (delay.Equals(default(TimeSpan)))
                {
                    await RunInvalidateCache(apiParameter, token).ConfigureAwait(false);
                }
                else
                {
                    await RunInvalidateCache(apiParameter, delay, token).ConfigureAwait(false);
                }
            });
        }
        
        /// <summary>
        /// Cancellation is checked twice: once before dispatching, and again on the UI thread,
        /// because the token can be cancelled while the callback waits in the dispatcher queue.
        /// </summary>
        private async Task Run(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            try
            {
                var result = await FetchData(apiParameter, token).ConfigureAwait(false);
                if (result != null && !token.IsCancellationRequested)
                {
                    _aggregateService.UIDispatcher.BeginInvoke(() =>
                    {
                        if (!token.IsCancellationRequested)
                        {
                            OnDataLoaded(result, token);
                        }
                    });
                }
            }
            catch (Exception e)
            {
            }
        }

        private async Task Run(string apiParameter, TimeSpan delay, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                // Cancelling the previous source makes its Task.Delay throw, which ends that
                // earlier delayed run inside its empty catch, so only the newest delayed request
                // fetches.
                if (_runningDelayedFetchTaskToken != null && ! _runningDelayedFetchTaskToken.IsCancellationRequested)
                {
                    _runningDelayedFetchTaskToken.Cancel();
                }

                var token = (_runningDelayedFetchTaskToken = new CancellationTokenSource()).Token;
                
                // The caller's token is only linked when one was passed. When it fires, the
                // callback cancels whatever source the field holds at that moment.
                if (! cancellationToken.Equals(default(CancellationToken))) cancellationToken.Register(() =>
                {
                    _runningDelayedFetchTaskToken.Cancel();
                });

                // A cancelled delay throws TaskCanceledException, which the catch below absorbs,
                // so a superseded run ends without fetching or raising DataLoaded.
                await Task.Delay(delay, token).ConfigureAwait(false);
                
                if (!token.IsCancellationRequested)
                {
                    var result = await FetchData(apiParameter, token).ConfigureAwait(false);
                    if (result != null && !token.IsCancellationRequested)
                    {
                        _aggregateService.UIDispatcher.BeginInvoke(() =>
                        {
                            if (!token.IsCancellationRequested)
                            {
                                OnDataLoaded(result, token);
                            }
                        });
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        private async Task<TViewModel> RunAsync(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            // Completes only after the UI dispatcher runs the mapping. A null model or a cancelled
            // token cancels the task, so the awaiting caller sees TaskCanceledException. A failed
            // mapping yields a null result rather than an error. Data and DataLoaded are not
            // touched on this path.
            var tcs = new TaskCompletionSource<TViewModel>();
            try
            {
                var result = await FetchData(apiParameter, token).ConfigureAwait(false);
                if (result != null && !token.IsCancellationRequested)
                {
                    _aggregateService.UIDispatcher.BeginInvoke(() =>
                    {
                        if (!token.IsCancellationRequested)
                        {
                            var viewmodel = ConvertToViewModel(result, token);
                            tcs.SetResult(viewmodel);
                        }
                        else
                        {
                            tcs.SetCanceled();
                        }
                    });
                }
                else
                {
                    tcs.SetCanceled();
                }
            }
            catch (Exception e)
            {
                tcs.SetException(e);
            }

            return await tcs.Task;
        }

        private void OnDataLoaded(TModel data, CancellationToken token = default(CancellationToken))
        {
            var viewModel = ConvertToViewModel(data, token);
            // A null view model, from a mapping failure or a cancellation, keeps the previous Data
            // and raises no event.
            if (viewModel == null) return;
            Data = viewModel;
            try
            {
                // Exceptions thrown by handlers are logged with the source model and not rethrown
                // into the dispatcher callback.
                DataLoaded?.Invoke(this, new DataLoadedEventArgs<TViewModel>(viewModel));
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Exception occured when triggering the DataLoaded event in {GetType().FullName}", data);
            }
        }

        private TViewModel ConvertToViewModel(TModel data, CancellationToken token = default(CancellationToken))
        {
            try
            {
                var viewModel = ToViewModel(data);
                // Cancellation is checked after mapping, so a cancelled load discards the finished
                // view model and returns null.
                if ( token.IsCancellationRequested) return default(TViewModel);
                return viewModel;
            }
            catch (Exception e)
            {
                Logger.Warning(string.Format("Could not map loaded data from {0} to {1}", typeof(TModel), typeof(TViewModel)), data, e);
                return default(TViewModel);
            }
        }

        private async Task RunInvalidateCache(string apiParameter, CancellationToken token = default(CancellationToken))
        {
            try
            {
                // InvalidateCacheAndFetchNewData takes no token, so cancellation only decides
                // whether the result is delivered, not whether the refetch happens.
                var result = await InvalidateCacheAndFetchNewData(apiParameter);
                if (result != null && !token.IsCancellationRequested)
                {
                    _aggregateService.UIDispatcher.BeginInvoke(() =>
                    {
                        if (!token.IsCancellationRequested)
                        {
                            OnDataLoaded(result, token);
                        }
                    });
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Follows the delayed Run exactly, but calls the cache-invalidating fetch once the delay
        /// has passed.
        /// </summary>
        private async Task RunInvalidateCache(string apiParameter, TimeSpan delay, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                if (_runningDelayedFetchTaskToken != null && ! _runningDelayedFetchTaskToken.IsCancellationRequested)
                {
                    _runningDelayedFetchTaskToken.Cancel();
                }
                
                var token = (_runningDelayedFetchTaskToken = new CancellationTokenSource()).Token;
                
                if (! cancellationToken.Equals(default(CancellationToken))) cancellationToken.Register(() =>
                {
                    _runningDelayedFetchTaskToken.Cancel();
                });
                
                await Task.Delay(delay, token).ConfigureAwait(false);
                if (!token.IsCancellationRequested)
                {
                    var result = await InvalidateCacheAndFetchNewData(apiParameter).ConfigureAwait(false);
                    if (result != null && !token.IsCancellationRequested)
                    {
                        _aggregateService.UIDispatcher.BeginInvoke(() =>
                        {
                            if (!token.IsCancellationRequested)
                            {
                                OnDataLoaded(result, token);
                            }
                        });
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// The key is the full request URL, so two calls with the same parameter produce the same
        /// key, and a relative api parameter yields the base URL plus that parameter.
        /// </summary>
        private string CreateQueueKey(string apiParameter)
        {
            return CreateRequestUrl(apiParameter);
        }

        protected void AddQueryParamsToAppPathDataLayer(Uri uri, TModel model)
        {
            // Nothing changes when the URI has no query string or the model exposes no data layer.
            if (string.IsNullOrEmpty(uri.Query) || !(model is IDataLayer dataLayerModel))
            {
                return;
            }

            if (dataLayerModel.DataLayer.TryGetValue("page_apppath", out string appPath) && !string.IsNullOrWhiteSpace(appPath))
            {
                // The placeholder host only makes the string an absolute URI for
                // QueryStringBuilder. Only the path and query are written back to page_apppath,
                // after Remove is called with deviceid, so the stored app path gains the request's
                // query parameters.
                var appPathQueryStringBuilder = new QueryStringBuilder("http://newsapp.example" + appPath + uri.Query).Remove("deviceid");
                dataLayerModel.DataLayer["page_apppath"] = appPathQueryStringBuilder.Uri.PathAndQuery;
            }
        }
    }
}
