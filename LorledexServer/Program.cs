using System;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using Lorledex.Framework;
using Lorledex.Persister;

namespace Lorledex.Server
{
    /// <summary>
    /// 后台服务：通过.NET Remoting向客户端提供所有Persister
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Opens a TCP channel on the configured port and registers every persister of the Lorledex assembly
        /// as a well-known SingleCall service under its class name; then serves until the process is stopped.
        /// </summary>
        public static void Main()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
            ChannelServices.RegisterChannel(new TcpChannel(port), false);
            int count = 0;
            foreach (Type type in typeof(AgencyFeePersister).Assembly.GetTypes())
            {
                if (!type.IsAbstract && type.BaseType != null && type.BaseType.IsGenericType
                    && type.BaseType.GetGenericTypeDefinition() == typeof(PersistentBrokerBase<>))
                {
                    RemotingConfiguration.RegisterWellKnownServiceType(type, type.Name, WellKnownObjectMode.SingleCall);
                    count++;
                }
            }
            Console.WriteLine("Lorledex back end: serving {0} persisters on tcp://127.0.0.1:{1}/ (stop with Ctrl+C).", count, port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
