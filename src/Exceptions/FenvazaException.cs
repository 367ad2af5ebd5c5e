/*
 * The base exception for Fenvaza errors; the inner exception is optional.
 */
using System;

namespace Fenvaza.Interface.Exceptions
{
    public class FenvazaException : Exception
    {
        public FenvazaException(string msg, Exception innerexception = null) : base(msg, innerexception)
        {
        }
    }
}
