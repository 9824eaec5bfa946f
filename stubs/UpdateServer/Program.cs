// Stand-in for the update server http://www.update-server.example (UctRecov, job U1): serves a folder over HTTP
// on 127.0.0.1:<port> (GET and HEAD, 404 when a file is missing). UctRecov reaches it through http_proxy,
// so the request line carries the full URL. Usage: mono UpdateServer.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace UpdateServer
{
    class Program
    {
        static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Update server (stand-in): 127.0.0.1:{0}, složka {1}", args[0], args[1]);
            while (true)
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        string[] request = (reader.ReadLine() ?? "").Split(' ');
                        if (request.Length < 2) continue;
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                        string path = Uri.UnescapeDataString(new Uri(new Uri("http://localhost/"), request[1]).AbsolutePath);
                        string file = Path.Combine(args[1], path.TrimStart('/'));
                        bool found = File.Exists(file);
                        byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("Not Found");
                        string status = found ? "200 OK" : "404 Not Found";
                        Console.WriteLine("{0} {1} {2}", request[0], path, status);

                        byte[] head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status}\r\nContent-Type: application/octet-stream\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n");
                        stream.Write(head, 0, head.Length);
                        if (request[0] != "HEAD") stream.Write(body, 0, body.Length);
                    }
                }
                catch (IOException) { }
            }
        }
    }
}
