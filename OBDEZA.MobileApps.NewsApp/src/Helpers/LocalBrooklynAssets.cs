using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using OBDEZA.MobileApps.Components.Helpers;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Interfaces;

namespace OBDEZA.MobileApps.NewsApp.Helpers
{
    /// <summary>
    /// Keeps the stylesheets and scripts an article body links to as files in the documents
    /// directory, the base the article web view loads from, and points the body at those files.
    /// A file is fetched once; an asset that cannot be fetched keeps its remote link.
    /// </summary>
    public class LocalBrooklynAssets : ILocalBrooklynAssets
    {
        private static readonly Regex AssetLink = new Regex(@"(?:src|href)\s*=\s*[""'](?<url>https?://[^""']+?\.(?:css|js)(?:\?[^""']*)?)[""']", RegexOptions.IgnoreCase);

        private readonly IFileSystem _fileSystem;
        private readonly IRest<string> _restService;

        public LocalBrooklynAssets(IFileSystem fileSystem, IRest<string> restService)
        {
            _fileSystem = fileSystem;
            _restService = restService;
        }

        public async Task<string> BodyWithLocalFiles(string body)
        {
            if (string.IsNullOrEmpty(body))
            {
                return body;
            }

            var result = body;
            foreach (var url in AssetLink.Matches(body).Select(m => m.Groups["url"].Value).Distinct().ToList())
            {
                var fileName = new Uri(url).GetFileNameFromUrl();
                var localPath = Path.Combine(_fileSystem.DocumentsDirectory, fileName);

                if (!_fileSystem.FileExists(localPath))
                {
                    string content = null;
                    try
                    {
                        content = await _restService.Get(url, contentType: "text/plain").ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        Logger.Warning(ex, "Brooklyn asset could not be fetched.", url);
                    }

                    if (content == null)
                    {
                        continue;
                    }

                    _fileSystem.WriteToFile(localPath, content);
                }

                result = result.Replace(url, fileName);
            }

            return result;
        }
    }
}
