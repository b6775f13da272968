// Stand-in for the Appodeal ads SDK: no ad is fetched or played; cache marks an ad type loaded, show prints it.
using System;
using System.Collections.Generic;

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        public const int REWARDED_VIDEO = 128;
        static readonly HashSet<int> loaded = new HashSet<int>();
        public static void cache(int adTypes) => loaded.Add(adTypes);
        /// <summary>
        /// True straight after cache; the SDK reports loaded only once the ad arrives.
        /// </summary>
        public static bool isLoaded(int adTypes) => loaded.Contains(adTypes);
        public static void show(int adTypes) => Console.WriteLine("ad shown: " + adTypes);
    }
}

namespace AppodealAds.Unity.Common { }
