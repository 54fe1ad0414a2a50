/*
 * Pairs a string error code with the usual message and inner exception, so callers can tell
 * failures apart by code without parsing message text.
 */
using System;

namespace ExecuterUtility
{
    public class ExecuterException : Exception
    {
        public string errorcode = "";

        public ExecuterException(string errorcode)
        {
            this.errorcode = errorcode;
        }

        public ExecuterException(string errorcode, string errormessage)
            : base(errormessage)
        {
            this.errorcode = errorcode;
        }

        public ExecuterException(string errorcode, Exception e)
            : base(e.Message, e)
        {
            this.errorcode = errorcode;
        }

        /// <summary>
        /// This constructor leaves errorcode at its empty default.
        /// </summary>
        public ExecuterException(Exception e)
            : base(e.Message, e)
        {
        }

    }
}
