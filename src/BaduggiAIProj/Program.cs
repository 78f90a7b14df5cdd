/*
 * Entry point that starts the Windows Forms application with Form1 on an STA thread.
 */
using BaduggiAIProj.Controller;
using Newtonsoft.Json;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using IO = System.IO;

namespace BaduggiAIProj
{
    static class Program
    {
        public static BaduggiAIProj.Controller.PlayerControll playerControll;
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WindowsFormsApp1.Form1());
        }

        /// <summary>
        /// Loops reading console keys. When the given key is pressed, it clears the player
        /// controller if one exists and exits the process with code 0. Each pass blocks in
        /// Console.ReadKey.
        /// </summary>
        static void ExitGame(ConsoleKey _exitGameKey)
        {
            while (true)
            {
                //종료
                if (ConsoleKeyInput.GetKey(_exitGameKey))
                {
                    if (playerControll != null)
                        playerControll.Clear();

                    Environment.Exit(0);
                }
            }
        }
    }
}
