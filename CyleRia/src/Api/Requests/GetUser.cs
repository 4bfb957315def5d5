namespace CyleRia.Api.Requests
{
    /// <summary>
    /// The user section of the data envelope.
    /// </summary>
    public class GetUserResponse
    {
        public string email { get; set; }
    }
}
