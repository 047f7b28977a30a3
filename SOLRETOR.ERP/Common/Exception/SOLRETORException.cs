namespace SOLRETOR.ERP.Common.Exception
{
    /// <summary>
    /// A rule of the program was broken; the message is meant for the user.
    /// </summary>
    public class SOLRETORException : System.Exception
    {
        public SOLRETORException(string message) : base(message)
        {
        }
    }
}
