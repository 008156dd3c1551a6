// Stand-in for the maker's tattva2 library: namespace tattva2.csv, delimited text files read into attributed objects
// (CSV imports, and the '^'-separated TDS/FVU files) and plain record writing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using tattva2.forms;

namespace tattva2.csv
{
	#region Attributes
	/// <summary>Marks a class whose public settable properties are all CSV columns, except [CsvIgnore] ones.</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public class CsvAttribute : Attribute
	{
	}

	/// <summary>
	/// Makes the property a column of a layout (Set; none = the default layout). Position is the 0-based column;
	/// a property without one takes the first column no other property of the layout claims, in declaration order.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public class CsvValueAttribute : Attribute
	{
		private int mPosition = -1;

		public CsvValueAttribute()
		{
		}

		public CsvValueAttribute(int pPosition)
		{
			mPosition = pPosition;
		}

		public int Position { get { return mPosition; } }
		public string Set { get; set; }
		/// <summary>Date format of the column, e.g. "ddMMyyyy".</summary>
		public string Format { get; set; }
	}

	/// <summary>Keeps the property out of every layout.</summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = true)]
	public class CsvIgnoreAttribute : Attribute
	{
	}
	#endregion

	#region Configuration
	public enum Trimming { None, Start, End, Both }

	public interface iCsvConfig
	{
		string Separator { get; }
		/// <summary>Quote around fields; empty for none.</summary>
		string Qualifier { get; }
		string NewLine { get; }
		/// <summary>true: the first record is a header and is skipped on reading.</summary>
		bool HeaderRow { get; }
		Trimming Trimming { get; }
	}

	public class CsvConfig : iCsvConfig
	{
		private string mSeparator = ",";
		private string mQualifier = "\"";
		private string mNewLine = "\r\n";
		private Trimming mTrimming = Trimming.None;

		public CsvConfig()
		{
		}

		public CsvConfig(string pSeparator, string pQualifier, string pNewLine)
		{
			mSeparator = string.IsNullOrEmpty(pSeparator) ? "," : pSeparator;
			mQualifier = pQualifier ?? string.Empty;
			mNewLine = string.IsNullOrEmpty(pNewLine) ? "\r\n" : pNewLine;
		}

		public string Separator { get { return mSeparator; } }
		public string Qualifier { get { return mQualifier; } }
		public string NewLine { get { return mNewLine; } }
		public bool HeaderRow { get; set; }
		public Trimming Trimming { get { return mTrimming; } set { mTrimming = value; } }

		internal static string Trim(string pText, Trimming pTrimming)
		{
			switch (pTrimming)
			{
				case Trimming.Both: return pText.Trim();
				case Trimming.Start: return pText.TrimStart();
				case Trimming.End: return pText.TrimEnd();
			}
			return pText;
		}
	}
	#endregion

	#region Errors
	public class CsvException : Exception
	{
		public CsvException(string pMessage) : base(pMessage)
		{
		}

		public CsvException(string pMessage, Exception pInner) : base(pMessage, pInner)
		{
		}
	}

	public class CsvBadRecordArgs<T> : EventArgs
	{
		private T mBadObject;
		private Exception mError;

		public CsvBadRecordArgs(T pBadObject, Exception pError)
		{
			mBadObject = pBadObject;
			mError = pError;
		}

		/// <summary>The object as far as it was filled before the error.</summary>
		public T BadObject { get { return mBadObject; } }
		public Exception Error { get { return mError; } }
	}
	#endregion

	#region Streams
	public interface iCsvStreamReader : IDisposable
	{
		/// <summary>The fields of the next record; null at the end of the stream.</summary>
		string[] ReadRecord();
	}

	/// <summary>Reads records from a stream (left open). Empty lines are skipped; with a "\r\n" or "\n" newline, either ends a record.</summary>
	public class CsvStreamReader : iCsvStreamReader
	{
		private TextReader mReader;
		private iCsvConfig mConfig;
		private StringBuilder mPending = new StringBuilder();

		public CsvStreamReader(Stream pStream, iCsvConfig pConfig)
		{
			mReader = new StreamReader(pStream, Encoding.Default, true);
			mConfig = pConfig ?? new CsvConfig();
		}

		public string[] ReadRecord()
		{
			string[] lRecord;
			do
			{
				lRecord = ReadOne();
			} while (lRecord != null && lRecord.Length == 1 && lRecord[0].Length == 0);
			return lRecord;
		}

		private bool At(string pText)
		{
			while (mPending.Length < pText.Length)
			{
				int lCh = mReader.Read();
				if (lCh < 0)
					return false;
				mPending.Append((char)lCh);
			}
			for (int i = 0; i < pText.Length; i++)
				if (mPending[i] != pText[i])
					return false;
			return true;
		}

		private int Next()
		{
			if (mPending.Length > 0)
			{
				char lCh = mPending[0];
				mPending.Remove(0, 1);
				return lCh;
			}
			return mReader.Read();
		}

