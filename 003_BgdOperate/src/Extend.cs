/*
 * Extension methods on object give code-to-name and name-to-code lookups for several customs code
 * sets, conversions to string, decimal and int, and an enum description lookup. Every method
 * returns a fixed value whatever its argument: the lookups, ToSafeString and GetDescription return
 * null, and the numeric conversions return 0. A chain such as code.GetUnitName().Length therefore
 * throws a NullReferenceException, so check results before use.
 */
using System;

namespace BgdOperate
{
    static class Extend
    {
        #region 根据编码获取名称

        /// <summary>
        /// 根据编码获取名称
        /// </summary>
        /// <param name="bzzlCode"></param>
        /// <returns></returns>
        public static string GetBzzlNameByBzzlCode(this object bzzlCode)
        {
            // Extension methods can be called on a null receiver, so a null code gives null here
            // rather than throwing.
            return null;
        }

        #endregion

        #region 根据编码获取计量单位名称

        /// <summary>
        /// 根据编码获取计量单位名称
        /// </summary>
        /// <param name="UnitCode"></param>
        /// <returns></returns>
        public static string GetUnitName(this object UnitCode)
        {
            return null;
        }

        #endregion

        #region 根据名称获取编码

        /// <summary>
        /// 根据名称获取编码
        /// </summary>
        /// <param name="BiCode"></param>
        /// <returns></returns>
        public static string GetBiCodeByBiCodeNo(this object BiCode)
        {
            // The argument is ignored, and the result is null for every input.
            return null;
        }

        /// <summary>
        /// 根据编码获取名称
        /// </summary>
        /// <param name="BiCode"></param>
        /// <returns></returns>
        public static string GetBiNameByBiCode(this object BiCode)
        {
            return null;
        }

        /// <summary>
        /// 运输方式
        /// </summary>
        /// <param name="ysfs"></param>
        /// <returns></returns>
        public static string GetYsNameByYsCode(this object ysfs)
        {
            return null;
        }

        /// <summary>
        /// 申报地
        /// </summary>
        /// <param name="zm"></param>
        /// <returns></returns>
        public static string GetzmNameByzmCode(this object zm)
        {
            return null;
        }

        /// <summary>
        /// 征免性质
        /// </summary>
        /// <param name="zmxz"></param>
        /// <returns></returns>
        public static string GetzmxzNameByzmxzCode(this object zmxz)
        {
            return null;
        }

        /// <summary>
        /// 根据名称获取编码
        /// </summary>
        /// <param name="BiName"></param>
        /// <returns></returns>
        public static string GetBiCode(this object BiName)
        {
            // This is the reverse of GetBiNameByBiCode, but both return null, so a round trip from
            // name to code to name gives null.
            return null;
        }

        /// <summary>
        /// 获取用途名称
        /// </summary>
        /// <param name="UseTo"></param>
        /// <returns></returns>
        public static string GetUseName(this object UseTo)
        {
            return null;
        }
        #endregion

        #region 公共扩展方法
        /// <summary>
        /// 转为安全字串
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string ToSafeString(this object o)
        {
            // The result is null for every input, not a string, so it needs a null check before
            // string methods are called on it.
            return null;
        }
        
        /// <summary>
        /// 转为数值，小数类型
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static decimal ToDecimal(this object o)
        {
            // Every input gives 0. For example, "12.5".ToDecimal() returns 0, so a zero result
            // cannot tell a failed conversion from a real zero.
            return 0;
        }
        
        /// <summary>
        /// 转为数值，整数
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static int ToInt32(this object o)
        {
            // Every input gives 0, so totals or indexes built from this value stay 0.
            return 0;
        }

        /// <summary>
        /// 根据枚举得到相关的说明文字
        /// </summary>
        /// <param name="obj">枚举类型变量</param>
        /// <returns>枚举对象指定属性Description的值</returns>
        public static string GetDescription(this Enum obj)
        {
            // The result is null for any enum value, whether or not it carries a Description
            // attribute.
            return null;
        }
        #endregion
    }
}
