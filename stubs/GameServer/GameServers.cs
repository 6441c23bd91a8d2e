// Stand-in for the game's queue, game and chat servers on 127.0.0.1. Frames as TCPChannel writes them:
// a 4-byte big-endian length, then a protobuf GameMessage under 3DES-CBC, PKCS7, GameDefine.SECRET_IV and
// the key of config.txt (or, on a game link after login, the `lek` it handed out).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using com.drarilia.xianxia.protocols.proto;
using LitJson;

namespace GameServer
{
    public class GameServers : IDisposable
    {
        public enum Kind { Queue, Game, Chat }

        public readonly string Key;
        public readonly int QueuePort, GamePort, ChatPort;
        // added to this machine's clock in the time sync answer (ms)
        public long ClockOffset;
        // every message read, heartbeats included, in order
        public readonly ConcurrentQueue<GameMessage> Received = new ConcurrentQueue<GameMessage>();

        readonly TcpListener[] listeners = new TcpListener[3];
        readonly int[] accepted = new int[3];
        readonly List<Link> links = new List<Link>();
        volatile string lastLek;
        int dropOn;
        volatile bool stopped;

        public GameServers(string key, int queuePort = 0, int gamePort = 0, int chatPort = 0)
        {
            Key = key;
            QueuePort = Listen(Kind.Queue, queuePort);
            GamePort = Listen(Kind.Game, gamePort);
            ChatPort = Listen(Kind.Chat, chatPort);
        }

        // the secret_key field of a config.txt, as URL.URLInit reads it
        public static string ReadKey(string configPath)
        {
            return JsonMapper.ToObject<ConfigJson>(File.ReadAllText(configPath)).secret_key;
        }

        public long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ClockOffset;
        }

        public int Accepted(Kind kind)
        {
            return Volatile.Read(ref accepted[(int)kind]);
        }

        // sends a message (an indication) to every open game link
        public void Indicate(GameMessage msg)
        {
            foreach (Link link in Open(Kind.Game)) link.Send(msg);
        }

        // the next request of this type gets no answer and its link is reset
        public void DropOn(MessageType type)
        {
            Volatile.Write(ref dropOn, (int)type);
        }

        public void Dispose()
        {
            stopped = true;
            foreach (TcpListener l in listeners) l.Stop();
            foreach (Link link in Open(null)) link.Close(false);
        }

        int Listen(Kind kind, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listeners[(int)kind] = listener;
            new Thread(() => Accept(kind, listener)) { IsBackground = true, Name = "GameServer-" + kind }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        void Accept(Kind kind, TcpListener listener)
        {
            while (!stopped)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Interlocked.Increment(ref accepted[(int)kind]);
                Link link = new Link(this, kind, client);
                lock (links) links.Add(link);
                new Thread(link.Serve) { IsBackground = true, Name = "GameServer-" + kind + "-link" }.Start();
            }
        }

        List<Link> Open(Kind? kind)
        {
            lock (links) return links.FindAll(l => !l.Closed && (kind == null || l.Kind == kind));
        }

        // the answer to a request, or null for none
        GameMessage Answer(Link link, GameMessage msg)
        {
            Request req = msg.request;
            if (req == null || msg.messageType == MessageType.HEART_BEAT_PACKAET) return null;
            MessageType type = (MessageType)((int)msg.messageType + 1);
            if (!Enum.IsDefined(typeof(MessageType), type)) return null;
            Response res = new Response { result = (int)ServerResultCode.SUCCESS, index = req.index };
            GameMessage answer = new GameMessage { messageType = type, response = res };
            switch (msg.messageType)
            {
                case MessageType.LOGIN_QUEUE_REQUEST:
                    res.loginQueueResponse = new LoginQueueResponse { gameLink = LinkTo(GamePort), chatLink = LinkTo(ChatPort) };
                    break;
                case MessageType.LOGIN_REQUEST:
                    lastLek = Convert.ToBase64String(RandomNumberGenerator.GetBytes(24));
                    res.loginResponse = new LoginResponse { isLogin = 1, lek = lastLek, serverTime = Now() };
                    break;
                case MessageType.RECONNECT_REQUEST:
                    link.SessionKey = lastLek;
                    res.reconnectResponse = new ReconnectResponse { lek = lastLek ?? Key };
                    break;
                case MessageType.LOGIN_CHATSERVER_REQUEST:
                    res.loginChatServerResponse = new LoginChatServerResponse { isLogin = 1 };
                    break;
                case MessageType.GET_SERVER_NOW_TIME_REQUEST:
                    res.getServerNowTimeResponse = new GetServerNowTimeResponse { serverTime = Now() };
                    break;
                case MessageType.RANDOMNAME_REQUEST:
                    string[] names = { "Lin Feng", "Su Yan", "Mo Chen", "Bai Lu", "Qing Yu" };
                    res.randomNameResponse = new RandomNameResponse { randomName = names[RandomNumberGenerator.GetInt32(names.Length)] };
                    break;
                // the plot saved as seen, under the id the request names
                case MessageType.SEE_PLOT_REQUEST:
                    res.seePlotResponse = new SeePlotResponse { plotId = req.seePlotRequest.plotIds };
                    break;
                // the comment added: AddDanmuRequest hands errDesc on as the text to draw
                case MessageType.DANMU_ADD_REQUEST:
                    res.errDesc = req.danmuAddRequest.danmuInfo;
                    break;
                // no billing stands behind it: a purchase is never paid
                case MessageType.BUY_GOODS_BY_MIDAS_REQUEST:
                case MessageType.DELIVERY_GOOD_IS_SUCCESS_REQUEST:
                case MessageType.RECHARGE_CALL_BACK_REQUEST:
                    res.result = (int)ServerResultCode.USER_ERROR_MIN;
                    res.errDesc = "unpaid";
                    break;
                default:
                    SetEmptyBody(req, res);
                    break;
            }
            return answer;
        }

