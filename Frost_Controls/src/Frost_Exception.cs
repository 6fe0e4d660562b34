using System;

namespace Frost_Exception
{
    /// <summary>
    /// Thrown when a value cannot be processed as asked.
    /// </summary>
    public class InvalidValueException : Exception
    {
        public InvalidValueException(string message) : base(message)
        {
        }
    }
}
