/*
 * Select failure in the license branch; it takes a message only, with empty file and function
 * names.
 */
namespace AppcationExceptions.LicenseKeyExceptions
{
    public class SelectNotFoundException : LicenseKeyException
    {
        public SelectNotFoundException() { }
        public SelectNotFoundException(string msg) : base(msg) { }
    }
}
