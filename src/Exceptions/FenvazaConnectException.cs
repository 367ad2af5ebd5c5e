namespace Fenvaza.Interface.Exceptions
{
    /// <summary>
    /// Derives from System.Exception, not FenvazaException, so a catch of FenvazaException never sees
    /// connection failures.
    /// </summary>
    public class FenvazaConnectException : System.Exception
    {
        public FenvazaConnectException(string msg) : base(msg)
        
        {
        }

        public FenvazaConnectException(string msg, System.Exception exception) : base(msg, exception)

        {
        }
    }
}
