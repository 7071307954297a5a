/*
 * Implements ILog by writing each event to the console with a category prefix, and tags this
 * assembly with the type name Log.MyLog.
 */
using System;
using Interface;

[assembly: Log.LogInterfaceType("Log.MyLog")]

namespace Log
{
    public class MyLog : ILog
    {
        public void WriteErrorEvent(string errorMessage)
        {
            // A null message concatenates as empty, so only the prefix is printed.
            Console.WriteLine("error: " + errorMessage);
        }

        public void WriteApplicationEvent(string applicationMessage)
        {
            Console.WriteLine("application: " + applicationMessage);
        }

        public void WriteSecurityEvent(string securityMessage)
        {
            Console.WriteLine("security: " + securityMessage);
        }
    }
}
