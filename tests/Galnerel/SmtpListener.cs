/*
 * Runs a minimal SMTP server on the loopback address for tests that send mail, recording each
 * completed message. The constructor starts listening on the given port and launches a background
 * thread. That thread accepts one connection at a time and holds a line-based SMTP dialogue with
 * it, storing a Mail after each DATA block. The test thread reads Received while the server thread
 * appends to it. Dispose stops the listener, which ends the pending accept with an exception that
 * Serve swallows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.Galnerel
{
    /// <summary>A one-thread SMTP server on 127.0.0.1 that keeps what it receives.</summary>
    public sealed class SmtpListener : IDisposable
    {
        /// <summary>
        /// One message: sender and recipients are trimmed text after the command prefix, and Data
        /// holds the body lines, each ended by Environment.NewLine, without the terminating dot
        /// line.
        /// </summary>
        public sealed class Mail
        {
            public string From;
            public readonly List<string> To = new List<string>();
            public string Data;
        }

        /// <summary>
        /// Written from the server thread under a lock on the list itself, so readers on another
        /// thread should take the same lock.
        /// </summary>
        public readonly List<Mail> Received = new List<Mail>();
        private readonly TcpListener listener;
        private readonly Thread thread;

        public SmtpListener(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            // A background thread does not keep the process alive if Dispose is never called.
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Clients are served strictly one after another: a second connection waits in the accept
        /// queue until the first conversation ends.
        /// </summary>
        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                        Converse(client.GetStream());
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void Converse(Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            // SMTP replies must end in CRLF, and AutoFlush sends each reply at once so the client
            // is never left waiting on a buffered response.
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.WriteLine("220 localhost SMTP");
            Mail mail = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Commands are matched case-insensitively on an uppercase copy, but addresses are
                // cut from the original line so their case is kept.
                string command = line.ToUpperInvariant();
                if (command.StartsWith("EHLO") || command.StartsWith("HELO"))
                    writer.WriteLine("250 localhost");
                else if (command.StartsWith("MAIL FROM:"))
                {
                    // 10 is the length of the MAIL FROM: prefix, and 8 below is the length of RCPT
                    // TO:.
                    mail = new Mail { From = line.Substring(10).Trim() };
                    writer.WriteLine("250 OK");
                }
                else if (command.StartsWith("RCPT TO:"))
                {
                    mail.To.Add(line.Substring(8).Trim());
                    writer.WriteLine("250 OK");
                }
                else if (command == "DATA")
                {
                    writer.WriteLine("354 End data with <CRLF>.<CRLF>");
                    var data = new StringBuilder();
                    // The body ends at a line holding only a dot, or at end of stream if the
                    // client disconnects mid-message.
                    while ((line = reader.ReadLine()) != null && line != ".")
                        data.AppendLine(line);
                    mail.Data = data.ToString();
                    lock (Received)
                        Received.Add(mail);
                    writer.WriteLine("250 OK");
                }
                else if (command == "QUIT")
                {
                    writer.WriteLine("221 Bye");
                    // Returning lets the using block in Serve close the client before the next
                    // accept.
                    return;
                }
                else
                    writer.WriteLine("250 OK");
            }
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, which ends Serve's
            // loop.
            listener.Stop();
        }
    }
}
