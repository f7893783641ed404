/*
 * Plain exception with an optional message; it is not a CommonException, so it has no error code.
 */
using System;

namespace AppcationExceptions
{
    public class ExameException : Exception
    {
        public ExameException() { }
        public ExameException(string msg) : base(msg) { }
    }
}
