/*
 * Exposes three read-only integer status codes: one success value and two distinct error values.
 */
using DevExpress.XtraBars;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace BgdDown
{
    public class BjSatHelper
    {
        public static readonly int SUCCESS = 200;
        public static readonly int CodeError = 103;
        public static readonly int LoginNameError = 107;
    }
}
