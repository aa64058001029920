// Stand-in for the Windows API Code Pack's taskbar: the Windows taskbar is not on this machine,
// so the progress state it is given is shown as one line on standard output.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        Indeterminate
    }

    public class TaskbarManager
    {
        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public void SetProgressState(TaskbarProgressBarState state)
        {
            Console.WriteLine("Taskbar progress state: " + state);
        }
    }
}
