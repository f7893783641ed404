/*
 * Records the message, file and function; it is a separate type from the same-named license-branch
 * exception.
 */
namespace AppcationExceptions
{
    public class SelectNotFoundException:CommonException
    {
        public SelectNotFoundException(string msg,string filename, string function):base( msg,  filename,  function)
        {
        }
    }
}
