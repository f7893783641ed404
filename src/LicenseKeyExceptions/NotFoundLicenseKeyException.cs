/*
 * Marker license exception; only a parameterless constructor, so the message and code stay at
 * their defaults.
 */
namespace AppcationExceptions.LicenseKeyExceptions
{
    public class NotFoundLicenseKeyException : LicenseKeyException
    {
        public NotFoundLicenseKeyException() { }
    }
}
