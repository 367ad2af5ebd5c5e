/*
 * An acquisition failure that also carries an optional recommendation text. The message and inner
 * exception are passed on to FenvazaException.
 */
using System;

namespace Fenvaza.Interface.Exceptions
{
    public class FenvazaAcquisitionException : FenvazaException
    {
        public string Recommendation { get; }
        public FenvazaAcquisitionException(string message, string recommendation = null, Exception innerException = null) : base(message, innerException)
        {
            Recommendation = recommendation;
        }
    }
}
