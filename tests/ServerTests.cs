/*
 * Runs Gethtml then PostData against a local HttpListener and checks that each request sends the
 * cookie string and that each response's Set-Cookie updates it.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Common;
using Xunit;

public class ServerTests
{
    [Fact]
    public void GethtmlThenPostDataCarryTheCookie()
    {
        // Port 0 lets the OS pick a free port, which is read here and then released for the
        // HttpListener.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        string url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/shop/";
        free.Stop();
        HttpListener page = new HttpListener();
        page.Prefixes.Add(url);
        page.Start();
        List<string> seen = new List<string>();
        Task.Run(() =>
        {
            // Handles exactly two requests, logging method, body and Cookie header, and setting
            // cookie n to the request index.
            for (int i = 0; i < 2; i++)
            {
                HttpListenerContext context = page.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                seen.Add($"{context.Request.HttpMethod} {body} {context.Request.Headers["Cookie"]}");
                context.Response.Headers.Add("Set-Cookie", $"n={i}; Path=/");
                context.Response.Close(Encoding.UTF8.GetBytes("页" + i), false);
            }
        });
        string cookie = "mine=1";
        Assert.Equal("页0", Server.Gethtml(url + "list", ref cookie));
        // The new n=0 is appended after the caller's existing mine=1.
        Assert.Equal("mine=1; n=0", cookie);
        Assert.Equal("页1", Server.PostData(url + "list", "a=1&b=2", ref cookie));
        // The GET has an empty body, hence the double space.
        Assert.Equal(new[] { "GET  mine=1", "POST a=1&b=2 mine=1; n=0" }, seen);
        Assert.Equal("mine=1; n=1", cookie);
        page.Stop();
    }
}
