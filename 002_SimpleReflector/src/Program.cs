/*
 * Times loading a logger from Log.dll by reflection and prints the elapsed ticks: argument "2"
 * creates the type named by an assembly attribute, while anything else scans the types for one
 * implementing ILog.
 */
using System;
using System.Reflection;
using Interface;
using Log;

namespace SimpleReflector
{
    class Program
    {
        static void Main(string[] args)
        {
            Program p = new Program();
            long l1 = DateTime.Now.Ticks;
            if (args.Length > 0 && args[0] == "2")
            {
                p.LoadTest2();
            }
            else
            {
                p.LoadTest1();
            }
            long l2 = DateTime.Now.Ticks;
            Console.WriteLine(l2 - l1);
        }

        public void LoadTest2()
        {
            Assembly a = Assembly.LoadFrom(@"Log.dll");
            // Takes the first assembly-level LogInterfaceTypeAttribute, whose TypeName names the
            // class, so no type scan is needed.
            LogInterfaceTypeAttribute t = (LogInterfaceTypeAttribute)a.GetCustomAttributes(typeof(LogInterfaceTypeAttribute), false)[0];
            ILog l = (ILog)Activator.CreateInstance(a.GetType(t.TypeName));
            l.WriteApplicationEvent("Initialized2...");
        }

        public void LoadTest1()
        {
            Assembly a = Assembly.LoadFrom(@"Log.dll");
            ILog l = null;
            foreach (Type t in a.GetTypes())
            {
                // Matches by interface name, and the first match in GetTypes order is created.
                if (t.GetInterface("ILog") != null)
                {
                    l = (ILog)Activator.CreateInstance(t);
                    break;
                }
            }
            // If no type implements ILog, nothing is logged.
            if (l != null)
            {
                l.WriteApplicationEvent("Initialized1...");
            }
        }
    }
}
