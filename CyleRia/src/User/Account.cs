/*
 * Holds a user's plan and add-on state, persisted by the Loadable base to account.jdat in the data
 * directory with no extra transform. Plan type is derived from PlanCode: a code containing free or
 * trial, or a null code, marks a free-scan user, exactly eval marks an evaluation user, and
 * anything else counts as paid. Most boolean properties are computed from that split together with
 * PlanExpires and the current UTC time. Each add-on (VPN, ad blocking, password vault, ID
 * protection) follows the same active, brand-upsell and expired pattern.
 */
using Utilizr.Util;
using System;
using System.IO;
using System.Linq;
using Utilizr;
using CyleRia.Api.Requests;
using Newtonsoft.Json;
using Utilizr.Json;
using Utilizr.Conversion;

namespace CyleRia.User
{
    public class Account : Loadable<Account>
    {
        public bool IsPaidAndNotExpired => IsPaid && !IsExpired;
        /// <summary>
        /// Compared with UTC now, so PlanExpires is expected to hold a UTC time; it is re-evaluated
        /// on every read.
        /// </summary>
        public bool IsExpired => PlanExpires < DateTime.UtcNow;
        public bool IsExpiredPaidUser => this.IsPaid && IsExpired;
        /// <summary>
        /// True when any of the four add-on upsells is flagged expired, whatever the plan type.
        /// </summary>
        public bool HasAnyExpiredAddon => VpnUpsellExpired || AdBlockUpsellExpired || IdProtectUpsellExpired || PwdVaultUpsellExpired;
        public bool IsPaidAndHasAnyExpiredAddon => IsPaid && HasAnyExpiredAddon;
        /// <summary>
        /// A case-insensitive substring test, e.g. FreeScan or Premium-Trial count as trial; a null
        /// code does too, which also makes IsPaid false.
        /// </summary>
        public bool IsFreeScanTrial => IsPlanCodeTrial(PlanCode);

        [JsonIgnore]
        public bool IsFreeOrEvaluation => IsFreeScanTrial || IsEvaluationTrial;

        /// <summary>
        /// Requires the code to equal eval, ignoring case; eval contains neither free nor trial, so
        /// one code cannot be both kinds of trial.
        /// </summary>
        public bool IsEvaluationTrial => IsPlanCodeRealTrial(PlanCode);

        /// <summary>
        /// Rounded up, e.g. 1.2 days left gives 2, half a day overdue gives 0 and 1.5 days overdue
        /// gives -1.
        /// </summary>
        public int DaysUntilExpiry => (int)Math.Ceiling((this.PlanExpires - DateTime.UtcNow).TotalDays);

        /// <summary>
        /// Converts the stored integer timestamp, read as UTC.
        /// </summary>
        public DateTime RegistryTrialExpiryDate => _registryTrialExpiryTimestamp.ToDateTime(DateTimeKind.Utc);
        private int _registryTrialExpiryTimestamp;

        private bool _checkedRegistryForTrialExpiry;

        private DateTime _planExpires;

        public DateTime PlanExpires
        {
            get
            {
                return _planExpires;
            }
            set
            {
                _planExpires = value;
            }
        }

        public int DiscountPercentage { get; set; }
        
        public string PlanCode { get; set; }

        public string PlanName { get; set; }

        public bool IsSuspendedSubscription
        {
            get
            {
                // only paid users can be suspended
                if (!IsPaid)
                {
                    return false;
                }

                // A default DateTime means no subscription end was recorded, so that case never
                // counts as suspended.
                return SubscriptionExpiredDate != default(DateTime) && SubscriptionExpiredDate < DateTime.UtcNow;
            }
        }

        public bool IsExpiredEvaluation => IsEvaluationTrial && IsExpired;

        public bool IsExpiredAndNotFreeScan => IsExpired && !IsFreeScanTrial;

