using System;

namespace Dravodor.Priretor.Common
{
	/// <summary>
	/// Http Post 数据的格式
	/// <para>提交数据的类型:Byte byte类型数据;String 字符串类型数据;FilePath 文件路径</para>
	/// </summary>
	public enum PostDataType
	{
		/// <summary>
		/// Post数据格式为字符串
		/// </summary>
		String,
		/// <summary>
		/// Post数据格式为Byte数组
		/// </summary>
		Byte,
		/// <summary>
		/// Post数据格式为文件路径
		/// </summary>
		FilePath,
	}
}
