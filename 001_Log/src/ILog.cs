/*
 * Declares three logging calls, one per event kind: error, application and security.
 */
namespace Interface
{
    public interface ILog
    {
        void WriteErrorEvent(string errorMessage);

        void WriteApplicationEvent(string applicationMessage);

        void WriteSecurityEvent(string securityMessage);
    }
}
