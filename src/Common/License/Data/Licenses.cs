/*
 * Holds licensing data: client records and their per-machine keys mapped to tables, a request type
 * built from user input, and the local license file. A LicenseRequest becomes a LicensedClient
 * through ConvertFrom, which creates one key carrying the processor id, module set and client
 * count. LicenseInfo attaches loaded keys to clients by ClientId, and Valid and IsModuleLicensed
 * read only the first key. The license file stores the XML form of a LicensedClient as Base64
 * text, and reading it falls back to a default client whenever the file is missing or unreadable.
 * Module sets are kept as a bit mask in LicensedClientKeys.Modules.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using tattva2;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using cyraVel.Library0708;

namespace BrileNex.License.Data
{		
	public class LicensedClients : List<LicensedClient>
	{
		public LicensedClients() { }
		public LicensedClients(IEnumerable<LicensedClient> pData) : base(pData) { }
	}

	/// <summary>
	/// Pairs client records with their keys; mClients must be filled before SetKeys is called.
	/// </summary>
	public class LicenseInfo
	{
		public LicensedClient[] mClients = new LicensedClient[0];

		public void SetKeys(LicensedClientKeys[] pKeys)
		{
			// Every client starts with an empty list, so a client that has no keys ends with an
			// empty array rather than null.
			Dictionary<long, List<LicensedClientKeys>> pKeysByClient = new Dictionary<long, List<LicensedClientKeys>>();

			foreach (LicensedClient pClient in mClients)
			{
				pKeysByClient[pClient.ClientId] = new List<LicensedClientKeys>();
			}
			foreach (LicensedClientKeys pKey in pKeys)
			{
				// A key whose ClientId matches no client throws KeyNotFoundException, because the
				// dictionary is only seeded from mClients.
				pKeysByClient[pKey.ClientId].Add(pKey);
			}
			foreach (LicensedClient pClient in mClients)
			{
				// If two clients share a ClientId, the second seeding replaced the first list, so
				// both receive the same keys.
				pClient.Keys = pKeysByClient[pClient.ClientId].ToArray();
			}
		}
	}

	[Serializable()]
	[tattva2.sql.Table(typeof(Licensing))]		
	public class LicensedClient
	{
		#region Data Members, Mappings
		private long mClientId=-1;
		private string mPrimaryEmail=string.Empty;
		private string mSecondaryEmail=string.Empty;
		private string mFirmName=string.Empty;
		private string mPropName   =string.Empty;
		private string mContactNameOne=string.Empty;
		private string mContactNameTwo =string.Empty;
		private string mAddress=string.Empty;
		private string mPhone=string.Empty;
		private string mAgent=string.Empty;
		private double mL_Fees = 0;
		private string mCly_City=string.Empty;
		/// <summary>
		/// Starts as an empty array, so Valid can read Keys.Length as long as Keys is never set to
		/// null.
		/// </summary>
		private LicensedClientKeys[] mClientKeys = new LicensedClientKeys[0];
		#endregion

		#region Properties
		[tattva2.sql.Column(Key=true,AutoIncrement=true),tattva2.Data(20, NullValue = -1L)]
		public long ClientId { get { return mClientId; } set { mClientId = value; } }
		   

		[tattva2.forms.TextBox]
		[tattva2.sql.Column(Unique=true), tattva2.Data(50)]
		public string PrimaryEmail { get { return mPrimaryEmail; } set { mPrimaryEmail = value; } }
		   
		[tattva2.sql.Column(), tattva2.forms.TextBox,tattva2.Data(50)]
		public string SecondaryEmail { get { return mSecondaryEmail; } set { mSecondaryEmail = value; } }

		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(50)]
		public string FirmName { get { return mFirmName; } set { mFirmName = value; } }
		   
		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(50)]
		public string ProprietorName { get { return mPropName; } set { mPropName = value; } }
		   
		[tattva2.sql.Column(), tattva2.forms.TextBox,tattva2.Data(50)]
		public string ContactNameOne { get { return mContactNameOne; } set { mContactNameOne = value; } }
		   
		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(50)]
		public string ContactNameTwo { get { return mContactNameTwo; } set { mContactNameTwo = value; } }
		   

		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(210)]
		public string Address { get { return mAddress; } set { mAddress = value; } }
		   

		[tattva2.sql.Column(), tattva2.Data(200), tattva2.forms.TextBox]
		public string Phone { get { return mPhone; } set { mPhone = value; } }
		   

		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(50)]
		public string Agent { get { return mAgent; } set { mAgent = value; } }
		   

		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(15, Decimals = 2)]
		public double L_Fees { get { return mL_Fees; } set { mL_Fees = value; } }
		   
		[tattva2.forms.TextBox]
		[tattva2.sql.Column(), tattva2.Data(30)]
		public string Cly_City { get { return mCly_City; } set { mCly_City = value; } }

		public LicensedClientKeys[] Keys { 
			get { return mClientKeys; }
			set { mClientKeys = value;}
		}
		#endregion

		/// <summary>
		/// Only the first key counts: the client is valid when it has a key and that key allows at
		/// least one client. The default built by UserLicense has ClientCount 0, so it is not
		/// valid.
		/// </summary>
		public bool Valid { 
			get { 
				return Keys.Length>0 && Keys[0].ClientCount > 0;
			} 
		}

		public bool IsModuleLicensed(LicenseModule lModule)
		{
			// Requires every bit of the module's value in the first key's mask; for example mask 6
			// and module value 2 give 6 & 2 = 2, licensed, while module value 1 gives 0, not
			// licensed.
			return Keys!=null && Keys.Length>0 && (Keys[0].Modules & (long)lModule)==(long)lModule;
		}

		public const string cCompanyName="SAMPLE SOFTWARE HOUSE";
		
		/// <summary>
		/// Copies the contact and fee fields one by one. Cly_City and ClientId are not copied, so
		/// ClientId stays -1, and ModulesEnum folds the module array into the key's bit mask.
		/// </summary>
		public static LicensedClient ConvertFrom(LicenseRequest pRequest)
		{
			LicensedClient client = new LicensedClient();
			client.Address = pRequest.Address; 
			client.Agent = pRequest.Agent; 
			client.ContactNameOne = pRequest.ContactNameOne; 
			client.ContactNameTwo = pRequest.ContactNameTwo;  
			client.FirmName = pRequest.FirmName; 
			client.Phone = pRequest.Phone; 
			client.PrimaryEmail=pRequest.PrimaryEmail;
			client.ProprietorName = pRequest.ProprietorName; 
			client.SecondaryEmail = pRequest.SecondaryEmail; 
			client.L_Fees = pRequest.L_Fees;
			client.Keys = new LicensedClientKeys[] { new LicensedClientKeys() };
			client.Keys[0].ProcessorId = pRequest.ProcessorId;
			client.Keys[0].ModulesEnum = pRequest.Modules;
			client.Keys[0].ClientCount = pRequest.ClientCount;
			return client;
		}

		#region STATIC .UserLicense file related

		/// <summary>
		/// Builds a new FileInfo under ConstantsPath.PathAppHome on every read, so Exists reflects
		/// the disk at that moment.
		/// </summary>
		public static FileInfo UserLicenseFile
		{
			get
			{
				return new FileInfo(ConstantsPath.PathAppHome + Path.DirectorySeparatorChar + "license.dat");
			}
		}

		public static LicensedClient UserLicense
		{
			get
			{
				// Any failure, from a missing file to bad Base64 or XML, leaves client null. The
				// finally block then supplies a default client with one key that holds every
				// LicenseModule value but has ClientCount 0.
				Stream fs =null;
				LicensedClient client=null;
				try
				{
					FileInfo fi = UserLicenseFile;				
					if(fi.Exists)
					{
						fs = fi.OpenRead();
						StreamReader sr = new StreamReader(fs);
						string pEncData = sr.ReadToEnd();
						sr.Close();

						// The file text is Base64 of the serialized XML, the reverse of what the
						// setter writes.
						client = XmlDeserialize(pEncData);
					}
				}
				catch{}
				finally
				{				
					if(client == null)
					{
						client = new LicensedClient();
						client.Keys = new LicensedClientKeys[] { new LicensedClientKeys() };
						client.Keys[0].ModulesEnum = (LicenseModule[])Enum.GetValues(typeof(LicenseModule));						
					}
					if(fs!=null)
					{
						try 
						{
							fs.Close();
						} catch{}
					}
				}
				return client;
			}
			set
			{
				// A null value is ignored and leaves the file unchanged.
				if(value!=null)
				{						
					Stream fs = null;
					try
					{
						FileInfo fi = UserLicenseFile;			
				
						MemoryStream ms = new MemoryStream();
						// Serializes into memory first, so the file is opened only after the XML
						// is complete; the bytes are then copied out and written as one Base64
						// string.
						XmlSerialize(value,ms);

						ms.Position=0;
						byte[] bData = new byte[ms.Length];
						BinaryReader br = new BinaryReader(ms);
						bData = br.ReadBytes(bData.Length);

						br.Close();
					
						// FileMode.Create truncates an existing file, so the new content replaces
						// the old entirely. Errors while writing are swallowed and the caller is
						// not told.
						fs = fi.Open(FileMode.Create);
						StreamWriter sw = new StreamWriter(fs);
						sw.Write(Convert.ToBase64String(bData));
						sw.Flush();
					}
					catch{}
					finally
					{
						if(fs!=null) 
						{ 
							try {fs.Close(); } catch{}
						}
					}
				}
			}
		}



		/// <summary>
		/// Public entry point for Base64 text: decodes it and passes the bytes to the private
		/// stream overload, and either step throws on invalid input.
		/// </summary>
		public static LicensedClient XmlDeserialize(string lEncData)
		{
			byte[] bData = Convert.FromBase64String(lEncData);
				
			MemoryStream ms = new MemoryStream(bData);
			LicensedClient client = XmlDeserialize(ms);
			ms.Close();

			return client;
		}

		static void XmlSerialize(LicensedClient value,MemoryStream mStream)
		{
			XmlSerializer ser = new XmlSerializer( typeof( LicensedClient ) );
			ser.Serialize(mStream, value);
		}

		static LicensedClient XmlDeserialize(MemoryStream mStream)
		{
			XmlSerializer ser = new XmlSerializer( typeof( LicensedClient ) );
			return (LicensedClient)ser.Deserialize(mStream);
		}
		#endregion
	}

	public class ClyColl : List<LicensedClient>
	{
		public ClyColl() { }
		public ClyColl(IEnumerable<LicensedClient> pClients) : base(pClients) { }
		
		/// <summary>
		/// Sorts in place by Cly_City, then by FirmName when cities are equal, using
		/// string.CompareTo, which is culture-sensitive.
		/// </summary>
		public void SortByClyNm() { Sort(SortByClyNm); }
		int SortByClyNm(LicensedClient pFirst, LicensedClient pSecond)
		{
			int mResult = pFirst.Cly_City.CompareTo(pSecond.Cly_City);
			if(mResult == 0)
				mResult = pFirst.FirmName.CompareTo(pSecond.FirmName);
			
			return mResult;
		}
	}

		

	#region LicensingKeys
	[Serializable()]
	[tattva2.sql.Table(typeof(Licensing))]		
	public class LicensedClientKeys
	{
		#region Data Members
		private long mClientId = -1;
		private string mProcessorId = string.Empty;
		private DateTime mTimestamp = Apps0809.Library.UtilsDate.DateBad;
		/// <summary>
		/// Bit mask of LicenseModule values; ModulesEnum converts between this mask and an array.
		/// </summary>
		private long mModules=0;
		private int mClientCount=0;
		#endregion

		#region Properties
		[tattva2.sql.Column(Key=true),tattva2.Data(20, NullValue = -1L)]
		[tattva2.sql.Reference(typeof(LicensedClient))]
		public long ClientId { get { return mClientId; } set { mClientId = value; } }
		   
		[tattva2.sql.Column(Key=true), tattva2.Data(50, NullValue = "")]
		public string ProcessorId { get { return mProcessorId; } set { mProcessorId = value; } }

		[tattva2.sql.Column, tattva2.Data]
		public DateTime Timestamp { get { return mTimestamp; } set { mTimestamp = value; } }
		/// <summary>
		/// XmlIgnore keeps this text view out of the license file, so only Timestamp is serialized.
		/// </summary>
		[tattva2.Data(10, NullValue = "")]
		[System.Xml.Serialization.XmlIgnore]
		public string Timestamp_Str
		{
			get
			{
				return Apps0809.Library.UtilsDate.DateToString(Timestamp);
			}
			set
			{
				Timestamp = Apps0809.Library.UtilsDate.StringToDate(value);
			}
		}

		[tattva2.sql.Column(NotNull=true), tattva2.Data(20)]
		public long Modules { get { return mModules; } set { mModules = value; } }

		[tattva2.sql.Column(NotNull=true), tattva2.Data(2)]
		public int ClientCount { get { return mClientCount; } set { mClientCount = value; } }

		[System.Xml.Serialization.XmlIgnore]
		public LicenseModule[] ModulesEnum
		{
			get
			{
				List<LicenseModule> pModList = new List<LicenseModule>();
				foreach (LicenseModule pMod in Enum.GetValues(typeof(LicenseModule)))
				{
					// Lists each enum member whose bits are all set in the mask; a member with
					// value 0 always passes this test.
					if ((mModules & (long)pMod) == (long)pMod)
						pModList.Add(pMod);
				}
				return pModList.ToArray();
			}
			set
			{
				// Summing matches a bitwise OR only when each module appears once; a repeated
				// entry adds its value twice and can set other bits.
				long mMods = 0;
				foreach (LicenseModule pMod in value)
				{
					mMods += (long)pMod;
				}
				mModules = mMods;
			}
		}
		#endregion
	}
	#endregion

	public class LicensingHelper
	{
		/// <summary>
		/// The keys are object, so lookups must pass a LicenseModule value; a boxed integer with
		/// the same number does not equal the boxed enum and finds nothing.
		/// </summary>
		public static Dictionary<object,string> dicModuleNames;

		static LicensingHelper()
		{
			dicModuleNames = new Dictionary<object,string>();

			dicModuleNames[LicenseModule.ITax] = "Income Tax";
			dicModuleNames[LicenseModule.OtherForms] = "Other Forms";
			dicModuleNames[LicenseModule.Challan] = "Challans";
			dicModuleNames[LicenseModule.ItReturn] = "Income Tax Returns";
			dicModuleNames[LicenseModule.FA] = "Financial Accounting";
			dicModuleNames[LicenseModule.eTds] = "e-Tds";
			dicModuleNames[LicenseModule.eTdsPart] = "eTds-P";
			dicModuleNames[LicenseModule.Billing] = "Billing";
			dicModuleNames[LicenseModule.Bill2Fa] = "Billing To FA";
			dicModuleNames[LicenseModule.ServiceTax] = "Service Tax";
			dicModuleNames[LicenseModule.MultiCoBillg] = "Multi Company Billing";
			dicModuleNames[LicenseModule.MultiLicnse] = "Multiple Licenses";
		}

		/// <summary>
		/// Serializes the request to XML and encrypts it with the RSA object from UtilsApp.GetRsa,
		/// in blocks of modulus length minus 11 bytes, the most that PKCS#1 v1.5 padding (fOAEP
		/// false) allows per Encrypt call. With a 1024-bit key the modulus is 128 bytes, so each
		/// 117-byte chunk becomes 128 encrypted bytes.
		/// </summary>
		public static string EncrptRequest(LicenseRequest licreq)
		{
			RSACryptoServiceProvider rsa = UtilsApp.GetRsa();

			XmlSerializer ser = new XmlSerializer(typeof(LicenseRequest));
			MemoryStream ms = new MemoryStream();
			ser.Serialize(ms, licreq);
			ms.Position = 0;			

			MemoryStream xStream_Temp = new MemoryStream();
			int iRead = rsa.ExportParameters(false).Modulus.Length - 11;
			int iCount = 0;
			byte[] bBuf = new byte[iRead];
			MessageBox.Show("KeySize: " + rsa.KeySize + "\npublic only: " + rsa.PublicOnly + "\nxml: " + rsa.ToXmlString(false));

			// The last read may return fewer than iRead bytes, so only iCount bytes are copied
			// into a fresh array before encrypting.
			while ((iCount = ms.Read(bBuf, 0, iRead)) > 0)
			{				
				byte[] bTemp=new byte[iCount];
				Array.Copy(bBuf,bTemp,iCount);

				MessageBox.Show("read: " + iCount);
				byte[] bEncr = rsa.Encrypt(bTemp, false);
				xStream_Temp.Write(bEncr,0,bEncr.Length);
			}

			// The joined encrypted blocks are read back from the start through a StreamReader and
			// returned as a string.
			xStream_Temp.Position = 0;
			StreamReader sr = new StreamReader(xStream_Temp);
			return sr.ReadToEnd();
		}
	}

	#region LicenseRequest
	/// <summary>
	/// User-entered data for a license request; EncrptRequest serializes it whole, and
	/// LicensedClient.ConvertFrom turns it into a client.
	/// </summary>
	public class LicenseRequest 
	{
		#region Data Members
		string mPrimaryEmail = string.Empty;
		string mSecondaryEmail = string.Empty;
		string mFirmName = string.Empty;
		string mPropName = string.Empty;
		string mContactNameOne = string.Empty;
		string mContactNameTwo = string.Empty;
		string mAddress = string.Empty;
		string mPhone = string.Empty;
		string mAgent = string.Empty;
		double mL_Fees = 0;
		/// <summary>
		/// One client is requested unless the form sets another count.
		/// </summary>
		int mClientCount = 1;

		LicenseModule[] mModules = new LicenseModule[0];

		string mProcId = string.Empty;
		#endregion

		#region Properties
		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string PrimaryEmail { get { return mPrimaryEmail; } set { mPrimaryEmail = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string SecondaryEmail { get { return mSecondaryEmail; } set { mSecondaryEmail = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string FirmName { get { return mFirmName; } set { mFirmName = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string ProprietorName { get { return mPropName; } set { mPropName = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string ContactNameOne { get { return mContactNameOne; } set { mContactNameOne = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string ContactNameTwo { get { return mContactNameTwo; } set { mContactNameTwo = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(210)]
		public string Address { get { return mAddress; } set { mAddress = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(200)]
		public string Phone { get { return mPhone; } set { mPhone = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(50)]
		public string Agent { get { return mAgent; } set { mAgent = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(15,Decimals=2)]
		public double L_Fees { get { return mL_Fees; } set { mL_Fees = value; } }

		[tattva2.forms.TextBox]
		[tattva2.Data(2)]
		public int ClientCount { get { return mClientCount; } set { mClientCount = value; } }

		public LicenseModule[] Modules { get { return mModules; } set { mModules = value; } } 

		public string ProcessorId { get { return mProcId; } set { mProcId = value; } }
		#endregion

		/// <summary>
		/// Replaces Modules with the checked entries. Each checked item must be a ListControlItem
		/// whose ListValue can be cast to LicenseModule, or the casts throw.
		/// </summary>
		public void ReadCheckedListBox(CheckedListBox clbx)
		{
			CheckedListBox.CheckedItemCollection cItemCols = clbx.CheckedItems;

			List<LicenseModule> clicMods = new List<LicenseModule>();

			foreach (ListControlItem pItem in cItemCols)
			{
				clicMods.Add((LicenseModule)pItem.ListValue);
			}
			mModules = clicMods.ToArray(); 
		}
	}
	#endregion
}
