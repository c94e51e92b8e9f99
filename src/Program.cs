/*
 * Serves Service1 over WCF web HTTP at the first argument's URI, or localhost:8080, until Enter is
 * pressed.
 */
using System;
using System.ServiceModel.Web;

namespace WcfService1
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Uri address = new Uri(args.Length > 0 ? args[0] : "http://localhost:8080/");
            using (WebServiceHost host = new WebServiceHost(typeof(Service1), address))
            {
                host.Open();
                Console.WriteLine("Listening on " + address + ", press Enter to stop");
                // Blocks while the host serves requests; leaving the using block disposes the
                // host.
                Console.ReadLine();
            }
        }
    }
}
