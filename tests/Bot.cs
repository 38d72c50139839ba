using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Tests
{
    /// <summary>
    /// Runs a built program as the game does: input.txt in a fresh folder, the program started
    /// there, and what it prints read back.
    /// </summary>
    static class Bot
    {
        /// <summary>
        /// One turn: my cell (x, y), the enemy at (25, 25), the turn number, last turn's message,
        /// and a 27x27 board of empty cells inside a -1 border with the given cells set. Every
        /// board row ends in a space, as the game writes it.
        /// </summary>
        public static string Turn(int x, int y, int turn, string msg, params (int x, int y, int value)[] cells)
        {
            int[,] board = new int[27, 27];
            for (int i = 0; i < 27; i++)
            {
                board[0, i] = board[26, i] = board[i, 0] = board[i, 26] = -1;
            }
            foreach (var cell in cells)
            {
                board[cell.y, cell.x] = cell.value;
            }
            StringBuilder text = new StringBuilder();
            text.Append(x + " " + y + " 0\n25 25 0\n" + turn + "\n" + msg + "\n");
            for (int row = 0; row < 27; row++)
            {
                for (int column = 0; column < 27; column++)
                {
                    text.Append(board[row, column] + " ");
                }
                text.Append('\n');
            }
            return text.ToString();
        }

        /// <summary>
        /// Starts the program's built dll with input.txt beside it and returns its output lines.
        /// </summary>
        public static string[] Run(string program, string input)
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            try
            {
                File.WriteAllText(Path.Combine(folder, "input.txt"), input);
                ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
                {
                    WorkingDirectory = folder,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                using Process process = Process.Start(start);
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(program + " failed: " + error);
                }
                return output.Replace("\r", "").TrimEnd('\n').Split('\n');
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
