/*
 * Base exception that carries an error code, a source file name and a function name alongside the
 * message. Each constructor sets only some of these and leaves the rest at their defaults.
 */
using System;

namespace AppcationExceptions
{
    public class CommonException:Exception
    {
        public string Function 
        {
            get { return _Function; }
            set { this._Function = value; }
        }
        public int ErrorCode
        {
            get { return this._ErrorCode; }
            set { this._ErrorCode = value; }
        }
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        string _FileName = "";
        string _Function = "";
        /// <summary>
        /// Stays 0 (unknown) when the message constructor is used; only the int constructor sets a
        /// code.
        /// </summary>
        int _ErrorCode = ErrorCodes.UnKnowException;
        public CommonException(string msg,string filename,string function):base(msg)
        {
            this.FileName = filename;
            this.Function = function;
        }
        public CommonException() { }
        public CommonException(int errorcode) 
        {
            this.ErrorCode = errorcode;
        }
    }
}
