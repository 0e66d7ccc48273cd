using System;

namespace DranoRo.Web.Config
{
    public static class UrlUtil
    {
        /// <summary>
        /// 输入网址的域名，如"www.a.com/x"为"www.a.com"，"http://a.com/b?c"为"a.com"；没有域名时为空
        /// </summary>
        public static string getRealDomain(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return string.Empty;
            url = url.Trim();
            if (!url.Contains("://")) url = "http://" + url;
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || string.IsNullOrEmpty(uri.Host)) return string.Empty;
            // A single-label host such as "intranet" gives empty; only localhost is kept without a
            // dot.
            if (!uri.Host.Contains(".") && uri.Host != "localhost") return string.Empty;
            // Lower case so whitelist domains compare alike regardless of typed case.
            return uri.Host.ToLower();
        }
    }
}