		private void Skip(int pCount)
		{
			for (int i = 0; i < pCount; i++)
				Next();
		}

		private string[] ReadOne()
		{
			string lSep = mConfig.Separator;
			string lQual = mConfig.Qualifier;
			string lNewLine = mConfig.NewLine;
			bool lAnyLineEnd = lNewLine == "\r\n" || lNewLine == "\n";
			if (lAnyLineEnd)
				lNewLine = "\n";
			List<string> lFields = new List<string>();
			StringBuilder lField = new StringBuilder();
			bool lAny = false;
			bool lQuoted = false;
			while (true)
			{
				if (lQuoted)
				{
					if (At(lQual))
					{
						Skip(lQual.Length);
						if (At(lQual)) { Skip(lQual.Length); lField.Append(lQual); }
						else lQuoted = false;
						continue;
					}
					int lQch = Next();
					if (lQch < 0)
						throw new CsvException("The file ends inside a quoted field.");
					lField.Append((char)lQch);
					continue;
				}
				if (lField.Length == 0 && lQual.Length > 0 && At(lQual))
				{
					Skip(lQual.Length);
					lQuoted = lAny = true;
					continue;
				}
				if (At(lSep))
				{
					Skip(lSep.Length);
					lFields.Add(lField.ToString());
					lField.Length = 0;
					lAny = true;
					continue;
				}
				if (At(lNewLine))
				{
					Skip(lNewLine.Length);
					break;
				}
				int lCh = Next();
				if (lCh < 0)
				{
					if (!lAny && lField.Length == 0)
						return null;
					break;
				}
				lField.Append((char)lCh);
				lAny = true;
			}
			if (lAnyLineEnd && lField.Length > 0 && lField[lField.Length - 1] == '\r')
				lField.Length--;
			lFields.Add(lField.ToString());
			return lFields.ToArray();
		}

		public void Close()
		{
			mReader = null;
		}

		public void Dispose()
		{
			Close();
		}
	}

	/// <summary>Writes records to a stream (left open), each joined by the separator and ended by the newline, flushed at once.</summary>
	public class CsvStreamWriter : IDisposable
	{
		private StreamWriter mWriter;
		private iCsvConfig mConfig;

		public CsvStreamWriter(iCsvConfig pConfig, Stream pStream)
		{
			mConfig = pConfig ?? new CsvConfig();
			mWriter = new StreamWriter(pStream, new UTF8Encoding(false));
			mWriter.AutoFlush = true;
		}

		public void WriteRecord(string[] pFields)
		{
			StringBuilder lLine = new StringBuilder();
			for (int i = 0; pFields != null && i < pFields.Length; i++)
			{
				if (i > 0)
					lLine.Append(mConfig.Separator);
				lLine.Append(Quote(pFields[i] ?? string.Empty));
			}
			lLine.Append(mConfig.NewLine);
			mWriter.Write(lLine.ToString());
		}

		private string Quote(string pField)
		{
			string lQual = mConfig.Qualifier;
			if (lQual.Length == 0 || (pField.IndexOf(mConfig.Separator, StringComparison.Ordinal) < 0
				&& pField.IndexOf(lQual, StringComparison.Ordinal) < 0 && pField.IndexOf('\n') < 0 && pField.IndexOf('\r') < 0))
				return pField;
			return lQual + pField.Replace(lQual, lQual + lQual) + lQual;
		}

		public void Close()
		{
			mWriter.Flush();
		}

		public void Dispose()
		{
			Close();
		}
	}
	#endregion

	#region Objects
	/// <summary>The columns of one layout (Set) of a type.</summary>
	internal class CsvLayout
	{
		internal class Column
		{
			internal PropertyInfo Prop;
			internal int Position;
			internal string Format;
		}

		private static readonly Dictionary<string, CsvLayout> sCache = new Dictionary<string, CsvLayout>();
		internal readonly List<Column> Columns = new List<Column>();

		internal static CsvLayout Of(Type pType, string pSet)
		{
			string lKey = pType.AssemblyQualifiedName + "|" + (pSet ?? string.Empty);
			lock (sCache)
			{
				CsvLayout lLayout;
				if (!sCache.TryGetValue(lKey, out lLayout))
					sCache[lKey] = lLayout = new CsvLayout(pType, pSet);
				return lLayout;
			}
		}

