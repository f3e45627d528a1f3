// Stand-in for WinSCP's console program (winscp.com) and the SFTP server it uploads to. The Send
// PDMP screen starts it with /log=<file> and writes a batch script to its standard input (option,
// open sftp://user:password@host:port, cd "folder", put "file"). Each file put is copied into the
// server's folder beside this program: Uploads/<host>/<remote folder>/<file name> (folders are
// made as needed). Like WinSCP in batch mode it stops at the first command that fails, with its
// message on standard output and exit code 1; exit code 0 when the script ran through.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WinScpStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string host = null;
            string remote = "/";
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                List<string> words = Words(line);
                if (words.Count == 0 || words[0].StartsWith("#"))
                    continue;
                string command = words[0].ToLowerInvariant();
                try
                {
                    if (command == "option")
                    {
                        continue;
                    }
                    if (command == "exit" || command == "bye")
                    {
                        break;
                    }
                    if (command == "open")
                    {
                        Uri uri = new Uri(words.Count > 1 ? words[1] : "");
                        string[] user = uri.UserInfo.Split(new char[] { ':' }, 2);
                        if (user[0] == "" || user.Length < 2 || user[1] == "")
                            throw new InvalidOperationException("Authentication failed.");
                        host = uri.Host;
                        remote = "/";
                        Console.WriteLine("Searching for host...");
                        Console.WriteLine("Connecting to host...");
                        Console.WriteLine("Authenticating...");
                        Console.WriteLine("Using username \"" + Uri.UnescapeDataString(user[0]) + "\".");
                        Console.WriteLine("Authenticated.");
                        Console.WriteLine("Starting the session...");
                        Console.WriteLine("Session started.");
                        Console.WriteLine("Active session: [1] " + Uri.UnescapeDataString(user[0]) + "@" + host);
                        continue;
                    }
                    if (host == null)
                        throw new InvalidOperationException("No session.");
                    if (command == "cd")
                    {
                        string folder = words.Count > 1 ? words[1].Replace('\\', '/') : "/";
                        remote = folder.StartsWith("/") ? folder : remote.TrimEnd('/') + "/" + folder;
                        Directory.CreateDirectory(ServerPath(host, remote));
                        Console.WriteLine(remote);
                    }
                    else if (command == "put")
                    {
                        // The program runs on Windows paths: backslashes are folder separators.
                        string local = words.Count > 1 ? words[1].Replace('\\', '/') : "";
                        if (!File.Exists(local))
                            throw new InvalidOperationException("File or folder '" + words[1] + "' does not exist.");
                        string target = Path.Combine(ServerPath(host, remote), words.Count > 2 ? words[2] : Path.GetFileName(local));
                        File.Copy(local, target, true);
                        Console.WriteLine(words[1] + " | " + new FileInfo(target).Length + " B | binary | 100%");
                    }
                    else if (command == "close")
                    {
                        host = null;
                    }
                    else
                    {
                        throw new InvalidOperationException("Unknown command '" + words[0] + "'.");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>The local folder of the server's folder remote.</summary>
        private static string ServerPath(string host, string remote)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "Uploads", host);
            foreach (string part in remote.Split('/'))
            {
                if (part == "" || part == ".")
                    continue;
                if (part == "..")
                    throw new InvalidOperationException("Error changing directory to '" + remote + "'.");
                path = Path.Combine(path, part);
            }
            return path;
        }

        /// <summary>The words of a command line; a word in double quotes may hold spaces and "" for a quote.</summary>
        private static List<string> Words(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        word.Append('"');
                        i++;
                    }
                    else if (c == '"')
                        quoted = false;
                    else
                        word.Append(c);
                }
                else if (c == '"')
                {
                    word = word ?? new StringBuilder();
                    quoted = true;
                }
                else if (char.IsWhiteSpace(c))
                {
                    if (word != null)
                        words.Add(word.ToString());
                    word = null;
                }
                else
                {
                    word = (word ?? new StringBuilder()).Append(c);
                }
            }
            if (word != null)
                words.Add(word.ToString());
            return words;
        }
    }
}
