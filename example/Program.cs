/*
 * Throws ten error kinds in turn and sends each through three catch clauses, printing which
 * handler took it. Licence-key errors are tried first, then CommonException, then any Exception.
 * ExameException is not a CommonException, so kind 3 reaches the last handler. Describe formats
 * every CommonException the same way, licence-key errors included.
 */
using System;
using AppcationExceptions;
using AppcationExceptions.ConnectionException;
using AppcationExceptions.LicenseKeyExceptions;

namespace Example
{
    /// <summary>
    /// Does a caller's part: raises each kind of error in turn and catches it as a server would.
    /// </summary>
    class Program
    {
        static void Raise(int kind)
        {
            switch (kind)
            {
                case 0: throw new CommonException(ErrorCodes.Can_not_Insert_Data);
                case 1: throw new CommonException("insert failed", "Patient.cs", "Insert");
                case 2: throw new DBConnectionException();
                case 3: throw new ExameException("exam failed");
                case 4: throw new ExpiredDateException("licence expired") { Data = DateTime.Today };
                case 5: throw new NotPermissionException("no permission") { Data = "Backup" };
                case 6: throw new NotToUseDateException("not yet usable") { Data = DateTime.Today.AddDays(1) };
                case 7: throw new NotFoundLicenseKeyException();
                // Both imported namespaces declare a SelectNotFoundException, so each use is fully
                // qualified. This one is a licence-key error, while the default case's is a plain
                // CommonException.
                case 8: throw new AppcationExceptions.LicenseKeyExceptions.SelectNotFoundException("no licence row");
                default: throw new AppcationExceptions.SelectNotFoundException("no exam row", "Exam.cs", "Select");
            }
        }

        static string Describe(CommonException e)
        {
            return $"{e.GetType().FullName}: code {e.ErrorCode}, file \"{e.FileName}\", function \"{e.Function}\": {e.Message}";
        }

        static void Main()
        {
            // Kinds 0 to 8 each hit their own case, and kind 9 falls to the default case.
            for (int kind = 0; kind <= 9; kind++)
            {
                try
                {
                    Raise(kind);
                }
                catch (LicenseKeyException e)
                {
                    // Each of these three subclasses has its own Data member, and the base
                    // Exception.Data stays empty, so the value is read through a typed pattern.
                    // The other licence errors print no Data.
                    object data = e is ExpiredDateException expired ? expired.Data
                        : e is NotPermissionException denied ? denied.Data
                        : e is NotToUseDateException notYet ? notYet.Data : null;
                    Console.WriteLine("licence-key handler: " + Describe(e) + (data == null ? "" : $" (Data: {data})"));
                }
                catch (CommonException e)
                {
                    Console.WriteLine("common handler: " + Describe(e));
                }
                catch (Exception e)
                {
                    Console.WriteLine($"other handler: {e.GetType().FullName}: {e.Message}");
                }
            }
        }
    }
}
