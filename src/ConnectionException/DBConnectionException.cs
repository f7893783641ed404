/*
 * Connection failure with only a parameterless constructor, so the error code stays 0.
 */
namespace AppcationExceptions.ConnectionException
{
    public class DBConnectionException : CommonException
    {
        public DBConnectionException()
        { }
    }
}
