namespace CyleRia.Api.Requests
{
    /// <summary>
    /// The affiliate that brought the user, sent with sign-up and log-in and kept in Details.
    /// </summary>
    public class AffiliateTracking
    {
    }

    /// <summary>
    /// A gift of service kept on the Account.
    /// </summary>
    public class GiftResponse
    {
    }

    /// <summary>
    /// The kinds of licence key in an AvLicenceCollection, read from their names.
    /// </summary>
    public enum KeyType
    {
        Antivirus
    }
}
