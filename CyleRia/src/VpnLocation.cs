using Utilizr.Geo;

namespace CyleRia
{
    /// <summary>
    /// A VPN server location, as VpnLocationList keeps it.
    /// </summary>
    public class VpnLocation
    {
        /// <summary>
        /// Two-letter ISO 3166 code of the server's country.
        /// </summary>
        public string CountryCode { get; set; }

        public GeoCoordinate GeoCoordinate { get; set; }
    }
}
