// TdsBridge: a small SQL Server stand-in for this project's development and tests (it is not Microsoft SQL Server).
// It speaks just enough TDS for System.Data.SqlClient and forwards each batch to MariaDB.
// This file: settings and the listener, one thread per client connection.

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;

namespace TdsBridge
{
    /// <summary>
    /// Settings come from appsettings.json beside the executable, with property names matched
    /// case-insensitively, or from the defaults when that file is absent; the last "--port N" pair
    /// on the command line overrides the port, and accepted clients get ids counting up from 51.
    /// </summary>
    public class Settings
    {
        public string ListenAddress { get; set; } = "127.0.0.1";
        public int ListenPort { get; set; } = 14330;
        public string MariaDbHost { get; set; } = "127.0.0.1";
        public int MariaDbPort { get; set; } = 3306;
    }

    public static class Program
    {
        private static int nextConnectionId = 50;

        public static int Main(string[] args)
        {
            Settings settings = LoadSettings();
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port")
                {
                    settings.ListenPort = int.Parse(args[i + 1]);
                }
            }

            TcpListener listener = new TcpListener(IPAddress.Parse(settings.ListenAddress), settings.ListenPort);
            listener.Start();
            Console.WriteLine("TdsBridge listening on " + settings.ListenAddress + ":" + settings.ListenPort
                + ", forwarding to MariaDB at " + settings.MariaDbHost + ":" + settings.MariaDbPort);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                int id = Interlocked.Increment(ref nextConnectionId);
                TdsConnection connection = new TdsConnection(client, settings, id);
                Thread thread = new Thread(connection.Run);
                thread.IsBackground = true;
                thread.Name = "tds-" + id;
                thread.Start();
            }
        }

        private static Settings LoadSettings()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            if (!File.Exists(path))
            {
                Console.Error.WriteLine("No " + path + "; using the default settings.");
                return new Settings();
            }
            JsonSerializerOptions options = new JsonSerializerOptions();
            options.PropertyNameCaseInsensitive = true;
            return JsonSerializer.Deserialize<Settings>(File.ReadAllText(path), options);
        }
    }
}
