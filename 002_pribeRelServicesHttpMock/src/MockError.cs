/*
 * Coded exception the mock raises when configuration, scenario files or criteria cannot be used;
 * the four-argument constructor keeps the underlying cause.
 */
using System;
using pribeRel.Core.Exceptions;

namespace pribeRel.Services.Http.Mock
{
    public class MockError : CodedException
    {
        public MockError(string code, string title, string description) : base(code, title, description, null)
        {
        }

        public MockError(string code, string title, string description, Exception innerException) : base(code, title, description, innerException)
        {
        }
    }
}
