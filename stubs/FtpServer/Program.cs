// Stand-in for the FTP servers the program uploads files to (a wholesaler's purchase order inbox,
// the state's prescription monitoring program; reached through FtpWebRequest and WebClient). It
// listens on a loopback port, signs in one user, and keeps each file stored (STOR, passive mode)
// under its folder in the root folder; it can list, give back and rename what it keeps (LIST, NLST,
// RETR, RNFR/RNTO).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FtpServerStandIn
{
    public static class Program
    {
        /// <summary>FtpServer port root user password: the loopback port, the folder the files go to, the one account.</summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 4 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: FtpServer <port> <root folder> <user> <password>");
                return 2;
            }
            string root = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(root);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("FTP stand-in listening on 127.0.0.1:" + port + ", files in " + root);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Session(client, root, args[2], args[3])) { IsBackground = true }.Start();
            }
        }

        static void Session(TcpClient client, string root, string user, string password)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                string cwd = "/", given = "", renaming = null;
                bool signedIn = false;
                TcpListener passive = null;
                writer.WriteLine("220 FTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                    string arg = space < 0 ? "" : line.Substring(space + 1).Trim();
                    if (!signedIn && verb != "USER" && verb != "PASS" && verb != "QUIT")
                    {
                        writer.WriteLine("530 Not logged in");
                        continue;
                    }
                    switch (verb)
                    {
                        case "USER": given = arg; writer.WriteLine("331 Password required"); break;
                        case "PASS":
                            signedIn = given == user && arg == password;
                            writer.WriteLine(signedIn ? "230 Logged in" : "530 Login incorrect");
                            break;
                        case "PWD": writer.WriteLine("257 \"" + cwd + "\""); break;
                        // A folder that does not exist is created, so CWD always succeeds here,
                        // whereas a standard FTP server answers 550 for a missing directory.
                        case "CWD": cwd = Combine(cwd, arg); Directory.CreateDirectory(Local(root, cwd)); writer.WriteLine("250 Directory changed"); break;
                        case "CDUP": cwd = Combine(cwd, ".."); writer.WriteLine("250 Directory changed"); break;
                        case "MKD": Directory.CreateDirectory(Local(root, Combine(cwd, arg))); writer.WriteLine("257 Created"); break;
                        case "TYPE": case "MODE": case "STRU": case "OPTS": case "NOOP": case "ALLO": writer.WriteLine("200 OK"); break;
                        case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                        case "FEAT": writer.WriteLine("211 No features"); break;
                        case "PASV":
                        case "EPSV":
                            if (passive != null) passive.Stop();
                            passive = new TcpListener(IPAddress.Loopback, 0);
                            passive.Start();
                            int p = ((IPEndPoint)passive.LocalEndpoint).Port;
                            writer.WriteLine(verb == "PASV" ? "227 Entering Passive Mode (127,0,0,1," + (p / 256) + "," + (p % 256) + ")" : "229 Entering Extended Passive Mode (|||" + p + "|)");
                            break;
                        case "STOR":
                        case "RETR":
                        case "LIST":
                        case "NLST":
                            if (passive == null) { writer.WriteLine("425 Use PASV first"); break; }
                            string path = Local(root, Combine(cwd, arg));
                            if (verb == "RETR" && !File.Exists(path)) { writer.WriteLine("550 No such file"); break; }
                            writer.WriteLine("150 Opening data connection");
                            using (TcpClient data = passive.AcceptTcpClient())
                            using (NetworkStream dataStream = data.GetStream())
                            {
                                if (verb == "STOR")
                                {
                                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                                    using (FileStream file = File.Create(path)) dataStream.CopyTo(file);
                                    Console.WriteLine("stored " + path);
                                }
                                else if (verb == "RETR")
                                {
                                    using (FileStream file = File.OpenRead(path)) file.CopyTo(dataStream);
                                }
                                else
                                {
                                    string folder = Directory.Exists(path) ? path : Local(root, cwd);
                                    StringBuilder names = new StringBuilder();
                                    // Only files are named, so subfolders are left out of both
                                    // LIST and NLST, and LIST gives bare names just as NLST does;
                                    // a standard FTP server lists subdirectories too.
                                    if (Directory.Exists(folder))
                                        foreach (string f in Directory.GetFiles(folder)) names.Append(Path.GetFileName(f)).Append("\r\n");
                                    byte[] bytes = Encoding.ASCII.GetBytes(names.ToString());
                                    dataStream.Write(bytes, 0, bytes.Length);
                                }
                            }
                            passive.Stop();
                            passive = null;
                            writer.WriteLine("226 Transfer complete");
                            break;
                        case "SIZE":
                            string sized = Local(root, Combine(cwd, arg));
                            writer.WriteLine(File.Exists(sized) ? "213 " + new FileInfo(sized).Length : "550 No such file");
                            break;
                        case "RNFR":
                            renaming = Local(root, Combine(cwd, arg));
                            writer.WriteLine(File.Exists(renaming) ? "350 Ready for RNTO" : "550 No such file");
                            if (!File.Exists(renaming)) renaming = null;
                            break;
                        case "RNTO":
                            if (renaming == null) { writer.WriteLine("503 Use RNFR first"); break; }
                            File.Move(renaming, Local(root, Combine(cwd, arg)), true);
                            renaming = null;
                            writer.WriteLine("250 Renamed");
                            break;
                        case "QUIT": writer.WriteLine("221 Bye"); return;
                        // PORT ends up here with 502, so only passive transfers work, while RFC
                        // 959 counts PORT among the commands every server must support.
                        default: writer.WriteLine("502 Command not implemented"); break;
                    }
                }
            }
        }

        /// <summary>The server path of arg from the folder cwd ("/" is the root; ".." stops there).</summary>
        static string Combine(string cwd, string arg)
        {
            string path = arg.StartsWith("/") ? arg : cwd.TrimEnd('/') + "/" + arg;
            StringBuilder result = new StringBuilder();
            foreach (string part in path.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part == ".") continue;
                if (part == "..")
                {
                    int last = result.ToString().LastIndexOf('/');
                    result.Length = last < 0 ? 0 : last;
                    continue;
                }
                result.Append('/').Append(part);
            }
            return result.Length == 0 ? "/" : result.ToString();
        }

        static string Local(string root, string path)
        {
            return Path.Combine(root, path.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }
    }
}
