using System;

namespace CalsaLia
{
    /// <summary>
    /// Level is a plain int with no range enforced here.
    /// </summary>
    public partial class WriteLogArgs : EventArgs
    {
        public string Message { get { return _msg; } set { _msg = value; } }
        public int Level { get { return _flag; } set { _flag = value; } }

        /// <summary>
        /// The log text under the name the download screens read.
        /// </summary>
        public string content { get { return _msg; } }
    }

    public delegate void WriteLogHandler(object sender, WriteLogArgs e);
}
