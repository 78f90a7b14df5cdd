using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaduggiAIProj;
using BaduggiAIProj.Controller;
using WindowsFormsApp1;
using Xunit;

// The program keeps its players, rooms and settings in static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BaduggiAIProj.Tests
{
    /// <summary>
    /// Starts the stand-in game server (stubs/game-server) on a port of its own for one test and
    /// points the program at it; the program's shared state is put back as a new start has it.
    /// </summary>
    sealed class GameServer : IDisposable
    {
        readonly Process m_Process;

        public GameServer()
        {
            Reset();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "game-server", "server.js")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            ProcessStartInfo info = new ProcessStartInfo("node", "server.js")
            {
                WorkingDirectory = Path.Combine(dir, "stubs", "game-server"),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables["GAME_SERVER_PORT"] = "18360";
            info.EnvironmentVariables["GAME_SERVER_HAND_PAUSE_MS"] = "300";
            m_Process = Process.Start(info);
            m_Process.StandardOutput.ReadLine();
            ServerConfig.URL = "http://127.0.0.1:18360";
        }

        public static void Reset()
        {
            new PlayerControll().Clear();
            RoomControll.RoomDataList.Clear();
            PlayerControll.g_AllStop = false;
            ServerConfig.m_AiDataFile = new JSONObject(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AiData.json")));
        }

        public void Dispose()
        {
            Reset();
            m_Process.Kill();
            m_Process.WaitForExit();
        }

        /// <summary>
        /// Clicks the start window's BOT 시작 and waits for every bot to log in.
        /// </summary>
        public static Form1 StartBots()
        {
            Form1 start = new Form1();
            start.Show();
            Call(start, "Bot_Start_Button_Click", null, EventArgs.Empty);
            WaitFor(() => PlayerControll.m_SocketList.Values.All(ai => ai.m_UserObject != null));
            return start;
        }

        /// <summary>
        /// Waits, pumping the windows' messages, until the condition holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 90)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(condition(), "timed out");
        }

        /// <summary>
        /// Betting and card changes after a short wait, and a short wait alone in a room.
        /// </summary>
        public static void ShortWaits()
        {
            JSONObject betting = ServerConfig.m_AiDataFile.GetField("Betting");
            SetRange(betting.GetField("Betting Random Time"), 0.2f, 0.4f);
            SetRange(betting.GetField("Card Change Random Time"), 0.2f, 0.4f);
            SetRange(betting.GetField("Room Wait Time"), 3, 5);
        }

        public static void SetRange(JSONObject node, float min, float max)
        {
            node.SetField("Min", min);
            node.SetField("Max", max);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
