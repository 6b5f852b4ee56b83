/*
 * Where EmsInvtHelper puts what it downloads, beside LoginPar.OutDataPath: one data file per
 * received record (<dir>\<seqNo>.<type>), and one folder per manual version for the PDF route.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace CalsaLia
{
    public static class UtilsHelper
    {
        /// <summary>
        /// Folder of one manual version (<dir>\<kind>_<ieFlag>\<entCiqCode>\<copNo>_<version>),
        /// created here; empty when it already exists, i.e. it was downloaded before (unless the
        /// record is a repeated import).
        /// </summary>
        public static string TryGetFiledir(string myDataType, string outDataPath, string entCiqCode, string copNo, string copNoVersion, string kind, string ieFlag, string designType, string isRepeatImport, List<string> seqNolist)
        {
            string _name = copNo + "_" + copNoVersion;
            string _dir = Path.Combine(Path.GetDirectoryName(outDataPath), kind + "_" + ieFlag, entCiqCode ?? "", _name);
            if (Directory.Exists(_dir) && isRepeatImport != "1") return "";
            Directory.CreateDirectory(_dir);
            return _dir;
        }

        /// <summary>
        /// Writes one record as JSON to <dir of outDataPath>\<seqNo>.<myDataType or json>.
        /// </summary>
        public static string SaveEmsInvtDataFile(EmsInvtData data, string myDataType, string outDataPath, string seqNo)
        {
            string _dir = Path.GetDirectoryName(outDataPath);
            Directory.CreateDirectory(_dir);
            string _file = Path.Combine(_dir, seqNo + "." + (string.IsNullOrEmpty(myDataType) ? "json" : myDataType));
            File.WriteAllText(_file, JsonConvert.SerializeObject(data));
            return _file;
        }
    }
}
