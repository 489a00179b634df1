// プレイヤー名からUUIDを返すプロフィールサービスの代替（スタブ）。127.0.0.1 だけで待ち受ける。
// 名前の JSON 配列の POST に、正しい名前ごとの {"id":"<32桁の16進>","name":"<名前>"} を頼まれた順で返す。
// id はゲームがオフラインでその名前に付ける UUID（"OfflinePlayer:" + 名前 からのバージョン3）。
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ProfilesService
{
    public static class ProfilesService
    {
        // 使い方: ProfilesService.exe [http://127.0.0.1:8080/]
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            Start(prefix);
            Console.WriteLine("listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes(Answer(body));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        static string Answer(string body)
        {
            // Every quoted string in the body is taken as a name, without JSON parsing, and each
            // one that fits the pattern gets an offline id, whereas the real profile service
            // leaves out names with no account.
            var profiles = Regex.Matches(body, "\"([^\"]*)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value)
                .Where(name => Regex.IsMatch(name, "^[A-Za-z0-9_]{3,16}$"))
                .Select(name => "{\"id\":\"" + OfflineId(name) + "\",\"name\":\"" + name + "\"}");
            return "[" + string.Join(",", profiles) + "]";
        }

        static string OfflineId(string name)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("OfflinePlayer:" + name));
            hash[6] = (byte)((hash[6] & 0x0f) | 0x30);
            hash[8] = (byte)((hash[8] & 0x3f) | 0x80);
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }
    }
}
