// Stand-in for the maker's tattva2 support library: execution wrappers that run one service call in one executor
// and one transaction, with the callback's Before and After around it.
using System;

namespace tattva2.sql
{
	public delegate R ReturnExeDlgParam<R, P>(iExecutor exe, P pParam);
	public delegate void VoidExeDlgParam<P>(iExecutor exe, P pParam);
	public delegate R ReturnExeDlgVoid<R>(iExecutor exe);

	public interface iExecutionCallback
	{
		void Before(iExecutor exe, Execution exn);
		void After(iExecutor exe, Execution exn);
	}

	public abstract class Execution
	{
		private readonly iGetExe mGetExe;

		protected Execution(iGetExe pGetExe) { mGetExe = pGetExe; }

		public iExecutionCallback Callback { get; set; }

		/// <summary>The call itself.</summary>
		protected abstract void Run(iExecutor exe);

		/// <summary>Opens an executor, runs Before, the call and After, and commits; on an error it rolls back and rethrows.</summary>
		public void Execute()
		{
			using (iExecutor lExe = mGetExe.GetExe())
			{
				try
				{
					if (Callback != null) Callback.Before(lExe, this);
					Run(lExe);
					if (Callback != null) Callback.After(lExe, this);
					lExe.Commit();
				}
				catch (Exception)
				{
					try { lExe.Rollback(); }
					catch (Exception lErr) { tattva2.logging.LogFactory.Instance.Log("Rollback after an error failed", lErr); }
					throw;
				}
			}
		}
	}

	public class ReturnExecutionParam<R, P> : Execution
	{
		private readonly P mParam;
		private readonly ReturnExeDlgParam<R, P> mMethod;

		public ReturnExecutionParam(P pParam, ReturnExeDlgParam<R, P> pMethod, iGetExe pGetExe) : base(pGetExe) { mParam = pParam; mMethod = pMethod; }

		public R ReturnValue { get; private set; }

		protected override void Run(iExecutor exe) { ReturnValue = mMethod(exe, mParam); }
	}

	public class VoidExecutionParam<P> : Execution
	{
		private readonly P mParam;
		private readonly VoidExeDlgParam<P> mMethod;

		public VoidExecutionParam(P pParam, VoidExeDlgParam<P> pMethod, iGetExe pGetExe) : base(pGetExe) { mParam = pParam; mMethod = pMethod; }

		protected override void Run(iExecutor exe) { mMethod(exe, mParam); }
	}

	public class ReturnExecutionVoid<R> : Execution
	{
		private readonly ReturnExeDlgVoid<R> mMethod;

		public ReturnExecutionVoid(ReturnExeDlgVoid<R> pMethod, iGetExe pGetExe) : base(pGetExe) { mMethod = pMethod; }

		public R ReturnValue { get; private set; }

		protected override void Run(iExecutor exe) { ReturnValue = mMethod(exe); }
	}
}
