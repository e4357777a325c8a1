// Stand-in for the OpenEmail mail library (not served): the general types of OpenEmail.Net,
// OpenEmail.Net.Log and OpenEmail.Net.TCP that the 011/014 callers use. Charset detection is
// handed to UTF.Unknown, protocol logging comes from MailKit's protocol logger.
using System;
using System.Net.Sockets;
using System.Text;

namespace OpenEmail.Net
{
    /// <summary>Event data that carries one value.</summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }

    /// <summary>Guesses the charset of raw mail bytes (GB2312/GBK, Big5, UTF-8 ...).</summary>
    public class IdentifyEncoding
    {
        /// <summary>Returns an encoding name that Encoding.GetEncoding accepts; UTF-8 when unsure.</summary>
        public string GetEncodingName(sbyte[] data)
        {
            byte[] bytes = new byte[data.Length];
            Buffer.BlockCopy(data, 0, bytes, 0, data.Length);
            var detected = UtfUnknown.CharsetDetector.DetectFromBytes(bytes).Detected;
            if (detected != null && detected.EncodingName != null)
            {
                try
                {
                    return Encoding.GetEncoding(detected.EncodingName).WebName;
                }
                catch (ArgumentException)
                {
                }
            }
            return Encoding.UTF8.WebName;
        }
    }
}

namespace OpenEmail.Net.Log
{
    public enum LogEntryType
    {
        Read,
        Write,
        Text,
        Exception
    }

    public class LogEntry
    {
        internal LogEntry(LogEntryType type, string text, Exception exception)
        {
            EntryType = type;
            Text = text;
            Exception = exception;
        }

        public LogEntryType EntryType { get; private set; }
        public string Text { get; private set; }
        public Exception Exception { get; private set; }
    }

    public class WriteLogEventArgs : EventArgs
    {
        internal WriteLogEventArgs(LogEntry logEntry)
        {
            LogEntry = logEntry;
        }

        public LogEntry LogEntry { get; private set; }
    }

    /// <summary>Session log of a mail client: protocol lines read and written, texts and exceptions.</summary>
    public class Logger
    {
        public event EventHandler<WriteLogEventArgs> WriteLog;

        /// <summary>Logs a line read from the server; size is its length in bytes.</summary>
        public void AddRead(long size, string text)
        {
            Add(new LogEntry(LogEntryType.Read, text, null));
        }

        internal void AddWrite(string text)
        {
            Add(new LogEntry(LogEntryType.Write, text, null));
        }

        internal void AddText(string text)
        {
            Add(new LogEntry(LogEntryType.Text, text, null));
        }

        internal void AddException(Exception exception)
        {
            Add(new LogEntry(LogEntryType.Exception, exception.Message, exception));
        }

        private void Add(LogEntry entry)
        {
            WriteLog?.Invoke(this, new WriteLogEventArgs(entry));
        }

        /// <summary>Runs one protocol step; a failure is logged as an exception entry, then rethrown.</summary>
        internal static T Run<T>(Logger logger, Func<T> step)
        {
            try
            {
                return step();
            }
            catch (Exception x)
            {
                logger?.AddException(x);
                throw;
            }
        }

        internal static void Run(Logger logger, Action step)
        {
            Run<object>(logger, () => { step(); return null; });
        }
    }

    /// <summary>Feeds MailKit's protocol log into a Logger.</summary>
    internal class ProtocolLog : MailKit.IProtocolLogger
    {
        private readonly Func<Logger> logger;

        public ProtocolLog(Func<Logger> logger)
        {
            this.logger = logger;
        }

        public MailKit.IAuthenticationSecretDetector AuthenticationSecretDetector { get; set; }

        public void LogConnect(Uri uri)
        {
            logger()?.AddText("Connected to " + uri);
        }

        public void LogClient(byte[] buffer, int offset, int count)
        {
            logger()?.AddWrite(Encoding.UTF8.GetString(buffer, offset, count).TrimEnd());
        }

        public void LogServer(byte[] buffer, int offset, int count)
        {
            logger()?.AddRead(count, Encoding.UTF8.GetString(buffer, offset, count).TrimEnd());
        }

        public void Dispose()
        {
        }
    }
}

namespace OpenEmail.Net.TCP
{
    /// <summary>Plain TCP client, used to probe whether a mail server port answers.</summary>
    public class TCP_Client : IDisposable
    {
        private TcpClient client;

        public void Connect(string host, int port)
        {
            client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(host, port).Wait(15000))
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
            }
            catch (AggregateException x)
            {
                throw x.InnerException;
            }
        }

        public bool IsConnected
        {
            get { return client != null && client.Connected; }
        }

        public void Dispose()
        {
            client?.Close();
        }
    }
}
