/*
 * An exception that keeps the kind of HTTP failure in Type and repeats its message in
 * ErrorMessage.
 */
using System;

namespace Model
{
    public class HttpException: Exception
    {
        public HttpException(HttpExceptionType type, string errorMessage): base(errorMessage)
        {
            this.Type = type;
            this.ErrorMessage = errorMessage;
        }

        public HttpExceptionType Type { get; }

        public string ErrorMessage { get; }
    }
}
