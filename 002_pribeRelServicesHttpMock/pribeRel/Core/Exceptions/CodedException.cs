using System;

namespace pribeRel.Core.Exceptions
{
    /// <summary>
    /// An error the app can show: a code to branch on, a title and a description, which is also
    /// the exception's message.
    /// </summary>
    public class CodedException : Exception
    {
        public CodedException(string code, string title, string description) : this(code, title, description, null)
        {
        }

        public CodedException(string code, string title, string description, Exception innerException) : base(description, innerException)
        {
            Code = code;
            Title = title;
            Description = description;
        }

        public string Code { get; }
        public string Title { get; }
        public string Description { get; }
    }
}
