using System.IO;

/// <summary>
/// Receives the task (quest) data commands the scripts pass on. The data is kept as the rest of
/// the command's bytes: TaskData for the task list, HostTaskData for the host player's tasks.
/// </summary>
public class TaskInterface
{
    public static byte[] TaskData;
    public static byte[] HostTaskData;

    public static void Init()
    {
        TaskData = null;
        HostTaskData = null;
    }

    public static void OnCmd_TaskData(BinaryReader br)
    {
        TaskData = ReadRest(br);
    }

    public static void OnCmd_HostTaskData(BinaryReader br)
    {
        HostTaskData = ReadRest(br);
    }

    static byte[] ReadRest(BinaryReader br)
    {
        if (br == null)
            return null;
        Stream s = br.BaseStream;
        return br.ReadBytes((int)(s.Length - s.Position));
    }
}
