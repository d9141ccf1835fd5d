/*
 * Test-case setup data deserialized from the file that configuration.json names, covering account
 * details, logging options, transport and crash simulation, and signing material.
 */
using Newtonsoft.Json;
using pribeRel.Services.Log.Contract;
using System;

namespace pribeRel.Services.Http.Mock
{
    public class Setup
    {
        public Setup()
        {
        }

        [JsonProperty("registered")]
        public bool Registered { get; set; }

        [JsonProperty("poiId")]
        public string PoiId { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }

        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }

        [JsonProperty("password")]
        public string UserPassword { get; set; }

        [JsonProperty("credentialToken")]
        public string CredentialToken { get; set; }

        [JsonProperty("deviceAddress")]
        public string DeviceAddress { get; set; }

        /// <summary>
        /// Stays true when the JSON omits prepop, since the initializer runs before deserialization
        /// fills the object.
        /// </summary>
        [JsonProperty("prepop")]
        public bool Prepop { get; set; } = true;

        [JsonProperty("useBiometrics")]
        public bool UseBiometrics { get; set; }

        [JsonProperty("ipLevel")]
        public string IPLevel {get;set;}

        /// <summary>
        /// Private but still filled from JSON because Newtonsoft honors JsonProperty on non-public
        /// members; the public LogLevel and LogSensitive properties interpret these raw strings.
        /// </summary>
        [JsonProperty("logLevel")]
        private string _logLevel { get; set; }

        [JsonProperty("logSensitive")]
        private string _logSensitive { get; set; }

        [JsonProperty("identityId")]
        public string IdentityId { get; set; }

        [JsonIgnore]
        public LogLevel LogLevel
        {
            // Blank yields DEBUG; otherwise the name is parsed case-insensitively, so "debug" and
            // "DEBUG" are both accepted, and unparsable text throws NotSupportedException on each
            // read.
            get => string.IsNullOrWhiteSpace(_logLevel) ? LogLevel.DEBUG : Enum.TryParse(_logLevel, true, out LogLevel logLevel) ? logLevel : throw new NotSupportedException("Can't parse LogLevel " + _logLevel);
            set => _logLevel = value.ToString();
        }

        [JsonIgnore]
        public bool LogSensitive
        {
            // Blank means true; other text goes through Convert.ToBoolean, so "false" disables it
            // and anything but true or false throws FormatException.
            get => string.IsNullOrWhiteSpace(_logSensitive) || Convert.ToBoolean(_logSensitive);
            set => _logSensitive = value.ToString();
        }

        /// <summary>
        /// When true, MockProcessor fails every request with a transport-certificate error.
        /// </summary>
        [JsonProperty("transportCertificateInvalid")]
        public bool TransportCertificateInvalid { get; set; }
        
        /// <summary>
        /// Comma-separated identifiers; MockProcessor writes a log file and registers a crash for
        /// each, or clears existing crashes when blank.
        /// </summary>
        [JsonProperty("crashIdentifiers")]
        public string CrashIdentifiers { get; set; }

        #region "Signing"

        [JsonProperty("p12")]
        public string P12 { get; set; }
        [JsonProperty("p12Password")]
        public string P12Password { get; set; }
        [JsonProperty("credentialId")]
        public string CredentialId { get; set; }
        [JsonProperty("credentialQualifier")]
        public string CredentialQualifier { get; set; }
        [JsonProperty("p10")]
        public string P10 { get; set; }
        [JsonProperty("correlationId")]
        public string CorrelationId { get; set; }
        [JsonProperty("sessionTimeoutSeconds")]
        public long SessionTimeoutSeconds { get; set; }


        #endregion




    }
}
