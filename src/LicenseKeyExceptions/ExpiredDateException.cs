/*
 * License exception whose object Data slot hides the inherited Exception.Data dictionary; the slot
 * is null by default.
 */
namespace AppcationExceptions.LicenseKeyExceptions
{
    public class ExpiredDateException : LicenseKeyException
    {
        public object Data { set { _Data = value; } get { return _Data; } }
        object _Data = null;
        public ExpiredDateException() { }
        public ExpiredDateException(string msg) : base(msg) { }

    }
}
