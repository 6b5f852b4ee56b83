/*
 * Wraps Microsoft.Win32 registry access with get, set, delete and exists helpers that take any
 * root key. It also has accessors for two values under the per-user key named by the fields at the
 * end, plus Set and Get, which keep one entry named "value" under LocalMachine SOFTWARE\key. The
 * per-user accessors catch exceptions, log them through ErrLog, and return false or an empty
 * string. The generic and LocalMachine methods let exceptions reach the caller; writing under
 * LocalMachine can throw for lack of access rights.
 */
using Microsoft.Win32;
using System;

namespace BgdDown
{
	public class RegistryHelper
	{
		#region 公共方法

		/// <summary>
		/// 获取注册表指定的键值。
		/// </summary>
		/// <param name="root">注册表指定路径根节点。</param>
		/// <param name="subkey">注册表子项名称。</param>
		/// <param name="name">注册表键名称。</param>
		/// <returns>键值。</returns>
		public string GetRegistryData(RegistryKey root, string subkey, string name)
		{
			object result = null;
			// OpenSubKey opens read-only and returns null for a missing subkey, so a missing
			// subkey and a missing value both end as null.
			RegistryKey key = root.OpenSubKey(subkey);
			if (key != null)
			{
				result = key.GetValue(name);
				key.Close();
			}
			return result != null ? result.ToString() : null;
		}

		/// <summary>
		/// 为制定的注册表路径创建或修改键值。
		/// </summary>
		/// <param name="root">注册表指定路径根节点。</param>
		/// <param name="subkey">注册表子项名称。</param>
		/// <param name="name">注册表键名称。</param>
		/// <param name="value">键值。</param>
		public void SetRegistryData(RegistryKey root, string subkey, string name, string value)
		{
			// CreateSubKey opens the subkey writable and creates any missing part of the path; a
			// string value is stored as a registry string.
			RegistryKey key = root.CreateSubKey(subkey);
			key.SetValue(name, value);
			key.Close();
		}

		/// <summary>
		/// 删除指定的键。
		/// </summary>
		/// <param name="root">注册表指定路径根节点。</param>
		/// <param name="subkey">注册表子项名称。</param>
		/// <param name="name">注册表键名称。</param>
		public void DeleteRegist(RegistryKey root, string subkey, string name)
		{
			// The subkey must be opened writable for DeleteValue; DeleteValue(name) throws
			// ArgumentException if the value is absent.
			RegistryKey key = root.OpenSubKey(subkey, true);
			if (key != null)
				using (key)
					key.DeleteValue(name);
		}

		/// <summary>
		/// 检查指定的键是否存在。
		/// </summary>
		/// <param name="root">注册表指定路径根节点。</param>
		/// <param name="subkey">注册表子项名称。</param>
		/// <param name="name">注册表键名称。</param>
		/// <returns>true表示存在，false表示不存在。</returns>
		public bool IsRegistryExist(RegistryKey root, string subkey, string name)
		{
			object result = null;
			RegistryKey key = root.OpenSubKey(subkey);
			if (key != null)
			{
				result = key.GetValue(name);
				key.Close();
			}
			// Only the value's presence is checked; an empty stored string still counts as
			// existing.
			return result != null ? true : false;
		}

		/// <summary>
		/// 设置企业备案号。
		/// </summary>
		/// <param name="cpCode">企业备案号。</param>
		/// <returns>true表示设置成功，false表示设置失败。</returns>
		public bool setCpcode(string cpCode)
		{
			bool success = false;
			try
			{
				SetRegistryData(Registry.CurrentUser, pathRegistry, cpcodeNameRegistry, cpCode);
				success = true;
			}
			catch (Exception ex)
			{
				ErrLog.AddLog("设置企业备案号时出现异常，异常信息是 " + ex.ToString());
			}
			return success;
		}
		/// <summary>
		/// 获取企业备案号。
		/// </summary>
		/// <returns>备案号。</returns>
		public string getCpCode()
		{
			string cpCode = "";
			try
			{
				// GetRegistryData returns null when the value is missing, so the result is null in
				// that case and "" only after an exception.
				cpCode = GetRegistryData(Registry.CurrentUser, pathRegistry, cpcodeNameRegistry);
			}
			catch (Exception ex)
			{
				ErrLog.AddLog("获取企业备案号时出现异常，异常信息是 " + ex.ToString());
			}
			return cpCode;
		}
		/// <summary>
		/// 设置传输邮箱地址。
		/// </summary>
		/// <param name="email">邮箱地址。</param>
		/// <returns>true表示设置成功，false表示设置失败。</returns>
		public bool setEmail(string email)
		{
			bool success = false;
			try
			{
				SetRegistryData(Registry.CurrentUser, pathRegistry, eMailNameRegistry, email);
				success = true;
			}
			catch (Exception ex)
			{
				ErrLog.AddLog("设置企业备案号时出现异常，异常信息是 " + ex.ToString());
			}
			return success;
		}

		/// <summary>
		/// 获取传输邮箱地址。
		/// </summary>
		/// <returns>邮箱地址。</returns>
		public string getEmail()
		{
			string email = "";
			try
			{
				// Checking first means a missing email gives "" rather than null, at the cost of
				// opening the key twice.
				if (IsRegistryExist(Registry.CurrentUser, pathRegistry, eMailNameRegistry))
					email = GetRegistryData(Registry.CurrentUser, pathRegistry, eMailNameRegistry);
			}
			catch (Exception ex)
			{
				ErrLog.AddLog("获取邮箱账号时出现异常，异常信息是 " + ex.ToString());
			}
			return email;
		}

		/// <summary>
		/// 在注册表随新写入键值
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public bool Set(string key, string value)
		{
			// key can contain backslashes to name a nested path under SOFTWARE.
			var codeKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\" + key);
			codeKey.SetValue("value", value);
			codeKey.Close();
			// The result is always true; a failure appears only as an exception from CreateSubKey
			// or SetValue.
			return true;
		}
		/// <summary>
		/// 获取注册表值
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public string Get(string key)
		{
			var regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + key);
			if (null == regKey)
				return null;


			using (regKey)
				return regKey.GetValue("value").ToSafeString();
		}
		#endregion

		#region 定义成员变量

		/// <summary>
		/// The path is relative to the root passed in; setCpcode, getCpCode, setEmail and getEmail
		/// always use CurrentUser.
		/// </summary>
		private string pathRegistry = @"Software\zj_gateway";
		private string cpcodeNameRegistry = "ProIntID";
		private string eMailNameRegistry = "Email";
		#endregion
	}
}
