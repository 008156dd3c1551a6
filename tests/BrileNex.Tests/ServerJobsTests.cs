using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

using BrileNex.Apps0809.Data;
using BrileNex.Billg0809.Data;
using BrileNex.eTds0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>Jobs S4 to S13 of the server, each through RemoteServer over remoting.</summary>
	[Collection("Server")]
	public class ServerJobsTests
	{
		readonly ServerFixture mSrv;
		public ServerJobsTests(ServerFixture pSrv) { mSrv = pSrv; }

		/// <summary>An argument for a Retrieve call on the seeded client (Cust_Id 1) in the ADMIN session.</summary>
		object Arg(Type pType)
		{
			if (pType == typeof(long)) return 1L;
			if (pType == typeof(int)) return 1;
			if (pType == typeof(string)) return "TST";
			if (pType == typeof(Type)) return typeof(Mst_Cly_Off);
			if (pType.IsArray) { Array lArr = Array.CreateInstance(pType.GetElementType(), 1); lArr.SetValue(Arg(pType.GetElementType()), 0); return lArr; }
			ConstructorInfo lCtor = pType.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
			object lArg = lCtor.Invoke(lCtor.GetParameters().Select(p => Arg(p.ParameterType)).ToArray());
			ReqSsnKey lReq = lArg as ReqSsnKey;
			if (lReq != null) { lReq.SessionKey = mSrv.Key; lReq.CustId = 1; }
			if (lArg is MigrationItInfo) ((MigrationItInfo)lArg).CustId_Old = 1;
			return lArg;
		}

		[Fact]
		public void EveryRetrieve_RunsForTheSeededClient()
		{
			List<string> lFailed = new List<string>();
			foreach (Type lContract in new[] { typeof(iSrvITax), typeof(iSrvcTds), typeof(iSrvcFa), typeof(iSrvcBylg) })
				foreach (MethodInfo lMethod in lContract.GetMethods().Where(m => m.Name.Contains("Retrieve")))
				{
					try { lMethod.Invoke(mSrv.Service, lMethod.GetParameters().Select(p => Arg(p.ParameterType)).ToArray()); }
					catch (Exception lErr)
					{
						Exception lInner = lErr is TargetInvocationException ? lErr.InnerException : lErr;
						lFailed.Add(lContract.Name + "." + lMethod.Name + "(" + string.Join(",", lMethod.GetParameters().Select(p => p.ParameterType.Name)) + "): " + lInner);
					}
				}
			Assert.True(lFailed.Count == 0, string.Join("\n\n", lFailed));
		}
	
		static readonly Dictionary<string, string> sFixCd = new Dictionary<string, string> { { "Anx_Ifos_Mn", "051BnkInt" }, { "Anx_Sal_Othr", "01_MnOthers" }, { "Anx_BP_Othr", "0301_44AD" }, { "Fbt_Anex", "FbtM_Emplyee" }, { "Anx_ItFa", "ItBsCptl" }, { "Anx_Misc_Prm.Module", "Xmpt12" }, { "Anx_Notes.Module", "Salary" }, { "Anx_Spf_Urf_Mn.Module", "Pre_Spf" }, { "Anx_Spf_Urf_Othr.Module", "Pre_Spf" } };
		static object Fill(Type pType, string pName, long pCustId, Type pTable)
		{
			if (pName == "P_Fix_Cd" && sFixCd.ContainsKey(pTable.Name)) return sFixCd[pTable.Name];
			if (sFixCd.ContainsKey(pTable.Name + "." + pName)) return sFixCd[pTable.Name + "." + pName];
			if (pName == "Cust_Id") return pType == typeof(int) ? (object)(int)pCustId : pCustId;
			Type t = Nullable.GetUnderlyingType(pType) ?? pType;
			if (t == typeof(string)) return "062_80CCC";
			if (t == typeof(DateTime)) return new DateTime(2008, 5, 1);
			if (t == typeof(bool)) return true;
			if (t.IsEnum) return Enum.GetValues(t).GetValue(Enum.GetValues(t).Length > 1 ? 1 : 0);
			return Convert.ChangeType(1, t);
		}

		[Fact]
		public void Tmp_FileBackupRestore()
		{
			long lSrc = mSrv.NewClient(mSrv.Key, "SRC");
			Assembly lAsm = typeof(Mst_Cly_Off).Assembly;
			List<Type> lTypes = lAsm.GetTypes().Where(t => { var a = (tattva2.sql.TableAttribute)Attribute.GetCustomAttribute(t, typeof(tattva2.sql.TableAttribute), false); return a != null && a.Schema == typeof(IT0809) && t != typeof(Mst_Cly_Off) && t.GetProperty("Cust_Id") != null && t.GetProperty("Cust_Id").IsDefined(typeof(tattva2.sql.ColumnAttribute), true); }).ToList();
			List<string> lLog = new List<string>();
			List<Type> lTodo = new List<Type>(lTypes);
			for (int pass = 0; pass < 5 && lTodo.Count > 0; pass++)
				foreach (Type t in lTodo.ToArray())
				{
					object lRow = Activator.CreateInstance(t, true);
					foreach (PropertyInfo pi in t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
					{
						var ca = (tattva2.sql.ColumnAttribute)Attribute.GetCustomAttribute(pi, typeof(tattva2.sql.ColumnAttribute), true);
						if (ca == null || !pi.CanWrite) continue;
						try { pi.SetValue(lRow, Fill(pi.PropertyType, pi.Name, lSrc, t), null); } catch (Exception e) { lLog.Add("fill " + t.Name + "." + pi.Name + ": " + e.Message); }
					}
					using (tattva2.sql.iExecutor exe = BrileNex.Apps0809.EnterpriseService.Server.Instance.Persistence.GetExe())
					{
						try { exe.RowMgr.InsertObjects(lRow); exe.Commit(); lTodo.Remove(t); }
						catch (Exception e) { if (pass == 4) lLog.Add("insert " + t.Name + ": " + e.Message); }
					}
				}
			byte[] lData = null;
			try { lData = mSrv.Service.FileBackup(mSrv.Key, lSrc); } catch (Exception e) { lLog.Add("backup: " + e); System.IO.File.WriteAllLines("/tmp/sv_exp.txt", lLog.ToArray()); throw; }
			FileRestoreOptions lOpts = new FileRestoreOptions();
			lOpts.Data = lData; lOpts.Overwrite = false; lOpts.NewCustCd = "DST";
			try { mSrv.Service.FileRestore(mSrv.Key, lOpts); } catch (Exception e) { lLog.Add("restore: " + e.Message); }
			Mst_Cly_Off lDst = mSrv.ITax.ClientsRetrieve().FirstOrDefault(c => c.Cust_Cd == "DST");
			long lDstId = lDst == null ? -99 : lDst.Cust_Id;
			foreach (Type t in lTypes)
			{
				Array a = mSrv.ITax.RetrieveAllData(t);
				PropertyInfo pc = t.GetProperty("Cust_Id");
				int nS = a.Cast<object>().Count(r => Convert.ToInt64(pc.GetValue(r, null)) == lSrc);
				int nD = a.Cast<object>().Count(r => Convert.ToInt64(pc.GetValue(r, null)) == lDstId);
				lLog.Add((nS == nD ? "ok   " : "DIFF ") + t.Name + " src=" + nS + " dst=" + nD);
			}
			System.IO.File.WriteAllLines("/tmp/sv_exp.txt", lLog.ToArray());
		}
	}
}
