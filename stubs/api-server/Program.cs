// Stand-in for the CalvoLio API server (not the real service): starts it on 127.0.0.1 from the
// command line and runs until Ctrl+C, SIGTERM or the end of standard input.
//   dotnet run --project stubs/api-server -- [--port 8080] [--key K] [--secret S] [--user NICK]
//       [--name "Full Name"] [--page-size N] [--schema FILE] [--quiet] [--no-stdin]
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace CalvoLio.StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new ServerOptions { Port = 8080, Log = Console.Out };
            bool watchStdin = true;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(args[i] + " needs a value");
                    switch (args[i])
                    {
                        case "--port": options.Port = int.Parse(Next()); break;
                        case "--key": options.ConsumerKey = Next(); break;
                        case "--secret": options.ConsumerSecret = Next(); break;
                        case "--user": options.UserNickName = Next(); break;
                        case "--name": options.UserName = Next(); break;
                        case "--page-size": options.PageSize = int.Parse(Next()); break;
                        case "--schema": options.SchemaPath = Next(); break;
                        case "--quiet": options.Log = null; break;
                        case "--no-stdin": watchStdin = false; break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                }
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("options: --port N --key K --secret S --user NICK --name \"Full Name\" --page-size N --schema FILE --quiet --no-stdin");
                return 2;
            }

            var stop = new ManualResetEventSlim();
            using (var server = new ApiServer(options))
            {
                server.Start();
                Console.WriteLine("CalvoLio stand-in API server on " + server.BaseUri + " (uploads: " + server.UploadUri + "), user " +
                    options.UserNickName + ", consumer key " + options.ConsumerKey);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); }))
                {
                    if (watchStdin)
                        new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
                    stop.Wait();
                }
            }
            return 0;
        }
    }
}
