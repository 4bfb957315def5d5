/*
 * Reads the identity-monitoring status with a GET. The answer covers eligibility, country, whether
 * enrolment is finished, the unread alert count, a refresh interval in hours, and a status for
 * each monitored feature. Most features share GenericFeatureStatus, which is a flag plus an sso
 * string. The net monitor section instead has one flag per kind of monitored detail and a single
 * sso string.
 */
using Newtonsoft.Json;
using Utilizr.Rest;

namespace CyleRia.Api.Requests
{
    public class GetExperianStatusRequest : AbstractRequest<BaseResponse<GetExperianStatusResponse>>
	{
		public override string Endpoint
		{
            get { return "experian"; }
		}

		public override RequestMethod Method
		{
			get { return RequestMethod.GET; }
		}
	}

	/// <summary>
	/// Each property maps to a camel-case JSON key. A key missing from the answer leaves the
	/// property at its default: false, 0 or null.
	/// </summary>
	public class GetExperianStatusResponse
	{
        [JsonProperty("userEligible")]
        public bool UserEligible { get; set; }

        [JsonProperty("userCountry")]
        public string UserCountry { get; set; }

        [JsonProperty("enrollmentComplete")]
        public bool EnrollmentComplete { get; set; }

        [JsonProperty("unreadAlerts")]
        public int UnreadAlerts { get; set; }

        /// <summary>
        /// Given in whole hours. A value of 6 corresponds to TimeSpan.FromHours(6), and a missing
        /// key gives 0.
        /// </summary>
        [JsonProperty("updateIntervalInHours")]
        public int UpdateIntervalInHours { get; set; }

        /// <summary>
        /// Null when the answer has no netMonitor object, so check it before reading its flags.
        /// </summary>
        [JsonProperty("netMonitor")]
        public NetMonitorResponse NetMonitor { get; set; }

        /// <summary>
        /// Each feature section below is null when its key is absent. Each one carries its own sso
        /// string, separate from NetMonitor.SSO.
        /// </summary>
        [JsonProperty("courtRecords")]
        public GenericFeatureStatus CourtRecords { get; set; }

        [JsonProperty("socialSecurityScan")]
        public GenericFeatureStatus SocialSecurityScan { get; set; }

        [JsonProperty("facebook")]
        public GenericFeatureStatus Facebook { get; set; }

        [JsonProperty("twitter")]
        public GenericFeatureStatus Twitter { get; set; }

        [JsonProperty("instagram")]
        public GenericFeatureStatus Instagram { get; set; }

        [JsonProperty("linkedin")]
        public GenericFeatureStatus LinkedIn { get; set; }

        [JsonProperty("creditMonitoring")]
        public GenericFeatureStatus CreditMonitoring { get; set; }

        [JsonProperty("lostWallet")]
        public GenericFeatureStatus LostWallet { get; set; }

        [JsonProperty("insurancePolicy")]
        public GenericFeatureStatus InsurancePolicy { get; set; }

        [JsonProperty("childWebMonitor")]
        public GenericFeatureStatus ChildWebMonitor { get; set; }

        [JsonProperty("childSsnMonitor")]
        public GenericFeatureStatus ChildSsnMonitor { get; set; }

        [JsonProperty("childSocialMonitor")]
        public GenericFeatureStatus ChildSocialMonitor { get; set; }
	}

	/// <summary>
	/// One boolean per kind of monitored detail, plus a single sso string for the whole section.
	/// </summary>
	public class NetMonitorResponse
	{
        [JsonProperty("emailAddressStatus")]
        public bool EmailAddressStatus { get; set; }

        [JsonProperty("phoneNumberStatus")]
        public bool PhoneNumberStatus { get; set; }

        [JsonProperty("driversLicenseStatus")]
        public bool DriversLicenseStatus { get; set; }

        [JsonProperty("passportStatus")]
        public bool PassportStatus { get; set; }

        [JsonProperty("bankAccountStatus")]
        public bool BankAccountStatus { get; set; }

        [JsonProperty("creditCardStatus")]
        public bool CreditCardStatus { get; set; }

        [JsonProperty("sso")]
        public string SSO { get; set; }
	}

	/// <summary>
	/// The shared shape for every feature section: a status flag and an sso string.
	/// </summary>
	public class GenericFeatureStatus
	{
        [JsonProperty("status")]
        public bool Status { get; set; }

        [JsonProperty("sso")]
        public string SSO { get; set; }
	}
}
