// Host of the data-service stand-in (the maker's remote data server cannot be had): publishes
// TALVONIADataService.DataProvider at tcp://127.0.0.1:<Port>/DataProvider, working on the MariaDB
// database of its connection string.
using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;

namespace TALVONIADataService.Host
{
    internal static class Program
    {
        private static void Main()
        {
            DataProvider.ConnectionString = ConfigurationManager.ConnectionStrings["MariaDB"].ConnectionString;
            Hashtable props = new Hashtable { { "port", int.Parse(ConfigurationManager.AppSettings["Port"]) }, { "bindTo", "127.0.0.1" } };
            BinaryServerFormatterSinkProvider server = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new TcpChannel(props, new BinaryClientFormatterSinkProvider(), server), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(DataProvider), "DataProvider", WellKnownObjectMode.Singleton);
            Console.WriteLine("DataProvider listening on tcp://127.0.0.1:" + props["port"] + "/DataProvider");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
