/*
 * Holds the declaration data source chosen in CommonSet.json (0 database, 1 xml, 2 online tax
 * office, 3 DingTalk), set each time Global.CkBgdDataSource is read, and a one-line log writer.
 */
namespace BgdDown
{
    public class HHLYBIN
    {
        public static int BgdDataSource { get; private set; }

        public static void SetBgdDataSource(int source)
        {
            BgdDataSource = source;
        }
    }

    public class Log
    {
        public static void WriteLog(string message)
        {
            ErrLog.AddLog(message);
        }
    }
}
