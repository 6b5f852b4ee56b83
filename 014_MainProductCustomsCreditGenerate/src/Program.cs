/*
 * Console entry point that runs one full update between start and end messages; UpdateData's
 * result is ignored, so failures show only through ErrLog.
 */
using MainProduct.Model;
using Newtonsoft.Json;
using System;
using System.Data.Common;
using System.Data.SQLite;
using ValbeRex.Common;

namespace MainProduct.CustomsCredit.Generate
{
    class Program
    {
        static void Main(string[] args)
        {
            System.Console.WriteLine("开始更新数据……");
            var business = new Business();
            business.UpdateData();
            System.Console.WriteLine("开始更新完毕！");
        }
    }
}
