/*
 * Keeps one running copy of the program per startup directory by storing the running copy's
 * process id and start time in a two-line file next to the executable. GetRunningInstance either
 * returns the recorded process, while it still runs with the same start time, or rewrites the file
 * for the current process and returns null. ActivateRunningInstance takes a process such as the
 * one returned and brings its window to the front by process id.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AppLauncher
{
    /// <summary>
    /// 保证程序只运行一个实例的类：程序目录下的文件记录正在运行实例的进程号和启动时间
    /// </summary>
    internal static class SingleInstanceGuard
    {
        #region 定义方法

        /// <summary>
        /// 获得本机上已经运行的本程序实例，没有时记录当前实例并返回 null
        /// </summary>
        /// <returns>已经运行的实例进程或者 null</returns>
        public static Process GetRunningInstance()
        {
            string instanceFilePath = Path.Combine(Application.StartupPath, "AppLauncher.instance");
            Process current = Process.GetCurrentProcess();
            if (File.Exists(instanceFilePath))
            {
                string[] lines = File.ReadAllLines(instanceFilePath);
                int processId;
                long startTicks;
                // A file with other than two lines, a line that does not parse, or the current
                // process's own id is ignored and overwritten below.
                if (lines.Length == 2 && int.TryParse(lines[0], out processId) && long.TryParse(lines[1], out startTicks) && processId != current.Id)
                {
                    try
                    {
                        Process running = Process.GetProcessById(processId);
                        //启动时间相同（Mono 每次算出的启动时间有毫秒以内的误差），才是记录的那个实例，而不是沿用了同一进程号的其他进程
                        if (!running.HasExited && Math.Abs(running.StartTime.Ticks - startTicks) < TimeSpan.TicksPerSecond)
                        {
                            return running;
                        }
                    }
                    catch (ArgumentException)
                    {
                        //记录的实例已经退出
                    }
                }
            }
            // Reached when there is no file or its record is stale or unusable, so the current
            // process takes over the record.
            File.WriteAllLines(instanceFilePath, new[] { current.Id.ToString(), current.StartTime.Ticks.ToString() });
            return null;
        }

        /// <summary>
        /// 把已经运行的实例窗口提到前台
        /// </summary>
        /// <param name="instance">已经运行的实例进程</param>
        public static void ActivateRunningInstance(Process instance)
        {
            Interaction.AppActivate(instance.Id);
        }

        #endregion
    }
}
