/*
 * Extension and static helpers used elsewhere in BgdDown. They cover code-to-name lookups that
 * forward to BD09 and DownLoadJsonResult, null-tolerant conversions from object, enum
 * descriptions, reflection reads, and copying by binary serialization. The rest are a regex first
 * match, color-to-hex text, and fixed code-to-description tables.
 */
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace BgdDown
{
	public static class Extend
	{
		/// <summary>
		/// 获取包装方式名称
		/// </summary>
		/// <param name="bzzlCode">包装方式</param>
		/// <returns>包装方式名称</returns>
		public static string GetBzzlNameByBzzlCode(this string bzzlCode)
		{
			return BD09.BD09_Bzzl(bzzlCode);
		}

		/// <summary>
		/// 获取币制名称
		/// </summary>
		/// <param name="UnitCode">币制代码</param>
		/// <returns>币制名称</returns>
		public static string GetUnitName(this string UnitCode)
		{
			// The code goes through ToInt32, so null or blank becomes 0 before the lookup, and
			// non-numeric text throws FormatException.
			return BD09.BD09_HB(UnitCode.ToInt32(), 0);
		}

		/// <summary>
		/// 根据币制名称查找编号
		/// </summary>
		/// <param name="BiCode">币制</param>
		/// <returns>币制编号</returns>
		public static string GetBiCodeByBiCodeNo(this string BiCode)
		{
			return DownLoadJsonResult.GetBiCodeByBiCodeNo(BiCode);
		}

		/// <summary>
		/// 根据币制编码获取币制名称
		/// </summary>
		/// <param name="BiCode">币制编码</param>
		/// <returns>币制名称</returns>
		public static string GetBiNameByBiCode(this string BiCode)
		{
			return DownLoadJsonResult.GetBiNameByBiCode(BiCode);
		}

		/// <summary>
		/// 根据运输方式获取名称
		/// </summary>
		/// <param name="ysfs">运输方式</param>
		/// <returns>运输方式名称</returns>
		public static string GetYsNameByYsCode(this string ysfs)
		{
			return DownLoadJsonResult.GetYsNameByYsCode(ysfs);
		}

		/// <summary>
		/// 根据征免性质获取名称
		/// </summary>
		/// <param name="zm">征免性质</param>
		/// <returns>征免性质名称</returns>
		public static string GetzmNameByzmCode(this string zm)
		{
			return DownLoadJsonResult.GetzmNameByzmCode(zm);
		}

		/// <summary>
		/// 根据征免方式获取名称
		/// </summary>
		/// <param name="zmxz">征免方式</param>
		/// <returns>征免方式名称</returns>
		public static string GetzmxzNameByzmxzCode(this string zmxz)
		{
			return DownLoadJsonResult.GetzmxzNameByzmxzCode(zmxz);
		}

		/// <summary>
		/// 根据币制名称查找编号
		/// </summary>
		/// <param name="BiName">币制</param>
		/// <returns>币制编号</returns>
		public static string GetBiCode(this string BiName)
		{
			return DownLoadJsonResult.GetBiCode(BiName);
		}

		/// <summary>
		/// 安全字符串 object->string
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public static string ToSafeString(this object o)
		{
			// Null gives null rather than an empty string; any other value is its ToString with
			// outer whitespace trimmed.
			if (null == o)
				return null;

			return o.ToString().Trim();
		}

		public static decimal ToDecimal(this object o)
		{
			if (null == o)
				return 0;

			var str = o.ToString();
			// Null or whitespace-only text gives 0; other text goes to Convert, which uses the
			// current culture and throws FormatException when the text is not a number.
			if (string.IsNullOrWhiteSpace(str))
				return 0;

			return Convert.ToDecimal(str);
		}

		public static int ToInt32(this object o)
		{
			if (null == o)
				return 0;

			var str = o.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return 0;

			// Same rules as ToDecimal, and Convert.ToInt32 also throws OverflowException outside
			// the Int32 range.
			return Convert.ToInt32(str);
		}

		/// <summary>
		/// 安全时间 object->datatime
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public static DateTime ToDateTime(this object o)
		{
			if (null == o)
				return new DateTime(2000, 1, 1);

			var str = o.ToString();
			if (string.IsNullOrWhiteSpace(str))
				return new DateTime(2000, 1, 1);

			return Convert.ToDateTime(str);
		}

		/// <summary>
		/// 获取枚举的描述
        /// 枚举示例：
        /// [Description("课程不及格")]
        ///CourseFail
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetDescription(this Enum obj)
		{
			System.Type t = obj.GetType();
            // obj must be a member declared in its enum; for any other value Enum.GetName returns
            // null and GetField then throws.
            Attribute dn = Attribute.GetCustomAttribute(t.GetField(Enum.GetName(t, obj)), typeof(System.ComponentModel.DescriptionAttribute));
            if (dn != null)
            {
                return ((System.ComponentModel.DescriptionAttribute)dn).Description;
            }

			// A member with no DescriptionAttribute gives an empty string.
			return "";
		}
		/// <summary>
		/// 获取对象指定属性
		/// </summary>
		/// <typeparam name="T">对象类型</typeparam>
		/// <param name="t">使用类型名取属性</param>
		/// <param name="propertyname">属性名</param>
		/// <returns></returns>
		public static string GetObjectPropertyValue<T>(this object obj, T t, string propertyname)
        {
            // The property is looked up on T, not on obj's runtime type; t only supplies T.
            // propertyname must be a public instance property of T, or property is null and
            // GetValue throws.
            System.Type type = typeof(T);
            PropertyInfo property = type.GetProperty(propertyname);
            object value = property.GetValue(obj, null);
            return value == null ? null : value.ToString();
        }


        /// <summary>
        /// 深度克隆
        /// 说明：1. 该方法要求类为序列化。示例：[Serializable]DVTITF03_201H_10M
        ///       2. 不支持密封类，密封类序列化时会抛出异常。可在密封类中重写GetObjectData方法去掉SerializationInfo参数的ISerializable接口，重载一个带SerializationInfo参数的构造方法，在构造方法中手动给参数赋值
        /// </summary>
        public static T DeepCopy<T>(this T obj)
        {
            object retval;

            // Every object reachable from obj must be marked Serializable, or Serialize throws
            // SerializationException.
            MemoryStream SerializationStream = new MemoryStream();
            BinaryFormatter ser = new BinaryFormatter();

            ser.Serialize(SerializationStream, obj);
            // The stream is rewound to the start so Deserialize reads from the first byte written.
            SerializationStream.Seek(0, SeekOrigin.Begin);

            retval = ser.Deserialize(SerializationStream);
            SerializationStream.Close();

            return (T)retval;
        }

        /// <summary>
        /// 给object增加扩展方法，克隆（引用类型克隆）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static object Copy(this object obj)
        {
            if (obj == null) return null;
            // A string is returned as the same text with no serialization step.
            if (obj is string) return obj.ToString();//string比较特殊，不能分配内存
            System.Type type = obj.GetType();//获取对象的类型

            if (type.IsValueType)  //值类型
            {
                return Convert.ChangeType(obj, type);
            }
            // IsSerializable checks only the top-level type's attribute; a non-serializable member
            // can still make Serialize throw below.
            if (type.IsSerializable)
            {
                MemoryStream SerializationStream = new MemoryStream();
                BinaryFormatter ser = new BinaryFormatter();//BinaryFormatter 是.NET Framework库中提供的用来将一个可序列化(Seriazable)的类型在二进制流和对象图(object graph)之间进行序列化(serialization)和反序列化(de-serialization)操作的类型。 

                ser.Serialize(SerializationStream, obj);
                SerializationStream.Seek(0, SeekOrigin.Begin);

                return ser.Deserialize(SerializationStream);
            }
            else
            {
                throw new Exception("类" + type.FullName + "没有标记为Serializable属性，无法序列化");
            }
        }

        /// <summary>
        /// 用正则表达式取得字符串中首次匹配结果
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="regexStr">正则表达式</param>
        /// <returns></returns>
        public static string GetRegexFristResult(this string str, string regexStr)
		{
			// A new Regex is built on every call. Null is returned when nothing matches, so
			// callers must check for it.
			Regex regex = new Regex(regexStr);
			var v = regex.Matches(str);
			if (v.Count > 0)
				return v[0].Value;
			return null;
		}

        /// <summary>
        /// 颜色转为16进制字符串
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static string ToHexColor(this System.Drawing.Color color)
        {
            // PadLeft keeps two digits per channel, e.g. R=10 gives "A", padded to "0A"; Color.Red
            // gives "FF0000".
            return color.R.ToString("X").PadLeft(2, '0') +
                color.G.ToString("X").PadLeft(2, '0') +
                color.B.ToString("X").PadLeft(2, '0');
        }

        /// <summary>
        /// 将类型代码转为省总单抬头类型描述进行赋值
        /// </summary>
        /// <param name="PayType"></param>
        /// <returns>省总单抬头类型描述</returns>
        public static string GetShPayTypeName(string PayType)
        {

            // Comparisons are exact and case-sensitive; empty or whitespace-only codes give 未归类,
            // and PayType must not be null because Trim is called on it.
            return PayType == "V" ? "境内代运营单位" :
                PayType == "U" ? "企业复核后总单 " :
                PayType.Trim().Length == 0 ? "未归类" : "其他";
        }

        /// <summary>
        /// 将类型代码转为WMS抬头类别描述进行赋值
        /// </summary>
        /// <param name="PayType"></param>
        /// <returns>WMS抬头类型描述</returns>
        public static string GetFhPayTypeName(string PayType)
        {

            // Any value but exactly "V", null included, gives 其他.
            return PayType == "V" ? "跨境电商" : "其他";
        }

        /// <summary>
        /// 将类型代码转为支付方式描述进行赋值
        /// </summary>
        /// <param name="PayMthod"></param>
        /// <returns></returns>
        public static string GetPayMthodName(string PayMthod)
        {
            // Same pattern as GetShPayTypeName: only B to E are named, blank gives 未归类, and a null
            // PayMthod reaches Trim.
            return PayMthod == "B" ? "储值卡、余额支付" :
                           PayMthod == "C" ? "网银/物流支付" :
                           PayMthod == "D" ? "快捷支付" :
                           PayMthod == "E" ? "信用卡支付" :
                           PayMthod.Trim().Length == 0 ? "未归类" : "其他";
        }

        /// <summary>
        /// 将类型代码转为税码描述进行赋值
        /// </summary>
        /// <param name="TaxCode"></param>
        /// <returns></returns>
        public static string GetTaxName(string TaxCode)
        {
            // Codes are not trimmed, so padding or lowercase falls through to 其他.
            return TaxCode == "TAX00001" ? "食品冷冻加工品" :
                                TaxCode == "TAX00002" ? "水果" :
                                TaxCode == "TAX00003" ? "坚果及籽类" :
                                TaxCode == "TAX00004" ? "动植物油脂" :
                                TaxCode == "TAX00005" ? "罐头食品" :
                                TaxCode == "TAX00006" ? "食用菌" :
                                TaxCode == "TAX00007" ? "奶产品" :
                                TaxCode == "TAX00008" ? "婴幼儿配方乳粉" :
                                TaxCode == "TAX00009" ? "谷物粉类制作食品" :
                                "其他";
        }
    }
}
