/*
 * Plain Exception subclass that carries a message and, through the second constructor, the causing
 * exception as InnerException.
 */
using System;

namespace Fenvaza.Interface.v1.Exceptions
{
    public class FenvazaConnectException : Exception
    {
        public FenvazaConnectException(string msg) : base(msg)
        {
        }

        public FenvazaConnectException(string msg, Exception exception) : base(msg, exception)
        {
        }
    }
}
