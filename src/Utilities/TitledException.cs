/*
 * An exception that carries a title next to its message. The constructor passes the message to
 * Exception and keeps the title in a settable property.
 */
using System;

namespace OnlyOneName.Utilities
{
    public class TitledException : Exception
    {
        #region -- Public properties --
        
        public string ExceptionTitle { get; set; }
        #endregion
        #region -- Class constructors --

        public TitledException(string title, string message) : base(message)
        {
            ExceptionTitle = title;
        }
        #endregion
    }
}
