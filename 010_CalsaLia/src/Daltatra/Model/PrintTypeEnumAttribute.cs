/*
 * Stores report names and type codes for a print type value. PrintTssb reads YsbReportlet to pick
 * the report to show, and YSbType both to fill a report parameter and to choose between the two
 * model types. Each property has a matching field filled by the constructors and can also be
 * changed afterwards through its setter.
 */
using System;
using System.Runtime.CompilerServices;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 打印类型枚举属性
    /// </summary>
    public sealed partial class PrintTypeEnumAttribute: Attribute
    {
        //打印类名
        private String _name;
        //十环运输申报
        private String _sbReportlet;
       
        //统分申报预录入
        private String _ysbReportlet;
        //统分申报预录入类型
        private String _ysbtype;
        //十环运输申报类型
        private String _sbtype;
       
        /// <summary>
        /// This three-argument form leaves YSbType and SbType null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrintTypeEnumAttribute(String _name, String _sbReportlet, String _ysbReportlet)
        {
            this._name = _name;
            this._sbReportlet = _sbReportlet;
            this._ysbReportlet = _ysbReportlet;
        }

        /// <summary>
        /// Argument order matters: _ysbtype comes before _sbtype, so swapping them changes which
        /// model type PrintTssb selects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrintTypeEnumAttribute(String _name, String _sbReportlet, String _ysbReportlet, String _ysbtype, String _sbtype)
        {
            this._name = _name;
            this._sbReportlet = _sbReportlet;
            this._ysbReportlet = _ysbReportlet;
            this._ysbtype = _ysbtype;
            this._sbtype = _sbtype;
        }

        /// <summary>
        /// 获取或设置打印类名
        /// </summary>
        public String Name { get => _name; set => _name = value; }
        /// <summary>
        /// 获取或设置十环运输申报
        /// </summary>
        public String SbReportlet { get => _sbReportlet; set => _sbReportlet = value; }
        /// <summary>
        /// 获取或设置统分申报预录入
        /// </summary>
        public String YsbReportlet { get => _ysbReportlet; set => _ysbReportlet = value; }

        /// <summary>
        /// PrintTssb passes this as the fourth report parameter and compares it with STR_YSB_CQZD
        /// to choose the model type.
        /// </summary>
        public String YSbType { get => _ysbtype; set => _ysbtype = value; }
        public String SbType { get => _sbtype; set => _sbtype = value; }

    }
}
