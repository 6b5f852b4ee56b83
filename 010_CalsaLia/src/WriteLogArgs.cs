using System;

namespace CalsaLia
{
    /// <summary>
    /// Level is a plain int with no range enforced here.
    /// </summary>
    public class WriteLogArgs : EventArgs
    {
        public string Message { get; set; }
        public int Level { get; set; }
    }

    public delegate void WriteLogHandler(object sender, WriteLogArgs e);
}
