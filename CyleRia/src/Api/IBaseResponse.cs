namespace CyleRia.Api
{
    /// <summary>
    /// The envelope of every API answer, whatever its response type.
    /// </summary>
    public interface IBaseResponse
    {
    }

    /// <summary>
    /// The data block of an API answer, whatever its response type.
    /// </summary>
    public interface IData
    {
    }
}
