/*
 * Imports one feedback package. It checks the archive name, runs the decrypting unpack, requires a
 * 191 folder under the cache, and loads that folder. It then loads the 191-1215 folder and builds
 * a count message. success is true only when the unpack and both imports succeed.
 */
using Common;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

using System.Windows.Forms;

namespace BgdDown
{
    public class ImportFkHelper
    {
        public static bool ImportFkToSqlite(string zipFilePath, out string msgStr)
        {
            msgStr = "";
            bool success = false;
            string fileName = Path.GetFileNameWithoutExtension(zipFilePath);
            // GetFileNameWithoutExtension yields an empty string for a path ending in a separator
            // and null for a null path; both stop the import.
            if (string.IsNullOrEmpty(fileName))
            {
                MessageBox.Show("反馈压缩文件名或者路径有问题，请将压缩文件路径及文件名改为英文，或者汉字！");
                return false;
            }
            string unzipFoldpath = AppDomain.CurrentDomain.BaseDirectory + "cache\\unzip\\" + fileName + "\\";//反馈压缩文件解压后所在文件
            // This relative folder is named from the current year and the archive name, so it is
            // created under the process's working directory.
            string yearFolder = DateTime.Now.Year + "-" + fileName + @"\";
            FolderOperate.CreateFolder(yearFolder);
            success = DecodeHelper.CryptUnZip(zipFilePath, out yearFolder);
            DirectoryInfo di = new DirectoryInfo(unzipFoldpath+"/191");
            // CryptUnZip runs before the 191 data is imported, so this folder must exist after
            // the unpack; without it nothing is imported.
            if (!di.Exists) { MessageBox.Show("可能由于选择的反解压根目录有问题，请重新选择！", "确认选择", MessageBoxButtons.OK, MessageBoxIcon.Hand);return false; }
             
            int totalCount = 0;
            int count191 = 0;
            int count1215= 0;
            success = Common.txtimport.F191inToSqlite(unzipFoldpath+ @"191", out count191) && success;
            success = txtimport.F500inToSqlite(unzipFoldpath + @"191-1215", out count1215) && success;
            if (success) {
                // For count191 = 12 and count1215 = 30 the message reads 反馈包导入成功42条.
                totalCount = count191 + count1215;
                msgStr = "反馈包导入成功" + totalCount + "条";
            } else {
                // On failure the counts are not summed, so the message shows 0 followed by the
                // literal 条0.
                msgStr = "反馈包导入成功" + totalCount + "条0" ;
            }
            return success;
        }



        #region 附表导入相关代码
        /// <summary>
        /// 解析申报文件
        /// </summary>
        /// <param name="xmlPath"></param>
        private static void SetXmlSbFile(object xmlPath)
        {

        }

        private static void SetXmlSbFile(List<string> xmlPathList)
        {

        }
        private static DataTable GetSbData(object fileArray, object tablename)
        {
            return null;
        }
        private static DataTable GetCpInfoData(object sbFilePath)
        {
            return null;
        }

        #endregion

        private static DataTable GetSbFileData(object sbFilePath, object tablename)
        {
            return null;
        }
        /// <summary>
        /// 加载xml文件并转换成Ds
        /// </summary>
        /// <param name="_xmlFilePath"></param>
        /// <returns></returns>
        private static DataSet LoadXmlFileToDs(object _xmlFilePath)
        {
            return null;
        }
        /// <summary>
        /// 设置导入服务器的融入字段
        /// </summary>
        private static DataTable SetFkDataTableColumn(object dt, object tableName)
        {
            return null;
        }
        /// <summary>
        /// 获得插入sql
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private static List<string> getInsertSql(object tbName, object dtNew, object dtSource)
        {
            return null;
        }
        /// <summary>
        /// 将反馈文件导入服务器(删原数据 插新数据)
        /// </summary>
        /// <param name="fileArray">反馈文件路径数组</param>
        /// <param name="tableName">表名</param>
        /// <param name="delCount">删除条数</param>
        /// <param name="insertCount">插入条数</param>
        /// <returns></returns>
        private static bool ImportFkToSqlite(object fileArray, object tableName,
            out int delCount, out int insertCount)
        {
            // Both counts are zeroed first because out parameters must be assigned before
            // returning; callers read 0 and 0 alongside false.
            delCount = 0;
            insertCount = 0;

            return false;
        }
    }
}
