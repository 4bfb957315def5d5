namespace CyleRia
{
    /// <summary>
    /// The state of a VPN account, read from its name.
    /// </summary>
    public enum AccountStatus
    {
        Active,
        Inactive
    }
}
