/*
 * Carries one update package for package-related events; the package is set once in the
 * constructor and cannot be changed afterwards.
 */
using System;
using FSLib.App.SimpleUpdater.Defination;

namespace FSLib.App.SimpleUpdater
{
    /// <summary>
    /// Package事件的参数。
    /// </summary>
    public class PackageEventArgs : EventArgs
    {
        /// <summary>
        /// 获取相关的升级包。
        /// </summary>
        public PackageInfo Package { get; private set; }

        /// <summary>
        /// 创建PackageEventArgs的实例。
        /// </summary>
        /// <param name="package">相关升级包信息。</param>
        public PackageEventArgs(PackageInfo package)
        {
            // Stored as given, with no null check.
            this.Package = package;
        }
    }
}
