// Stand-in for the Chartboost ad SDK (ChartboostSDK): no ad service is reached.
// Caching an interstitial and showing a cached one are printed as lines.
using System;
using System.Collections.Generic;

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation("Default");
        readonly string name;

        CBLocation(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public static class Chartboost
    {
        static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

        public static void cacheInterstitial(CBLocation location)
        {
            cached.Add(location);
            Console.WriteLine("ad: interstitial cached at " + location);
        }

        public static void showInterstitial(CBLocation location)
        {
            if (cached.Remove(location)) Console.WriteLine("ad: interstitial shown at " + location);
            else Console.WriteLine("ad: no interstitial cached at " + location);
        }
    }
}
