// Stand-in for BestHTTP's HTTPResponse (BestHTTP is not served here).
using System.Text;

namespace BestHTTP
{
    public class HTTPResponse
    {
        public HTTPResponse(int statusCode, string message, byte[] data)
        {
            StatusCode = statusCode;
            Message = message;
            Data = data;
        }

        public int StatusCode { get; }

        public string Message { get; }

        /// <summary>A 2xx status.</summary>
        public bool IsSuccess => StatusCode >= 200 && StatusCode < 300;

        public byte[] Data { get; }

        public string DataAsText => Encoding.UTF8.GetString(Data);
    }
}
