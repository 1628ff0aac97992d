// Stand-in for the signalling server that the demo's Peer logs in to. It is an HTTP server
// (HttpListener) that answers the signalling client's message batches: handshake, connect (long
// poll), bind and unbind of records, subscribe (with the already subscribed clients in the
// "subscribedClients" extension of the reply) and unsubscribe, publish, notify and disconnect. It
// keeps the clients, their bound records, their subscriptions and the messages waiting for their
// next connect. A subscribe or unsubscribe (a disconnect unsubscribes from every channel) is told to
// the channel's other subscribers on that channel: the client's id and bound records, marked by the
// "clientSubscribe" or "clientUnsubscribe" extension. A service request goes to the subscribers of
// its channel without the service prefix; every delivered message carries its publisher. Messages are
// read and written with the library's own message serialization (Message.FromJsonMultiple /
// Message.ToJson), so the keys are those of the client.
//
// Usage: SignallingServer.exe [address] [port]    (default 127.0.0.1 8090, as in the demo's App.config)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Jalrora.Core;
using VALMEBEX.WebSync;

namespace SignallingServer
{
    internal class Client
    {
        public Guid Id = Guid.NewGuid();
        public Dictionary<string, Record> Records = new Dictionary<string, Record>();
        public HashSet<string> Channels = new HashSet<string>();
        public List<Message> Pending = new List<Message>();
    }

    internal static class Program
    {
        /// <summary>Longest time a connect request is held open waiting for messages.</summary>
        private const int PollMilliseconds = 25000;

        private static readonly object sync = new object();
        private static readonly Dictionary<Guid, Client> clients = new Dictionary<Guid, Client>();

