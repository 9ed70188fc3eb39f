// Stand-in for the DotMSN library (an MSN Messenger client): only what MSN.cs calls.
// Connect signs in against the accounts file named by MSN_ACCOUNTS (default msn-accounts.txt),
// one account a line: "name password contact...". While connected, each TCP connection to
// 127.0.0.1:MSN_PORT (default 1863) is one contact's conversation: its first line names the
// contact, each further line is a message, and SendMessage writes a line back; CloseConnection ends them all.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DotMSN
{
    public enum MSNStatus { Online, Offline }

    public class Contact
    {
        public string Name;
        public MSNStatus Status;
    }

    public class Message
    {
        public string Text;
    }

    public class ContactEventArgs : EventArgs
    {
        public Contact Contact;
    }

    public class MessageEventArgs : EventArgs
    {
        public Message Message;
    }

    public class ConversationEventArgs : EventArgs
    {
        public Conversation Conversation;
    }

    public class Messenger
    {
        public delegate void SynchronizationCompletedHandler(Messenger sender, EventArgs e);
        public delegate void ConversationCreatedHandler(Messenger sender, ConversationEventArgs e);
        public event SynchronizationCompletedHandler SynchronizationCompleted;
        public event ConversationCreatedHandler ConversationCreated;
        public bool Connected;
        public Contact Owner = new Contact();
        public List<Contact> AllList = new List<Contact>();
        private string[] account;
        private TcpListener listener;
        private readonly List<Conversation> conversations = new List<Conversation>();

        public void Connect(string name, string password)
        {
            account = File.ReadAllLines(Environment.GetEnvironmentVariable("MSN_ACCOUNTS") ?? "msn-accounts.txt")
                .Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                .FirstOrDefault(a => a.Length > 1 && a[0] == name && a[1] == password)
                ?? throw new Exception("Sign-in failed: wrong name or password.");
            Owner.Name = name;
            listener = new TcpListener(IPAddress.Loopback, int.Parse(Environment.GetEnvironmentVariable("MSN_PORT") ?? "1863"));
            listener.Start();
            Connected = true;
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    Conversation c = new Conversation(listener.AcceptTcpClient());
                    lock (conversations)
                    {
                        conversations.Add(c);
                    }
                    ConversationCreated?.Invoke(this, new ConversationEventArgs { Conversation = c });
                    new Thread(c.Read) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // CloseConnection stopped the listener.
            }
        }

        public void SynchronizeList()
        {
            AllList = account.Skip(2).Select(n => new Contact { Name = n }).ToList();
            SynchronizationCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Signs out: no new conversations, and the open ones end.</summary>
        public void CloseConnection()
        {
            listener.Stop();
            lock (conversations)
            {
                conversations.ForEach(c => c.Close());
                conversations.Clear();
            }
            Connected = false;
        }
    }

    public class Conversation
    {
        public delegate void ContactJoinHandler(Conversation sender, ContactEventArgs e);
        public delegate void MessageReceivedHandler(Conversation sender, MessageEventArgs e);
        public event ContactJoinHandler ContactJoin;
        public event MessageReceivedHandler MessageReceived;
        private readonly TcpClient client;
        private readonly StreamReader reader;
        private readonly StreamWriter writer;

        internal Conversation(TcpClient client)
        {
            this.client = client;
            reader = new StreamReader(client.GetStream());
            writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
        }

        internal void Read()
        {
            try
            {
                ContactJoin?.Invoke(this, new ContactEventArgs { Contact = new Contact { Name = reader.ReadLine() } });
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    MessageReceived?.Invoke(this, new MessageEventArgs { Message = new Message { Text = line } });
                }
            }
            catch (IOException)
            {
                // The contact went away.
            }
            client.Close();
        }

        internal void Close()
        {
            try
            {
                // Read then ends as if the contact went away.
                client.Client.Shutdown(SocketShutdown.Both);
            }
            catch (ObjectDisposedException)
            {
                // The contact went away already.
            }
        }

        public void SendMessage(string text)
        {
            writer.WriteLine(text);
        }
    }
}