        LoginQueueIndication.LinkMessage LinkTo(int port)
        {
            return new LoginQueueIndication.LinkMessage { ip = "127.0.0.1", port = port, serverid = 1 };
        }

        // the reply message named after the request's body (DanmuRequest -> DanmuResponse), with no field set
        static void SetEmptyBody(Request req, Response res)
        {
            foreach (PropertyInfo p in typeof(Request).GetProperties())
            {
                if (!p.PropertyType.Name.EndsWith("Request") || p.GetValue(req) == null) continue;
                string name = p.PropertyType.Name.Substring(0, p.PropertyType.Name.Length - 7) + "Response";
                foreach (PropertyInfo r in typeof(Response).GetProperties())
                {
                    if (r.PropertyType.Name != name) continue;
                    object body = Activator.CreateInstance(r.PropertyType);
                    // a reply with a required field can't be written empty: it goes without a body
                    try { ProtoBuf.Serializer.NonGeneric.Serialize(Stream.Null, body); }
                    catch (Exception) { continue; }
                    r.SetValue(res, body);
                }
            }
        }

        static byte[] Encrypt(string key, byte[] data)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = Convert.FromBase64String(key);
                return des.EncryptCbc(data, GameDefine.SECRET_IV, PaddingMode.PKCS7);
            }
        }

        // the frame's message under the first of the keys that opens it
        static GameMessage Decrypt(byte[] frame, params string[] keys)
        {
            foreach (string key in keys)
            {
                if (key == null) continue;
                try
                {
                    using (TripleDES des = TripleDES.Create())
                    {
                        des.Key = Convert.FromBase64String(key);
                        byte[] data = des.DecryptCbc(frame, GameDefine.SECRET_IV, PaddingMode.PKCS7);
                        return ProtoBuf.Serializer.Deserialize<GameMessage>(new MemoryStream(data));
                    }
                }
                catch (Exception) { }
            }
            return null;
        }

        class Link
        {
            public readonly Kind Kind;
            public volatile string SessionKey;
            public volatile bool Closed;
            readonly GameServers servers;
            readonly TcpClient client;
            readonly NetworkStream stream;
            readonly object writeLock = new object();

            public Link(GameServers servers, Kind kind, TcpClient client)
            {
                this.servers = servers;
                Kind = kind;
                this.client = client;
                stream = client.GetStream();
            }

            public void Serve()
            {
                try
                {
                    byte[] head = new byte[4];
                    while (!Closed)
                    {
                        stream.ReadExactly(head, 0, 4);
                        byte[] frame = new byte[head[0] << 24 | head[1] << 16 | head[2] << 8 | head[3]];
                        stream.ReadExactly(frame, 0, frame.Length);
                        GameMessage msg = Decrypt(frame, SessionKey, servers.Key, servers.lastLek);
                        if (msg == null) break;
                        servers.Received.Enqueue(msg);
                        if (msg.request != null && Interlocked.CompareExchange(ref servers.dropOn, 0, (int)msg.messageType) == (int)msg.messageType)
                        {
                            Close(true);
                            break;
                        }
                        GameMessage answer = servers.Answer(this, msg);
                        if (answer == null) continue;
                        Send(answer);
                        if (answer.messageType == MessageType.LOGIN_RESPONSE) SessionKey = answer.response.loginResponse.lek;
                        if (answer.messageType == MessageType.LOGIN_QUEUE_RESPONSE)
                        {
                            LoginQueueResponse q = answer.response.loginQueueResponse;
                            Send(new GameMessage
                            {
                                messageType = MessageType.LOGIN_QUEUE_NDICATION,
                                indication = new Indication { loginQueueIndication = new LoginQueueIndication { gameLink = q.gameLink, chatLink = q.chatLink } }
                            });
                        }
                    }
                }
                catch (Exception) { }
                Close(false);
            }

            public void Send(GameMessage msg)
            {
                MemoryStream body = new MemoryStream();
                ProtoBuf.Serializer.Serialize(body, msg);
                byte[] data = Encrypt(SessionKey ?? servers.Key, body.ToArray());
                byte[] frame = new byte[4 + data.Length];
                frame[0] = (byte)(data.Length >> 24);
                frame[1] = (byte)(data.Length >> 16);
                frame[2] = (byte)(data.Length >> 8);
                frame[3] = (byte)data.Length;
                Buffer.BlockCopy(data, 0, frame, 4, data.Length);
                lock (writeLock)
                {
                    try { stream.Write(frame, 0, frame.Length); }
                    catch (Exception) { Close(false); }
                }
            }

            // reset: the peer sees the link drop (RST) instead of an orderly close
            public void Close(bool reset)
            {
                Closed = true;
                if (reset) client.Client.LingerState = new LingerOption(true, 0);
                client.Close();
            }
        }
    }
}