		private CsvLayout(Type pType, string pSet)
		{
			bool lAllProps = Attribute.IsDefined(pType, typeof(CsvAttribute), true);
			bool lDefaultSet = string.IsNullOrEmpty(pSet);
			List<Column> lFree = new List<Column>();
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!lProp.CanWrite || lProp.GetIndexParameters().Length > 0 || Attribute.IsDefined(lProp, typeof(CsvIgnoreAttribute), true))
					continue;
				CsvValueAttribute[] lValues = (CsvValueAttribute[])Attribute.GetCustomAttributes(lProp, typeof(CsvValueAttribute), true);
				CsvValueAttribute lValue = lValues.FirstOrDefault(v => lDefaultSet ? string.IsNullOrEmpty(v.Set) : v.Set == pSet);
				if (lValue == null && !(lDefaultSet && lAllProps && lValues.Length == 0 && IsSimple(lProp.PropertyType)))
					continue;
				Column lCol = new Column();
				lCol.Prop = lProp;
				lCol.Position = lValue == null ? -1 : lValue.Position;
				lCol.Format = lValue == null ? null : lValue.Format;
				Columns.Add(lCol);
				if (lCol.Position < 0)
					lFree.Add(lCol);
			}
			HashSet<int> lTaken = new HashSet<int>(Columns.Where(c => c.Position >= 0).Select(c => c.Position));
			int lNext = 0;
			foreach (Column lCol in lFree)
			{
				while (lTaken.Contains(lNext))
					lNext++;
				lCol.Position = lNext;
				lTaken.Add(lNext);
			}
		}

		private static bool IsSimple(Type pType)
		{
			pType = ValueConvert.Plain(pType);
			return pType.IsPrimitive || pType.IsEnum || pType == typeof(string) || pType == typeof(DateTime) || pType == typeof(decimal);
		}

		/// <summary>Fills pObj from one record; a column the record lacks, or an empty non-text field, leaves the property as it is.</summary>
		internal void Fill(object pObj, string[] pFields, Trimming pTrimming)
		{
			foreach (Column lCol in Columns)
			{
				if (lCol.Position >= pFields.Length)
					continue;
				string lText = CsvConfig.Trim(pFields[lCol.Position] ?? string.Empty, pTrimming);
				Type lType = ValueConvert.Plain(lCol.Prop.PropertyType);
				object lValue;
				try
				{
					if (lType == typeof(string))
						lValue = lText;
					else if (lText.Trim().Length == 0)
						continue;
					else if (lType == typeof(DateTime))
						lValue = ValueConvert.ParseDate(lText.Trim(), lCol.Format, CultureInfo.CurrentCulture);
					else
						lValue = ValueConvert.ChangeType(lText, lType, CultureInfo.InvariantCulture);
					lCol.Prop.SetValue(pObj, lValue, null);
				}
				catch (Exception lEx)
				{
					if (lEx is TargetInvocationException && lEx.InnerException != null)
						lEx = lEx.InnerException;
					throw new CsvException("Column " + (lCol.Position + 1) + " (" + lCol.Prop.Name + "): '" + lText + "' - " + lEx.Message, lEx);
				}
			}
		}
	}

	public interface iCsvObject<T>
	{
		/// <summary>A new T filled from one record by the default layout.</summary>
		T NewCsvObject(string[] pFields, iCsvConfig pConfig);
	}

	public class CsvObject<T> : iCsvObject<T>
	{
		public T NewCsvObject(string[] pFields, iCsvConfig pConfig)
		{
			if (pFields == null)
				throw new CsvException("No record to read (end of the file).");
			T lObj = Activator.CreateInstance<T>();
			CsvLayout.Of(typeof(T), null).Fill(lObj, pFields, pConfig == null ? Trimming.None : pConfig.Trimming);
			return lObj;
		}
	}

	/// <summary>Reads a whole stream into objects of T, one per record.</summary>
	public class CsvSerializer<T>
	{
		private CsvConfig mConfig;

		public delegate void BadRecordHandler(object pSender, CsvBadRecordArgs<T> pArgs);
		/// <summary>Raised for each record that can't be read; the record is then skipped. With no handler, DeSerialize throws a CsvException.</summary>
		public event BadRecordHandler BadRecord;

		public CsvSerializer() : this(new CsvConfig())
		{
		}

		public CsvSerializer(CsvConfig pConfig)
		{
			mConfig = pConfig ?? new CsvConfig();
		}

		public T[] DeSerialize(Stream pStream)
		{
			return DeSerialize(pStream, null);
		}

		/// <summary>The records of the stream (left open) as objects, by the layout pSet (null: the default one).</summary>
		public T[] DeSerialize(Stream pStream, string pSet)
		{
			CsvLayout lLayout = CsvLayout.Of(typeof(T), pSet);
			CsvStreamReader lReader = new CsvStreamReader(pStream, mConfig);
			List<T> lResult = new List<T>();
			string[] lFields;
			int lRecord = 0;
			if (mConfig.HeaderRow)
				lReader.ReadRecord();
			while ((lFields = lReader.ReadRecord()) != null)
			{
				lRecord++;
				T lObj = Activator.CreateInstance<T>();
				try
				{
					lLayout.Fill(lObj, lFields, mConfig.Trimming);
					lResult.Add(lObj);
				}
				catch (CsvException lEx)
				{
					if (BadRecord == null)
						throw new CsvException("Record " + lRecord + ": " + lEx.Message, lEx);
					BadRecord(this, new CsvBadRecordArgs<T>(lObj, lEx));
				}
			}
			return lResult.ToArray();
		}
	}
	#endregion
}
