using System;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// A request the agent can't read (empty body, bad JSON, bad frame); answered with an error
    /// response.
    /// </summary>
    public class BadRequestException : Exception
    {
        public BadRequestException(string message) : base(message)
        {
        }
    }
}
