/*
 * Result envelopes returned by the service operations: an Error, an optional Warning and an
 * optional URL to open, with a typed variant that also carries a Result. Static members build the
 * standard answers. An implicit conversion lets a plain Response be returned where a Response<T>
 * is expected. ResponseException carries a Response through a throw so a catcher can return it as
 * is.
 */
using System;

namespace WcfServiceLibrary
{
    public class Error
    {
        public ErrorCode Code { get; set; }
        public string Message { get; set; }
    }

    public class OpenUrl
    {
        public string Url { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class Response
    {
        public Error Error { get; set; }
        public Error Warning { get; set; }
        public OpenUrl OpenUrl { get; set; }

        /// <summary>
        /// Each access builds a new instance, so a caller may change the returned object without
        /// affecting other callers.
        /// </summary>
        public static Response OK { get { return new Response(); } }
        public static Response NotAllowed { get { return Failed(ErrorCode.NotAllowed, null); } }
        public static Response NotFound { get { return Failed(ErrorCode.NotFound, null); } }
        /// <summary>
        /// Carries a warning, not an error, so code that tests only Error treats it as success.
        /// </summary>
        public static Response RequiredRefresh { get { return new Response() { Warning = new Error() { Code = ErrorCode.RequiredRefresh } }; } }
        public static Response InvalidAccount { get { return Failed(ErrorCode.InvalidAccount, null); } }

        public static Response UnknownError(string message)
        {
            return Failed(ErrorCode.UnknownError, message);
        }

        public static Response RequireAuthorization(OpenUrl url)
        {
            var response = Failed(ErrorCode.RequireAuthorization, null);
            response.OpenUrl = url;
            return response;
        }

        private static Response Failed(ErrorCode code, string message)
        {
            return new Response() { Error = new Error() { Code = code, Message = message } };
        }
    }

    public class Response<T>
    {
        public Error Error { get; set; }
        public Error Warning { get; set; }
        public OpenUrl OpenUrl { get; set; }
        public T Result { get; set; }

        /// <summary>
        /// Copies only the status fields; Result stays at its default, e.g. null for reference
        /// types.
        /// </summary>
        public static implicit operator Response<T>(Response response)
        {
            return new Response<T>() { Error = response.Error, Warning = response.Warning, OpenUrl = response.OpenUrl };
        }
    }

    public class ResponseException : Exception
    {
        public ResponseException(Response response)
            : base(response.Error != null ? response.Error.Message : null)
        {
            Response = response;
        }

        public Response Response { get; private set; }
    }
}
