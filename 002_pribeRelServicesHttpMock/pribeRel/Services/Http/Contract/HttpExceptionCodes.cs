/*
 * Defines the transport error codes, each with a readable description.
 */
using System.ComponentModel;
using System.Reflection;

namespace pribeRel.Services.Http.Contract
{
    /// <summary>
    /// Codes of the transport errors HttpService reports; each carries its description.
    /// </summary>
    public enum HttpExceptionCodes
    {
        [Description("The server's transport certificate could not be trusted")]
        TRANSPORT_CERTIFICATE_ERROR,

        [Description("The server could not be reached")]
        UNREACHABLE
    }

    public static class HttpExceptionCodesExtensions
    {
        public static string GetDescription(this HttpExceptionCodes code)
        {
            // Looks up the enum field by name and reads its Description, so UNREACHABLE gives "The
            // server could not be reached". A value with no named field throws.
            return typeof(HttpExceptionCodes).GetField(code.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
        }
    }
}
