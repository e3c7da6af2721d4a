// Stands in for Microsoft SQL Server: a TDS listener on 127.0.0.1 that System.Data.SqlClient can log in to,
// handing the statements it receives on to SQLite (one database file per catalog name in a data folder).
// Usage: TdsServer.exe [port] [data folder]   (port 0 or none: a free port; no folder: a new temporary one)
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TdsServer
{
    public class Server
    {
        readonly string dataDirectory;
        readonly bool ownsDirectory;
        readonly List<Session> sessions = new List<Session>();
        TcpListener listener;
        Thread thread;

        // Test hosts that shadow-copy assemblies leave the native SQLite library in the build folder;
        // it is put beside the copied System.Data.SQLite so that its P/Invoke finds it.
        static Server()
        {
            try
            {
                string home = Path.GetDirectoryName(new Uri(typeof(Server).Assembly.CodeBase).LocalPath);
                string target = Path.GetDirectoryName(typeof(SQLiteConnection).Assembly.Location);
                string source = Path.Combine(home, "SQLite.Interop.dll");
                if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(source) && !File.Exists(Path.Combine(target, "SQLite.Interop.dll")))
                    File.Copy(source, Path.Combine(target, "SQLite.Interop.dll"));
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public Server()
            : this(null)
        {
        }

        public Server(string dataDirectory)
        {
            if (dataDirectory == null)
            {
                dataDirectory = Path.Combine(Path.GetTempPath(), "TdsServer-" + Guid.NewGuid().ToString("N"));
                ownsDirectory = true;
            }
            Directory.CreateDirectory(dataDirectory);
            this.dataDirectory = dataDirectory;
        }

        public int Port { get; private set; }

        public string DataDirectory
        {
            get { return dataDirectory; }
        }

        public string ConnectionString(string database)
        {
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=sa;Encrypt=False";
        }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            thread = new Thread(Accept);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            if (listener == null)
                return;
            listener.Stop();
            listener = null;
            thread.Join(5000);
            Session[] open;
            lock (sessions)
                open = sessions.ToArray();
            foreach (Session session in open)
                session.Close();
            if (ownsDirectory)
            {
                try
                {
                    Directory.Delete(dataDirectory, true);
                }
                catch (IOException)
                {
                }
            }
        }

        void Accept()
        {
            TcpListener l = listener;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                client.NoDelay = true;
                Session session = new Session(this, client);
                lock (sessions)
                    sessions.Add(session);
                Thread t = new Thread(session.Run);
                t.IsBackground = true;
                t.Start();
            }
        }

        internal void Closed(Session session)
        {
            lock (sessions)
                sessions.Remove(session);
        }

        internal SQLiteConnection OpenDatabase(string name)
        {
            StringBuilder file = new StringBuilder();
            foreach (char c in name)
                file.Append(char.IsLetterOrDigit(c) || c == '_' || c == '-' ? c : '_');
            string path = Path.Combine(dataDirectory, file + ".db");
            SQLiteConnection db = new SQLiteConnection("Data Source=" + path + ";Pooling=False;Journal Mode=WAL;Default Timeout=30");
            db.Open();
            return db;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            Server server = new Server(args.Length > 1 ? args[1] : null);
            server.Start(port);
            Console.WriteLine("TdsServer listening on 127.0.0.1:" + server.Port + ", data in " + server.DataDirectory);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            server.Stop();
        }
    }
}
