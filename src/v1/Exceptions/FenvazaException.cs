/*
 * Plain Exception subclass that takes only a message and no inner exception.
 */
using System;

namespace Fenvaza.Interface.v1.Exceptions
{
    public class FenvazaException: Exception
    {
        public FenvazaException(string msg): base(msg)
        { }
    }
}