        public int EvaluationLength { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [Obsolete("Depciated, use less ambiguious FreeScanGracePeriodDays")]
        public int FreeScanGracePeriodLength => this.FreeScanGracePeriodDays;

        [Newtonsoft.Json.JsonIgnore]
        public int FreeScanGracePeriodDays => 2;

        /// <summary>
        /// Derived from the two-day grace period, giving 48.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int FreeScanGracePeriodHours => FreeScanGracePeriodDays * 24;

        /// <summary>
        /// Used by 24 hours exclusion rules, but this alternative can be used also
        /// to disable certain features for first 24 hours (like reminders or upsells)
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsFreeScanEvaluationOrTrialEvaluationFirst24Hours => (IsEvaluationTrial || IsFreeScanTrial) && Installed.AddDays(1) > DateTime.UtcNow;

        [Newtonsoft.Json.JsonIgnore]
        public bool FreeScanGracePeriodExpired => Installed.AddDays(this.FreeScanGracePeriodDays) < DateTime.UtcNow;

        [Newtonsoft.Json.JsonIgnore]
        public DateTime Installed => DateTime.UtcNow;

        public int GotUserTrialTimestamp { get; set; }

        public DateTime SubscriptionExpiredDate { get; set; }

        public GiftResponse GiftDetails { get; set; }

        public bool IsTemporary => IsPlanNameTemporary(PlanName);

        public bool IsSuperCharged { get; set; }

        public bool DeviceIsLicenced { get; set; }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this means a licensed device, or an evaluation that
        /// has not yet expired.
        /// </summary>
        public bool DeviceIsLicencedOrEvaluationActive => DeviceIsLicenced || IsEvaluationTrial && !IsExpiredEvaluation;

        /// <summary>
        /// Alias for checking if user is a paid subscriber,
        /// basically true any user isn't an evaluation user
        /// and isn't a free scan-only trial user
        /// </summary>
        public bool IsPaid => !IsFreeScanTrial && !IsEvaluationTrial;

        public bool PreRenewalEligible { get; set; }

        public int PreRenewalDiscount { get; set; }

        /// <summary>
        /// When a user has a policy with an auto-generated email we only know this is the case based on its email domain
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public static string AutoSignupEmailDomain => "@autogen-mail.example";

        /// <summary>
        /// This is the "Official" way to determine "FreeTrial-ness"
        /// of a given plan code.
        /// </summary>
        public static bool IsPlanCodeTrial(string planCode) => planCode == null || planCode.ToLower().Contains("free") || planCode.ToLower().Contains("trial");

        public static bool IsPlanCodeRealTrial(string plancode) => plancode != null && plancode.ToLowerInvariant() == "eval";

        /// <summary>
        /// A case-insensitive substring match on provisional access; a null name is not temporary.
        /// </summary>
        public static bool IsPlanNameTemporary(string planName) => planName != null ? planName.ToLower().Contains("provisional access") : false;

        [Newtonsoft.Json.JsonIgnore]
        public static string AppRegistrySubkeyPath { get; } = @"Software\TalteTro\SecuritySuite\";

        /// <summary>
        /// The current-user registry hive is prefixed to the subkey, keeping its trailing
        /// backslash.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public static string AppRegistryFullKeyPath { get; } = @"HKEY_CURRENT_USER\" + AppRegistrySubkeyPath;

        #region VPN

        #region Main
        /// <summary>
        /// Read as VpnUpsellActive || (IsPaid &amp;&amp; !VpnIsUpsellForBrand): an active upsell
        /// grants it; otherwise paid users have it unless the brand sells it separately. The other
        /// add-ons repeat this form.
        /// </summary>
        public bool HasVpn => VpnUpsellActive || IsPaid && !VpnIsUpsellForBrand;
        /// <summary>
        /// Expiry here is only the upsell flag; PlanExpires is not consulted.
        /// </summary>
        public bool HasVpnAndNotExpired => HasVpn && !VpnUpsellExpired;

        public bool VpnIsUpsellForBrand { get; set; }

        public bool VpnUpsellActive { get; set; }

        public bool VpnUpsellExpired { get; set; }

        public int VpnDiscountPercentage { get; set; }

        #endregion
        #endregion

        #region AdBlock

        public bool HasAdBlock => AdBlockUpsellActive || IsPaid && !AdBlockIsUpsellForBrand;
        public bool HasAdBlockAndNotExpired => HasAdBlock && !AdBlockUpsellExpired;

        public bool AdBlockIsUpsellForBrand { get; set; }

        public bool AdBlockUpsellActive { get; set; }

        public bool AdBlockUpsellExpired { get; set; }

        public int AdBlockDiscountPercentage { get; set; }

        #endregion

        #region Pwd Vault

        public bool HasPwdVault => PwdVaultUpsellActive || IsPaid && !PwdVaultIsUpsellForBrand;
        public bool HasPwdVaultAndNotExpired => HasPwdVault && !PwdVaultUpsellExpired;

        public bool PwdVaultIsUpsellForBrand { get; set; }

        public bool PwdVaultUpsellActive { get; set; }

        public bool PwdVaultUpsellExpired { get; set; }

        public int PwdVaultDiscountPercentage { get; set; }

        #endregion

     

        #region ID Protect


        public bool HasIdProtect => IdProtectUpsellActive || IsPaid && !IdProtectIsUpsellForBrand;
        public bool HasIdProtectAndNotExpired => HasIdProtect && !IdProtectUpsellExpired;

        public bool IdProtectIsUpsellForBrand { get; set; }

        public bool IdProtectUpsellActive { get; set; }

        public bool IdProtectUpsellExpired { get; set; }

        public int IdProtectDiscountPercentage { get; set; }

        #endregion
        /// <summary>
        /// Stored JSON is written and read unchanged.
        /// </summary>
        protected override string CustomDeserializeStep(string source) => source;
        protected override string CustomSerializeStep(string source) => source;

        protected override string getLoadPath()
        {
            return Path.Combine(Utilizr.Info.AppInfo.DataDirectory, "account.jdat");
        }

        public bool CanUseApc { get; set; }

        public int TestModeDetectionThreshold { get; set; }
        public bool ApcMax { get; set; }
    }
}
