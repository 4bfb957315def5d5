/*
 * Keeps background user identity and VPN location data, persisted by the Loadable base to
 * details.jdat with no extra transform. The Id, Name and EmailAddress setters each log the caller
 * chain and the new value. The stored VpnUserLatLong string is parsed on every read into latitude,
 * longitude and a GeoCoordinate. Each of these falls back to null when the text cannot be used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Utilizr;
using Utilizr.Logging;
using CyleRia;
using Utilizr.Geo;
using Newtonsoft.Json;
using System.Globalization;

namespace CyleRia.User
{
    /// <summary>
    /// Entity for containing background user data. This might need replacing SOON (tm) by the data contained within Accounts. It is a bit messy still.
    /// </summary>
    public class Details : Loadable<Details>
    {
        private const string LOG_CAT = "DETAILS_LOADABLE";

        [Newtonsoft.Json.JsonIgnore]
        public static string LoadPath => Instance.getLoadPath();

        private string _id;
        private string _name;
        private string _emailAddress;

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                Log.Info(LOG_CAT, Utilizr.Util.Stack.CallerInfo(2, 8) + " set Id to \"" + value + "\"");
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                Log.Info(LOG_CAT, Utilizr.Util.Stack.CallerInfo(2, 8) + " set Name to \"" + value + "\"");
            }
        }

        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                _emailAddress = value;
                Log.Info(LOG_CAT, Utilizr.Util.Stack.CallerInfo(2, 8) + " set EmailAddress to \"" + value + "\"");
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public bool HasValidEmail => !string.IsNullOrEmpty(EmailAddress) && EmailAddress?.EndsWith(Account.AutoSignupEmailDomain) != true;

        public string VPNUsername { get; set; }

        public string VPNIkevUsername { get; set; }

        public Api.Requests.AffiliateTracking affiliateTracking { get; set; }

        public bool VpnAuthFailure { get; set; }

        /// <summary>
        /// Comma-separated text with latitude first, then longitude, e.g. 51.5,-0.12.
        /// </summary>
        public string VpnUserLatLong { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public double? VpnUserLatitude
        {
            get
            {
                // Exactly two parts are required, so a null string or one with three parts yields
                // null; e.g. 51.5,-0.12 gives a latitude of 51.5.
                string[] split = VpnUserLatLong?.Split(',');

                if (split is null || split.Length != 2)
                    return null;

                try
                {
                    // Invariant culture keeps the decimal separator a dot, whatever the user's
                    // locale.
                    return Convert.ToDouble(split[0], CultureInfo.InvariantCulture);
                }
                catch (FormatException ex)
                {
                    // Unparsable text is logged and treated as no location rather than thrown.
                    Log.Exception(ex);
                    return null;
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public double? VpnUserLongitude
        {
            get
            {
                string[] split = VpnUserLatLong?.Split(',');

                if (split is null || split.Length != 2)
                    return null;

                try
                {
                    return Convert.ToDouble(split[1], CultureInfo.InvariantCulture);
                }
                catch (FormatException ex)
                {
                    Log.Exception(ex);
                    return null;
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public GeoCoordinate VpnUserLocation
        {
            get
            {
                try
                {
                    // Each check re-splits and re-parses the string; any exception from building
                    // the coordinate also gives null.
                    return VpnUserLongitude is null || VpnUserLatitude is null
                        ? null
                        : new GeoCoordinate(VpnUserLatitude.Value, VpnUserLongitude.Value);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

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
            // Lives beside account.jdat in the shared data directory.
            return Path.Combine(Utilizr.Info.AppInfo.DataDirectory, "details.jdat");
        }
    }
}
