// Stands in for the engine's Android bridge: no phone here; an app counts as installed when its package name is in installedPackages_ (a setting, empty by default).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		/** インストール済みのパッケージ名 */
		public static List<string> installedPackages_ = new List<string>();

		protected string name_;

		public AndroidJavaObject(string name)
		{
			name_ = name;
		}

		/** getApplicationInfo throws for a package that is not installed, as Android does */
		public T Call<T>(string method, params object[] args)
		{
			if (method == "getApplicationInfo" && !installedPackages_.Contains((string)args[0]))
			{
				throw new Exception("NameNotFoundException: " + args[0]);
			}
			return (T)(object)new AndroidJavaObject(name_ + "." + method);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string name) : base(name)
		{
		}

		public T GetStatic<T>(string field)
		{
			return (T)(object)new AndroidJavaObject(name_ + "." + field);
		}
	}
}
