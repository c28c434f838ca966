using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the example's scenes through the player loop as a run does, each test with no saved prefs.
/// </summary>
public abstract class SceneTest
{
    static SceneTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(Path.GetTempPath(), "PlayerPrefs-" + Guid.NewGuid() + ".txt"));
        Scenes.Register();
    }

    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Player.Quitting = false;
    }

    /// <summary>Loads a scene and runs until idle, then feeds each input as the example does.</summary>
    protected static void Run(string scene, params string[] inputs)
    {
        Assert.True(Player.Load(scene));
        Player.RunUntilIdle();
        foreach (string input in inputs)
        {
            Assert.True(Program.Feed(input));
        }
    }

    protected static GameObject Object(string name)
    {
        return Player.Objects.Single(o => o.name == name);
    }

    /// <summary>The background that the last OnGUI gave the control at this x.</summary>
    protected static string Background(float x)
    {
        return Player.Controls.Single(c => c.rect.x == x).style.normal.background.name;
    }

    /// <summary>Points HttpClient at a listener on 127.0.0.1 that answers the next request with the status.</summary>
    protected static void AnswerWebCheck(int status)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        Task.Run(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                stream.Read(new byte[4096]);
                stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " Status\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
            }
            listener.Stop();
        });
    }
}
