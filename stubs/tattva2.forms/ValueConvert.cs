// Stand-in for the maker's tattva2 library: value conversions shared by the form binding, the grid helpers and the CSV reader.
using System;
using System.Globalization;
using System.Reflection;

namespace tattva2.forms
{
	internal static class ValueConvert
	{
		private static readonly string[] sDateFormats = new string[] { "dd/MM/yyyy", "d/M/yyyy", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "ddMMyyyy", "yyyy-MM-dd", "dd/MM/yy", "d/M/yy" };

		internal static bool IsNumeric(Type pType)
		{
			switch (Type.GetTypeCode(pType))
			{
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
				case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
					return !pType.IsEnum;
			}
			return false;
		}

		internal static bool IsFloating(Type pType)
		{
			TypeCode lCode = Type.GetTypeCode(pType);
			return lCode == TypeCode.Single || lCode == TypeCode.Double || lCode == TypeCode.Decimal;
		}

		internal static Type Plain(Type pType)
		{
			Type lUnder = Nullable.GetUnderlyingType(pType);
			return lUnder ?? pType;
		}

		internal static object Default(Type pType)
		{
			return pType.IsValueType ? Activator.CreateInstance(pType) : null;
		}

		/// <summary>The attribute's Data.Length (0 when none).</summary>
		internal static int Length(DataAttribute pData)
		{
			return pData == null ? 0 : pData.Length;
		}

		/// <summary>The attribute's Data.Decimals (0 when none).</summary>
		internal static int Decimals(DataAttribute pData)
		{
			return pData == null ? 0 : pData.Decimals;
		}

		internal static DataAttribute DataOf(PropertyInfo pProp)
		{
			return (DataAttribute)Attribute.GetCustomAttribute(pProp, typeof(DataAttribute), true);
		}

		/// <summary>Converts a value to the type; strings are parsed with the culture. Throws when it can't.</summary>
		internal static object ChangeType(object pValue, Type pType, IFormatProvider pCulture)
		{
			Type lType = Plain(pType);
			if (pValue == null || pValue is DBNull)
				return Default(pType);
			if (lType.IsInstanceOfType(pValue))
				return pValue;
			if (lType == typeof(string))
				return Convert.ToString(pValue, pCulture);
			string lText = pValue as string;
			if (lType.IsEnum)
			{
				if (lText != null)
					return Enum.Parse(lType, lText.Trim(), true);
				return Enum.ToObject(lType, Convert.ChangeType(pValue, Enum.GetUnderlyingType(lType), pCulture));
			}
			if (lText != null)
			{
				lText = lText.Trim();
				if (lType == typeof(DateTime))
					return ParseDate(lText, null, pCulture);
				if (lType == typeof(bool))
					return ParseBool(lText);
				if (IsNumeric(lType))
				{
					decimal lNum = decimal.Parse(lText, NumberStyles.Number | NumberStyles.AllowExponent, pCulture);
					if (!IsFloating(lType) && lNum != decimal.Truncate(lNum))
						throw new FormatException("'" + lText + "' is not a whole number.");
					return Convert.ChangeType(lNum, lType, pCulture);
				}
			}
			return Convert.ChangeType(pValue, lType, pCulture);
		}

		internal static bool ParseBool(string pText)
		{
			switch (pText.Trim().ToUpperInvariant())
			{
				case "1": case "Y": case "YES": case "T": case "TRUE": return true;
				case "0": case "N": case "NO": case "F": case "FALSE": case "": return false;
			}
			throw new FormatException("'" + pText + "' is not a yes/no value.");
		}

		internal static DateTime ParseDate(string pText, string pFormat, IFormatProvider pCulture)
		{
			DateTime lDate;
			if (!string.IsNullOrEmpty(pFormat))
				return DateTime.ParseExact(pText, pFormat, CultureInfo.InvariantCulture);
			if (DateTime.TryParseExact(pText, sDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out lDate))
				return lDate;
			return DateTime.Parse(pText, pCulture);
		}

		/// <summary>Equality across types (an int 0 equals a double 0.0 or a long 0).</summary>
		internal static bool ValueEquals(object pA, object pB)
		{
			if (pA == null || pA is DBNull)
				return pB == null || pB is DBNull;
			if (pB == null || pB is DBNull)
				return false;
			if (pA.Equals(pB))
				return true;
			try
			{
				return pA.Equals(ChangeType(pB, pA.GetType(), CultureInfo.InvariantCulture));
			}
			catch (Exception)
			{
				return string.Equals(Convert.ToString(pA, CultureInfo.InvariantCulture), Convert.ToString(pB, CultureInfo.InvariantCulture));
			}
		}

		/// <summary>The text a TextBox shows for a value: Decimals places for numbers, dd/MM/yyyy for dates.</summary>
		internal static string ToText(object pValue, DataAttribute pData)
		{
			if (pValue == null || pValue is DBNull)
				return string.Empty;
			if (pValue is DateTime)
			{
				DateTime lDate = (DateTime)pValue;
				return lDate == DateTime.MinValue ? string.Empty : lDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			}
			if (IsFloating(pValue.GetType()) && Decimals(pData) > 0)
				return ((IFormattable)pValue).ToString("F" + Decimals(pData), CultureInfo.CurrentCulture);
			return Convert.ToString(pValue, CultureInfo.CurrentCulture);
		}

		/// <summary>The value of a TextBox's text for the property: an empty box gives the Data NullValue, numbers are rounded to Decimals.</summary>
		internal static object FromText(string pText, Type pType, DataAttribute pData)
		{
			Type lType = Plain(pType);
			if (lType == typeof(string))
				return pText ?? string.Empty;
			if (pText == null || pText.Trim().Length == 0)
			{
				if (pData != null && pData.NullValue != null)
					return ChangeType(pData.NullValue, lType, CultureInfo.InvariantCulture);
				return lType == typeof(DateTime) ? DateTime.MinValue : Default(pType);
			}
			object lValue = ChangeType(pText, lType, CultureInfo.CurrentCulture);
			if (Decimals(pData) > 0 && lValue is double)
				lValue = Math.Round((double)lValue, Decimals(pData), MidpointRounding.AwayFromZero);
			else if (Decimals(pData) > 0 && lValue is decimal)
				lValue = Math.Round((decimal)lValue, Decimals(pData), MidpointRounding.AwayFromZero);
			return lValue;
		}
	}
}
