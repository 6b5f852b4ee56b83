/*
 * Exception that reports which update packages failed to download. The failed packages are fixed
 * when it is constructed and can be read through ErrorPackages.
 */
using System;
using System.Runtime.Serialization;
using FSLib.App.SimpleUpdater.Defination;

namespace FSLib.App.SimpleUpdater
{
    /// <summary>
    /// 升级包下载异常。
    /// </summary>
    [Serializable]
    public class PackageDownloadException : ApplicationException, ISerializable
    {
        /// <summary>
        /// The packages which download failed.
        /// </summary>
        public PackageInfo[] ErrorPackages { get; private set; }

        /// <summary>
        /// The exception of package download failed.
        /// </summary>
        /// <param name="packages"></param>
        public PackageDownloadException(params PackageInfo[] packages)
            :base()
        {
            // Because the parameter is params, calling with no arguments gives an empty array,
            // while passing null explicitly stores null.
            this.ErrorPackages = packages;
        }
    }
}
