/*
 * Base for reports written as XML: subclasses implement GenerateReport and share the XmlWriter and
 * options passed to the constructor. Values come from string dictionaries keyed by field name, row
 * index and a format suffix; helpers return an empty string, "0" or a marker for missing keys. The
 * row printers write one element per row and skip rows whose looked-up values are all empty or
 * "0". SplitLines folds a multi-line value into a fixed number of wrapped lines, and CloseRootNode
 * closes two elements and then ends the document.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using abstraction.reporting.utilities;
using abstraction.reporting;

namespace  BrileNex.Apps0809.Reports
{
    internal abstract class aXmlReport : iXmlReport
    {
        /// <summary>
        /// Returned by GetActualDicValue when a key is absent, so that a missing key can be told
        /// apart from a present empty value.
        /// </summary>
        protected const string mNO_VAL = "NO_VALUE";

        public abstract void GenerateReport(iPage pReport);
        
        protected XmlWriter mWriter = null;
        protected ReportOptionsBasic mBasicOptions = null;

        #region Constructors

        public aXmlReport(ReportOptionsBasic pOptions, XmlWriter pWriter)
        {
            mBasicOptions = pOptions;
            mWriter = pWriter;

        }

        #endregion

        #region Dictionary Value getters

        /// <summary>
        /// A missing key yields an empty string; a key stored with a null value returns null.
        /// </summary>
        protected string GetSafeDicValue(Dictionary<string, string> dictionary, string pVal)
        {
            string retVal = null;
            if (!dictionary.TryGetValue(pVal, out retVal))
            {
                retVal = string.Empty;
            }
            return retVal;
        }

        /// <summary>
        /// Missing keys give the mNO_VAL marker rather than an empty string.
        /// </summary>
        protected string GetActualDicValue(Dictionary<string, string> dictionary, string pVal)
        {
            string retVal = mNO_VAL;
            if (!dictionary.TryGetValue(pVal, out retVal))
            {
                retVal = mNO_VAL;
            }
            return retVal;
        }

        /// <summary>
        /// Missing keys, empty values and stored nulls all become "0".
        /// </summary>
        protected string GetSomeDicValue(Dictionary<string, string> pDictionary, string pVal2Pick)
        {
            string lVal = GetSafeDicValue(pDictionary, pVal2Pick);
            
            if (lVal == null || (lVal != null && lVal == string.Empty))
            {
                lVal = "0";
            }
            return lVal;
        }

        #endregion

        #region Splitting Methods
        
        /// <summary>
        /// Always returns pLnCount entries, padded at the end with empty strings. Source lines are
        /// trimmed and joined with ", ", or only a space when the text so far ends in ',' or '.'.
        /// The joined text is wrapped to pLineLen, and lines beyond pLnCount are dropped. E.g.
        /// lines "A" and "B." join as "A, B.".
        /// </summary>
        protected string[] SplitLines(string pValue, int pLineLen, int pLnCount)
        {
            string[] addressLines = new string[pLnCount];

            for (int i = 0; i < pLnCount; i++)
            {
                addressLines[i] = string.Empty;
            }

            if (pValue != null)
            {
                string[] lArrVal = FormatHelper.ArrayOfLines(pValue);
                StringBuilder lstrVal = new StringBuilder();
                

                // An empty value skips joining, so an empty string is passed to the splitter.
                if (pValue.Length > 0)
                {
                    lstrVal.Append(lArrVal[0].Trim());
                    for (int j = 1; j < lArrVal.Length; j++)
                    {
                        if (lstrVal.Length > 0)
                        {
                            char last = lstrVal[lstrVal.Length - 1];
                            if (last != ',' && last != '.')
                            {
                                lstrVal.Append(",");
                            }
                            lstrVal.Append(" ");
                        }
                        lstrVal.Append(lArrVal[j].Trim());
                    }
                }
                
                ArrayList lLines = FormatHelper.TextSplitter(lstrVal.ToString(), pLineLen);

                int lMax = Math.Min(pLnCount, lLines.Count);

                for (int i = 0; i < lMax; i++)
                {
                    addressLines[i] = (string)lLines[i];
                }
            }
            return addressLines;
        }

        #endregion

        #region Generic Xml Writer ( Customer Name, Address and the basic Account Details )
        
        /// <summary>
        /// For each row index i, a column with an empty key takes its fixed value from pVal.
        /// Otherwise it reads the key pKy[j] + "." + i + pFormatKy[j], e.g. "Amt", row 2 and ".F"
        /// give "Amt.2.F". The row is written as pXmlElement, with one child per pXmlKy entry, only
        /// if some looked-up value is neither empty nor "0"; fixed values never count.
        /// </summary>
        protected void PrintRows( string[] pKy , string[] pFormatKy , string[] pVal , string[] pXmlKy , int pRows, Dictionary<string, string> mDicReplacements, string pXmlElement)
        {
            string lVal;
            string lKey;

            for (int i = 0; i < pRows; i++)
            {
                ArrayList lCells = new ArrayList();
                bool notBlank = false;
                for (int j = 0; j < pXmlKy.Length; j++)
                {
                    lVal = string.Empty;

                    if (pKy[j] == string.Empty)
                    {
                        lVal = pVal[j] ;
                    }
                    else
                    {
                        lKey = @pKy[j] + "." + i + pFormatKy[j];
                        lVal = GetSafeDicValue(mDicReplacements, lKey);
                        notBlank = (lVal != string.Empty && lVal != "0") ? true : notBlank;
                    }

                    string[] lCell = new string[] { pXmlKy[j], lVal };
                    lCells.Add(lCell);

                }
                if (notBlank && lCells.Count > 0)
                {
                    mWriter.WriteStartElement(pXmlElement);
                    
                    for (int j = 0; j < lCells.Count; j++)
                    {
                        mWriter.WriteElementString(((string[])lCells[j])[0], ((string[])lCells[j])[1]);
                    }

                    mWriter.WriteEndElement();
                }

            }

        }

        /// <summary>
        /// Writes one element with a child per key; pVal needs at least as many entries as pKy.
        /// </summary>
        protected void PrintOneRow(string[] pKy, string[] pVal, string pXmlElementHd)
        {
            mWriter.WriteStartElement(pXmlElementHd);

            for (int j = 0; j < pKy.Length; j++)
            {
                mWriter.WriteElementString(pKy[j], pVal[j]);
            }
            
            mWriter.WriteEndElement();
        }

        /// <summary>
        /// Follows the same row logic as PrintRows, but values are looked up only when pFrom is
        /// "BNK". For any other source every keyed column stays empty, so no row is written.
        /// </summary>
        protected void PrintRowsSpcl(string[] pKy, string[] pFormatKy, string[] pVal, string[] pXmlKy, int pRows, string pFrom, Dictionary<string, string> mDicReplacements, string pXmlElement)
        {
            string lVal;
            string lKey;
            string lTmpKey;
            string lTmpVal;

            for (int i = 0; i < pRows; i++)
            {
                ArrayList lCells = new ArrayList();
                bool notBlank = false;
                for (int j = 0; j < pXmlKy.Length; j++)
                {
                        lVal = string.Empty;

                        if (pKy[j] == string.Empty)
                        {
                            lVal = pVal[j];
                        }
                        else
                        {
                            if (pFrom == "BNK")       // special keys here
                            {
                                // Bank and branch codes both come from one 7-character value: the
                                // first 3 characters and the remaining 4. Any other length leaves
                                // the column empty.
                                if (pKy[j] == "GetBnkCd" || pKy[j] == "GetBrnchCd")
                                {
                                    lTmpKey = "Mst_Cly_Gi.Str7.BK." + i + pFormatKy[j];
                                    lTmpVal = GetSafeDicValue(mDicReplacements, lTmpKey);

                                    if (lTmpVal.Length == 7)
                                    {
                                        lVal = (pKy[j] == "GetBnkCd") ? lTmpVal.Substring(0, 3) : lTmpVal.Substring(3, 4);
                                    }
                                }
                                else if (pKy[j] == "AccTypeCd")
                                {
                                    lTmpKey = "Mst_Cly_Gi.Str3.BK." + i + pFormatKy[j];
                                    lTmpVal = GetSafeDicValue(mDicReplacements, lTmpKey);
                                    
                                    // "current", in any case, maps to "11"; anything else,
                                    // including a missing value, maps to "10". Either code counts
                                    // as filled, so this column alone makes the row print.
                                    lVal = (lTmpVal.ToLower() == "current") ? "11" : "10";
                                }
                                else
                                {
                                    lKey = pKy[j] + "." + i + pFormatKy[j];
                                    lVal = GetSafeDicValue(mDicReplacements, lKey);
                                }
                            }
                            notBlank = (lVal != string.Empty && lVal != "0") ? true : notBlank;
                        }

                        string[] lCell = new string[] { pXmlKy[j], lVal };
                        lCells.Add(lCell);

                }
                if (notBlank && lCells.Count > 0)
                {
                    mWriter.WriteStartElement(pXmlElement);

                    for (int j = 0; j < lCells.Count; j++)
                    {
                        mWriter.WriteElementString(((string[])lCells[j])[0], ((string[])lCells[j])[1]);
                    }

                    mWriter.WriteEndElement();
                }

            }

        }
        
        /// <summary>
        /// Ends two open elements and then the document.
        /// </summary>
        protected void CloseRootNode()
        {
            mWriter.WriteEndElement();
            mWriter.WriteEndElement();
            mWriter.WriteEndDocument();
        }
        #endregion
    }
}
