using System;
using System.Collections.Generic;

namespace PelvaNia.Framework
{
	/// <summary>
	/// One task at a time holds a drive path. The holder may lock it again; any other task is
	/// refused and told which task holds it until the holder unlocks it.
	/// </summary>
	public static class PathLocker
	{
		private static readonly Dictionary<string, string> _Locks = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public static bool LockPath(string key, string path, ref string holderKey)
		{
			lock (_Locks)
			{
				string holder;
				if (_Locks.TryGetValue(path, out holder) && holder != key)
				{
					holderKey = holder;
					return false;
				}
				_Locks[path] = key;
				holderKey = key;
				return true;
			}
		}

		/// <summary>
		/// Only the holder frees the path; an unlock by another task leaves the lock in place.
		/// </summary>
		public static void UnlockPath(string key, string path)
		{
			lock (_Locks)
			{
				string holder;
				if (_Locks.TryGetValue(path, out holder) && holder == key)
				{
					_Locks.Remove(path);
				}
			}
		}
	}
}
