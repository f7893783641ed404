/*
 * Base for license errors; the message constructor passes empty file and function names.
 */
namespace AppcationExceptions.LicenseKeyExceptions
{
    public class LicenseKeyException : CommonException
    {
        public LicenseKeyException()
        { }
        public LicenseKeyException(string msg) : base(msg, "", "") { }
    }
}
