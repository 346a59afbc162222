/*
 * Appends r=<random non-negative int> to a URL, joined by & if the URL already contains ? and by ?
 * otherwise.
 */
using System;

namespace PatcherSpace
{
    public class Utility
    {
        public static string AddRandomParamToUrl(string url)
        {
            var seperator = (url.IndexOf('?') >= 0 ? '&' : '?');
            System.Random rnd = new System.Random();
            var randParam = rnd.Next().ToString();
            return string.Format("{0}{1}r={2}", url, seperator, randParam);
        }
    }

}
