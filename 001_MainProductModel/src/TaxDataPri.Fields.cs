using System;

namespace MainProduct.Model
{
    /// <summary>
    /// Extends CalsaLia.TaxData with the label data that ILabelBase needs, so tax data and
    /// mail headers can share labelling code.
    /// </summary>
    public partial class TaxDataPri : CalsaLia.TaxData, MainProduct.MailModel.ILabelBase
    {
        /// <summary>
        /// Holds DateTime.MinValue when never set, which can be mistaken for a real time.
        /// </summary>
        private System.DateTime receivedTime;
        private string text1;
        private int number1;
        private int number2;
        /// <summary>
        /// Both label lists are null until they are assigned.
        /// </summary>
        private System.Collections.Generic.List<System.Guid> labelIds;
        private System.Collections.Generic.List<string> labelNames;
        private string text2;
        private string text3;
        private double amount1;
        private double amount2;
        private double amount3;
        private string text4;
    }
}
