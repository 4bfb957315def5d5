using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Utilizr;
using Newtonsoft.Json;
using CyleRia.Api.Requests;
using CyleRia;
using Utilizr.Geo;
using Utilizr.Extensions;

namespace CyleRia
{
    public class VpnLocationList : Loadable<VpnLocationList>
    {
        public event EventHandler LocationsUpdated;

        [JsonProperty("vpnLocations")]
        private VpnLocation[] _locations { get; set; }

        private readonly object LOCK = new object();

        [JsonIgnore]
        public IEnumerable<VpnLocation> Locations => GetShallowClone();

        public VpnLocation[] GetShallowClone()
        {
            lock (LOCK)
            {
                if (_locations == null)
                    return new VpnLocation[0];

                return (VpnLocation[])this._locations.Clone();
            }

        }

        public void Update(VpnLocation[] locations)
        {
            lock (LOCK)
            {
                this._locations = locations;
            }

            Utilizr.Loadable<VpnLocationList>.SaveInstance();
            OnLocationsUpdated();
        }

        /// <summary>
        /// Convenience / overload, no country specificity
        /// </summary>
        public VpnLocation GetNearestServer(GeoCoordinate userCoordinate)
        {
            return GetNearestServer(null, userCoordinate);
        }

        /// <summary>
        /// Sorts server locations by distance to given user location
        /// </summary>
        /// <returns>Server location closest to the user</returns>
        public VpnLocation GetNearestServer(string iso3166countryCode, GeoCoordinate userCoordinate)
        {
            IEnumerable<VpnLocation> serversToCheck = Locations;

            if (!string.IsNullOrEmpty(iso3166countryCode))
            {
                // only check servers in this country
                serversToCheck = Locations.Where(a => a.CountryCode == iso3166countryCode);

                // if there are no servers => check every server 
                if (!serversToCheck.Any())
                    serversToCheck = Locations;
            }

            VpnLocation nearestServer = null;
            if (userCoordinate != null && serversToCheck.Any())
            {
                // find the closest server
                nearestServer = serversToCheck.OrderBy(x => x.GeoCoordinate?.GetDistanceTo(userCoordinate) ?? double.MaxValue).First();
            }
            else
            {
                // select a random server
                // for when couldn't identify user coordinates for whatever reason
                nearestServer = serversToCheck.Random();
            }

            return nearestServer;
        }

        protected virtual void OnLocationsUpdated()
            => LocationsUpdated?.Invoke(this, new EventArgs());

        /// <summary>
        /// Override this to do custom decryption of your loadfile
        /// </summary>
        protected override string CustomDeserializeStep(string source) => source;

        /// <summary>
        /// Override this to do custom encryption of your loadfile
        /// </summary>
        protected override string CustomSerializeStep(string source) => source;

        protected override string getLoadPath()
        {
            return Path.Combine(Utilizr.Info.AppInfo.DataDirectory, "vpn_locations.jdat");
        }
    }
}
