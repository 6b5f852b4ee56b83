/*
 * Connection string of the program's local SQLite database, for the data classes that ask for it.
 */
namespace BgdDown
{
    public class MySqliteHelper
    {
        public string GetConnSourceStr()
        {
            return SystemOperate.coonSourcePath;
        }
    }
}
