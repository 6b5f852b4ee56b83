/*
 * Holds the device code and batch returned for a filing, on top of whatever MsgResult carries;
 * both start null and are stored exactly as set.
 */
using System;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public class YsbYmPcResult : MsgResult
    {

        /**
         * 设备码
         */
        private String _sbYm;

        /**
         * 批次
         */
        private String _sbPc;

        public String sbYm
        {
            get { return _sbYm; }
            set { this._sbYm = value; }
        }
        public String sbPc
        {
            get { return _sbPc; }
            set { this._sbPc = value; }
        }
    }
}
