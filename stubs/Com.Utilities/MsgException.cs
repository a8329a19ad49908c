// Stand-in for the outside library Com.Utilities: only the exception the program uses.
namespace Com.Utilities.Exceptions
{
    using System;

    /// <summary>
    /// An error whose message is meant for the user and is shown as it is.
    /// </summary>
    public class MsgException : Exception
    {
        public MsgException(string message) : base(message)
        {
        }
    }
}
