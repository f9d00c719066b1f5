/*
 * Kinds of failure an HTTP request can be classified under.
 */
namespace Model
{
    public enum HttpExceptionType
    {
        Exception,
        Abord,
        ConnectionTimeOut,
        Timeout,
        StatusError,
        Unknown
    }

}
