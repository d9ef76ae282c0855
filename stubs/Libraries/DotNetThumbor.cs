// Stands in for the DotNetThumbor package (not served by the registry): builds thumbor image URLs
// and signs them with HMAC-SHA1 of the path, or marks them "unsafe" when there is no key.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace DotNetThumbor
{
    public class Thumbor
    {
        private readonly string _serverUrl;
        private readonly string _key;

        public Thumbor(string serverUrl, string key)
        {
            _serverUrl = serverUrl.TrimEnd('/');
            _key = key;
        }

        public ThumborImage BuildImage(string imageUrl)
        {
            return new ThumborImage(_serverUrl, _key, imageUrl);
        }
    }

    public class ThumborImage
    {
        private readonly string _serverUrl;
        private readonly string _key;
        private readonly string _imageUrl;
        private string _size;
        private bool _fullFitIn;
        private bool _smart;
        private int? _quality;

        internal ThumborImage(string serverUrl, string key, string imageUrl)
        {
            _serverUrl = serverUrl;
            _key = key;
            _imageUrl = imageUrl;
        }

        public ThumborImage Resize(int width, int height)
        {
            _size = width + "x" + height;
            return this;
        }

        public ThumborImage Quality(int quality)
        {
            _quality = quality;
            return this;
        }

        public ThumborImage FullFitIn(bool fullFitIn)
        {
            _fullFitIn = fullFitIn;
            return this;
        }

        public ThumborImage Smart(bool smart)
        {
            _smart = smart;
            return this;
        }

        public string ToFullUrl()
        {
            var parts = new List<string>();
            if (_fullFitIn)
            {
                parts.Add("full-fit-in");
            }

            if (_size != null)
            {
                parts.Add(_size);
            }

            if (_smart)
            {
                parts.Add("smart");
            }

            if (_quality != null)
            {
                parts.Add("filters:quality(" + _quality + ")");
            }

            parts.Add(_imageUrl);
            var path = string.Join("/", parts);
            return _serverUrl + "/" + Sign(path) + "/" + path;
        }

        private string Sign(string path)
        {
            if (string.IsNullOrEmpty(_key))
            {
                return "unsafe";
            }

            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(_key)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(path))).Replace('+', '-').Replace('/', '_');
            }
        }
    }
}
