// Stand-in for the maker's tattva2 support library: field metadata, keyed collection, logging hook.
using System;
using System.Collections.Generic;

namespace tattva2
{
	/// <summary>Field metadata: width (characters or digits), decimals, and the in-memory value that stands for NULL.</summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public class DataAttribute : Attribute
	{
		private int mLength;

		public DataAttribute() { }
		public DataAttribute(int pLength) { mLength = pLength; }

		public int Length { get { return mLength; } }
		public object NullValue { get; set; }
		public int Decimals { get; set; }
	}

	/// <summary>A dictionary that keeps its values in an ordered list; the setter adds or replaces.</summary>
	[Serializable]
	public class HashedCollection<K, V> : IEnumerable<V>
	{
		private readonly Dictionary<K, V> mMap = new Dictionary<K, V>();
		private readonly List<V> mList = new List<V>();

		public V this[K pKey]
		{
			get { return mMap[pKey]; }
			set
			{
				V lOld;
				if (mMap.TryGetValue(pKey, out lOld))
					mList[mList.IndexOf(lOld)] = value;
				else
					mList.Add(value);
				mMap[pKey] = value;
			}
		}

		public int Count { get { return mList.Count; } }

		public V[] ToArray() { return mList.ToArray(); }

		public bool Remove(K pKey)
		{
			V lOld;
			if (!mMap.TryGetValue(pKey, out lOld)) return false;
			mMap.Remove(pKey);
			mList.Remove(lOld);
			return true;
		}

		public void Sort(Comparison<V> pCmp) { mList.Sort(pCmp); }

		public IEnumerator<V> GetEnumerator() { return mList.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return mList.GetEnumerator(); }
	}
}

namespace tattva2.logging
{
	public delegate void LogEventHandler(LogMessage pMessage);

	/// <summary>One message of the library; ToString() is the log text.</summary>
	public class LogMessage
	{
		private readonly string mText;
		private readonly Exception mError;

		public LogMessage(string pText, Exception pError) { mText = pText; mError = pError; }

		public Exception Error { get { return mError; } }
		public override string ToString() { return mText; }
	}

	/// <summary>The hook through which the library hands its own messages to the application's logger.</summary>
	public class LogFactory
	{
		private static readonly LogFactory sInstance = new LogFactory();

		public static LogFactory Instance { get { return sInstance; } }

		public event LogEventHandler LogEvent;

		internal void Log(string pText, Exception pError)
		{
			LogEventHandler lHandler = LogEvent;
			if (lHandler != null) lHandler(new LogMessage(pText, pError));
		}
	}
}

// Namespaces the callers import but use nothing from.
namespace tattva2.text { class _ns { } }
namespace tattva2.dbg { class _ns { } }
namespace tattva2.math { class _ns { } }
namespace tattva2.utils { class _ns { } }
namespace tattva2.Utils { class _ns { } }
namespace tattva2.ctrls { class _ns { } }
namespace tattva2.data { class _ns { } }
namespace tattva2.library { class _ns { } }
namespace tattva2.db { class _ns { } }
namespace tattva2.reports { class _ns { } }
namespace tattva2.utility { class _ns { } }
namespace tattva2.gui { class _ns { } }
namespace tattva2.collections { class _ns { } }
namespace tattva2.controls { class _ns { } }
namespace tattva2.CommonDialogs.PrintDialogs { class _ns { } }
namespace tattva2.excel { class _ns { } }
namespace tattva2.lists { class _ns { } }
namespace tattva2.Common { class _ns { } }
namespace tattva2.txn { class _ns { } }
namespace tattva2.dal { class _ns { } }
namespace tattva2.trans { class _ns { } }
namespace tattva2.xml { class _ns { } }
namespace tattva2.extensions.data { class _ns { } }
namespace tattva2.extn { class _ns { } }
namespace tattva2.sql.kvs { class _ns { } }
namespace tattva2.sql.fields { class _ns { } }
namespace tattva2.sql.where { class _ns { } }
namespace tattvaUtils { class _ns { } }
namespace tattva.entMgr { class _ns { } }