        private static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 8090;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
            listener.Start();
            Console.WriteLine("Signalling stand-in listening on http://" + address + ":" + port + "/");
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state => Serve(context));
            }
        }

        private static void Serve(HttpListenerContext context)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                Message[] requests = Message.FromJsonMultiple(body) ?? new Message[0];
                Console.WriteLine("request: " + requests.Length + " message(s) read from " + body.Length + " chars: " + body);
                var replies = new List<Message>();
                foreach (var request in requests)
                    replies.AddRange(Handle(request));
                byte[] bytes = Encoding.UTF8.GetBytes(Message.ToJson(replies.ToArray()));
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception exception)
            {
                Console.WriteLine("request failed: " + exception);
                context.Response.StatusCode = 500;
            }
            finally
            {
                context.Response.Close();
            }
        }

        private static Message Reply(Message request, Client client)
        {
            return new Message(request.Channel) { Id = request.Id, ClientId = client?.Id ?? request.ClientId, Successful = client != null, Error = client == null ? "unknown client" : null };
        }

        private static IEnumerable<Message> Handle(Message request)
        {
            Client client = null;
            lock (sync)
                if (request.ClientId.HasValue)
                    clients.TryGetValue(request.ClientId.Value, out client);
            Console.WriteLine(request.Type + " " + request.Channel + " from " + request.ClientId);
            switch (request.Type)
            {
                case MessageType.Connect:
                    client = new Client();
                    lock (sync)
                        clients[client.Id] = client;
                    var handshake = Reply(request, client);
                    handshake.SupportedConnectionTypes = new[] { ConnectionType.LongPolling };
                    handshake.Version = request.Version;
                    return new[] { handshake };
                case MessageType.Stream:
                    return Poll(request, client);
                case MessageType.Bind:
                case MessageType.Unbind:
                    if (client != null)
                        lock (sync)
                            foreach (var record in request.Records ?? new Record[0])
                                if (request.Type == MessageType.Bind)
                                    client.Records[record.Key] = record;
                                else
                                    client.Records.Remove(record.Key);
                    var bound = Reply(request, client);
                    bound.Records = request.Records;
                    return new[] { bound };
                case MessageType.Subscribe:
                case MessageType.Unsubscribe:
                    var subscribed = Reply(request, client);
                    subscribed.Channels = request.Channels;
                    if (client != null)
                        lock (sync)
                        {
                            foreach (var channel in request.Channels ?? new string[0])
                                if (request.Type == MessageType.Subscribe ? client.Channels.Add(channel) : client.Channels.Remove(channel))
                                    Notice(client, channel, request.Type == MessageType.Subscribe ? "clientSubscribe" : "clientUnsubscribe");
                            if (request.Type == MessageType.Subscribe)
                                subscribed.ClearClient("subscribedClients", Subscribers(request.Channels ?? new string[0], client), false);
                        }
                    return new[] { subscribed };
                case MessageType.Notify:
                    Client target = null;
                    lock (sync)
                        if (client != null && request.NotifyClientId.HasValue && clients.TryGetValue(request.NotifyClientId.Value, out target))
                            Deliver(target, request, client, request.Channel);
                    var notified = Reply(request, target == null ? null : client);
                    return new[] { notified };
                case MessageType.Disconnect:
                    lock (sync)
                        if (client != null && clients.Remove(client.Id))
                            foreach (var channel in client.Channels)
                                Notice(client, channel, "clientUnsubscribe");
                    return new[] { Reply(request, client) };
                default:
                    // Publish (and service requests, on their channel without the service prefix): every
                    // other client subscribed to the channel gets the message on its next connect.
                    string routed = request.Type == MessageType.Service ? request.Channel.Substring(Message.ServicePrefix.Length) : request.Channel;
                    lock (sync)
                        if (client != null)
                            foreach (var other in Others(client, routed))
                                Deliver(other, request, client, routed);
                    return new[] { Reply(request, client) };
            }
        }

        /// <summary>
        /// Queues a copy of the message on the channel, marked with the sender's id and carrying the
        /// sender as its publishing client, and wakes the target's poll.
        /// </summary>
        private static void Deliver(Client target, Message message, Client sender, string channel)
        {
            var copy = new Message(channel) { ClientId = sender.Id, DataJson = message.DataJson, Successful = true };
            copy.ClearClient(message);
            copy.ClearClient(ToolboxLoader.ProcessFunction(82352), SignallingSerializer.SerializePublishingClient(new PublishingClient { ClientId = sender.Id, BoundRecords = new Dictionary<string, Record>(sender.Records) }), false);
            target.Pending.Add(copy);
            Monitor.PulseAll(sync);
        }

        /// <summary>
        /// Tells every other subscriber of the channel, on that channel, that the client (its id and
        /// bound records) subscribed or unsubscribed, as the named extension says.
        /// </summary>
        private static void Notice(Client client, string channel, string name)
        {
            var notice = new Message(channel) { ClientId = client.Id, Records = client.Records.Values.ToArray(), Successful = true };
            notice.ClearClient(name, JsonTextSerializer.SerializeBoolean(new bool?(true)), false);
            foreach (var other in Others(client, channel))
                other.Pending.Add(notice);
            Monitor.PulseAll(sync);
        }

        /// <summary>
        /// The clients other than self subscribed to the channel.
        /// </summary>
        private static IEnumerable<Client> Others(Client self, string channel)
        {
            return clients.Values.Where(c => c != self && c.Channels.Contains(channel));
        }

        /// <summary>
        /// The other clients subscribed to each channel, as the channel-to-clients map the client
        /// reads from the "subscribedClients" extension.
        /// </summary>
        private static string Subscribers(string[] channels, Client self)
        {
            var map = channels.ToDictionary(channel => channel, channel => Others(self, channel)
                .Select(c => new SubscribedClient { ClientId = c.Id, BoundRecords = new Dictionary<string, Record>(c.Records) })
                .ToArray());
            return JsonTextSerializer.SerializeObject<Dictionary<string, SubscribedClient[]>>(map, (m, values) =>
            {
                foreach (var pair in m)
                    values[pair.Key] = SignallingSerializer.SerializeSubscribedClients(pair.Value);
            });
        }

        /// <summary>
        /// Holds the connect request until messages wait for the client or the poll time ends, then
        /// answers with the connect reply followed by the waiting messages.
        /// </summary>
        private static IEnumerable<Message> Poll(Message request, Client client)
        {
            var replies = new List<Message> { Reply(request, client) };
            if (client == null)
                return replies;
            var end = DateTime.UtcNow.AddMilliseconds(PollMilliseconds);
            lock (sync)
            {
                while (client.Pending.Count == 0 && clients.ContainsKey(client.Id) && DateTime.UtcNow < end)
                    Monitor.Wait(sync, end - DateTime.UtcNow);
                replies.AddRange(client.Pending);
                client.Pending.Clear();
            }
            return replies;
        }
    }
}
