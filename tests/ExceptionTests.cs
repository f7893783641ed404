/*
 * Checks with xUnit which catch clause each exception type reaches and what its properties hold
 * after construction. Catch throws through a delegate and returns the caught instance. Each test
 * can then read the exception after a handler of a chosen type took it, or use Assert.Throws to
 * show that the handler let it pass.
 */
using System;
using System.Linq;
using System.Reflection;
using AppcationExceptions.ConnectionException;
using AppcationExceptions.LicenseKeyExceptions;
using Xunit;

namespace AppcationExceptions.Tests
{
    public class ExceptionTests
    {
        /// <summary>
        /// Returns null if raise throws nothing. An exception that is not a T is not caught here
        /// and leaves the call, which the Assert.Throws checks rely on.
        /// </summary>
        static T Catch<T>(Action raise) where T : Exception
        {
            try
            {
                raise();
            }
            catch (T e)
            {
                return e;
            }
            return null;
        }

        [Fact]
        public void ServerErrorByCodeKeepsCodeAndEmptyPlace()
        {
            CommonException e = Catch<CommonException>(() => throw new CommonException(ErrorCodes.Can_not_Insert_Data));
            Assert.Equal(ErrorCodes.Can_not_Insert_Data, e.ErrorCode);
            Assert.Equal("", e.FileName);
            Assert.Equal("", e.Function);
        }

        [Fact]
        public void ServerErrorWithMessageKeepsAllThreeAndUnknownCode()
        {
            CommonException e = Catch<CommonException>(() => throw new CommonException("msg", "Patient.cs", "Insert"));
            Assert.Equal("msg", e.Message);
            Assert.Equal("Patient.cs", e.FileName);
            Assert.Equal("Insert", e.Function);
            Assert.Equal(ErrorCodes.UnKnowException, e.ErrorCode);

            // Null place arguments stay null rather than becoming the empty strings that the
            // code-only constructor sets.
            CommonException nulls = Catch<CommonException>(() => throw new CommonException("msg", null, null));
            Assert.Null(nulls.FileName);
            Assert.Null(nulls.Function);
        }

        [Fact]
        public void ErrorCodesAreUnique()
        {
            // Only const fields count (IsLiteral), each read as an int, so a repeated value makes
            // Distinct shorter than the array.
            int[] values = typeof(ErrorCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral).Select(f => (int)f.GetRawConstantValue()).ToArray();
            Assert.Equal(values.Length, values.Distinct().Count());
        }

        [Fact]
        public void LostConnectionIsCommonExceptionToldByType()
        {
            CommonException e = Catch<CommonException>(() => throw new DBConnectionException());
            Assert.IsType<DBConnectionException>(e);
            // This is the standard .NET text for an exception created without a message.
            Assert.Equal($"Exception of type '{typeof(DBConnectionException).FullName}' was thrown.", e.Message);
            Assert.Equal(ErrorCodes.UnKnowException, e.ErrorCode);
        }

        [Fact]
        public void ExamErrorKeepsMessageAndPassesCommonHandler()
        {
            // Assert.Throws succeeds only because Catch<CommonException> lets the exam error
            // escape, which shows ExameException is not a CommonException.
            ExameException e = Assert.Throws<ExameException>(() => Catch<CommonException>(() => throw new ExameException("exam")));
            Assert.Equal("exam", e.Message);
        }

        [Fact]
        public void LicenceKeyFailuresShareOneHandlerAndHideData()
        {
            object data = new object();
            LicenseKeyException[] raised =
            {
                new ExpiredDateException("expired") { Data = data },
                new NotPermissionException("denied") { Data = data },
                new NotToUseDateException("not yet") { Data = data },
                new NotFoundLicenseKeyException(),
                new LicenseKeyExceptions.SelectNotFoundException("none"),
            };
            foreach (LicenseKeyException sent in raised)
            {
                LicenseKeyException e = Catch<LicenseKeyException>(() => throw sent);
                Assert.Same(sent, e);
                // The initializer's value lives on the subclass's own Data member, so the base
                // dictionary stays empty, and the checks below find the object there.
                Assert.Empty(((Exception)e).Data);
            }
            Assert.Same(data, ((ExpiredDateException)raised[0]).Data);
            Assert.Same(data, ((NotPermissionException)raised[1]).Data);
            Assert.Same(data, ((NotToUseDateException)raised[2]).Data);
        }

        [Fact]
        public void SelectNotFoundKeepsPlaceAndPassesLicenceHandler()
        {
            Exception thrown = new AppcationExceptions.SelectNotFoundException("none", "Exam.cs", "Select");
            // This root-namespace type shares its name with the licence-key one but is not a
            // LicenseKeyException. The licence handler lets it through, while a CommonException
            // handler takes it.
            Assert.Throws<AppcationExceptions.SelectNotFoundException>(() => Catch<LicenseKeyException>(() => throw thrown));
            CommonException e = Catch<CommonException>(() => throw thrown);
            Assert.Equal("none", e.Message);
            Assert.Equal("Exam.cs", e.FileName);
            Assert.Equal("Select", e.Function);
        }
    }
}
