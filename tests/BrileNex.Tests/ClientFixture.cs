using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Forms;

namespace BrileNex.Tests
{
	/// <summary>
	/// The server of ServerFixture and, on one UI thread, the client's main window as Program starts it,
	/// logged in as ADMIN through its own GuiAccessMgmt. Dialogs that the client shows are closed
	/// as they open (answered with Answer) and their texts kept in Dialogs.
	/// </summary>
	public class ClientFixture : ServerFixture
	{
		readonly Form mHost;
		internal FrmEntprsClient Shell;
		internal MdiManager Mdi;
		public readonly List<string> Dialogs = new List<string>();
		public DialogResult Answer = DialogResult.OK;
		/// <summary>When set, called on the UI thread with each modal dialog before it is closed; returning true leaves the dialog to it.</summary>
		public Func<Form, bool> OnDialog;

		public ClientFixture() : base(false)
		{
			ManualResetEvent lReady = new ManualResetEvent(false);
			Form lHost = null;
			Thread lUi = new Thread(() =>
			{
				lHost = new Form();
				lHost.ShowInTaskbar = false;
				lHost.Load += (s, e) => lReady.Set();
				System.Windows.Forms.Timer lCloser = new System.Windows.Forms.Timer();
				lCloser.Interval = 100;
				lCloser.Tick += (s, e) => CloseDialogs();
				lCloser.Start();
				Application.Run(lHost);
			});
			lUi.SetApartmentState(ApartmentState.STA);
			lUi.IsBackground = true;
			lUi.Start();
			lReady.WaitOne();
			mHost = lHost;
			On(() =>
			{
				Shell = new FrmEntprsClient();
				Shell.Show();
				Mdi = (MdiManager)typeof(FrmEntprsClient).GetField("mServices", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Shell);
				Mdi.AccessMgmt.Login("ADMIN", "admin");
			});
			Assert.True(Mdi.AccessMgmt.IsLoggedIn);
			Key = Mdi.AccessMgmt.Info.SessionKey;
		}

		/// <summary>Opens the job's form from its shell menu item and returns it once shown.</summary>
		public T Menu<T>(string pMni) where T : Form
		{
			Click(Shell, pMni);
			On(() => Application.DoEvents());
			T lFrm = Open<T>();
			Assert.True(lFrm != null, pMni + " opened no " + typeof(T).Name + ": " + string.Join(" | ", Dialogs));
			return lFrm;
		}

		/// <summary>Runs pAction on the UI thread and waits for it.</summary>
		public void On(Action pAction)
		{
			Exception lErr = null;
			mHost.Invoke((MethodInvoker)delegate
			{
				try { pAction(); }
				catch (Exception e) { lErr = e; }
			});
			if (lErr != null) throw new TargetInvocationException(lErr);
		}

		public T On<T>(Func<T> pFunc)
		{
			T lResult = default(T);
			On(() => { lResult = pFunc(); });
			return lResult;
		}

		/// <summary>Logs the shell out (when logged in) and in again as pUsr through its own access manager; Key follows,
		/// and the File # in use is chosen again (a login leaves the client menus shut until then).
		/// Tests that log in as someone else end with LoginAs("ADMIN", "admin").</summary>
		public void LoginAs(string pUsr, string pPwd)
		{
			try { On(() => { if (Mdi.AccessMgmt.IsLoggedIn) Mdi.Logout(); Mdi.AccessMgmt.Login(pUsr, pPwd); }); }
			finally { Key = On(() => Mdi.AccessMgmt.IsLoggedIn ? Mdi.AccessMgmt.Info.SessionKey : 0); }
			On(() => { if (Mdi.AccessMgmt.IsLoggedIn && Mdi.ITax.CurrentClient != null) Mdi.ITax.CurrentClient = Mdi.ITax.CurrentClient; });
		}

		/// <summary>When set, the text typed into the first text box (or a file dialog's name box) of each modal dialog before it is closed.</summary>
		public string Typed;

		/// <summary>The form of type T among the shell's open windows (null when none).</summary>
		public T Open<T>() where T : Form
		{
			return On(() => Application.OpenForms.OfType<T>().LastOrDefault());
		}

		/// <summary>Clicks the named control (a button or menu item) of pForm on the UI thread.</summary>
		public void Click(Control pForm, string pName)
		{
			On(() =>
			{
				Control[] lFound = pForm.Controls.Find(pName, true);
				object lItem = lFound.Length > 0 ? lFound[0]
					: pForm.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pForm);
				lItem.GetType().GetMethod("PerformClick").Invoke(lItem, null);
			});
		}

		readonly HashSet<Form> mClosing = new HashSet<Form>();

		void CloseDialogs()
		{
			// The topmost dialog not already closing, closed from the message loop: closing one may open another
			// from within (Mono validates every box of a closing form), which the next tick then closes.
			foreach (Form lForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !mClosing.Contains(f)).Reverse().Take(1).ToArray())
			{
				lock (Dialogs) Dialogs.Add(lForm.Text + ": " + string.Join(" ", AllTexts(lForm)));
				if (OnDialog != null && OnDialog(lForm)) continue;
				mClosing.Add(lForm);
				lForm.BeginInvoke((MethodInvoker)delegate
				{
					try
					{
						Control lBox = Typed == null ? null : Boxes(lForm).FirstOrDefault();
						if (lBox != null) lBox.Text = Typed;
						// A file dialog takes the typed name through its own OK button.
						if (lBox is ComboBox && Answer == DialogResult.OK && lForm.AcceptButton != null) { lForm.AcceptButton.PerformClick(); return; }
						lForm.DialogResult = Answer;
						lForm.Close();
					}
					finally { mClosing.Remove(lForm); }
				});
			}
		}

		static IEnumerable<Control> Boxes(Control pCtl)
		{
			foreach (Control lChild in pCtl.Controls)
			{
				if (lChild is TextBox || (lChild is ComboBox && ((ComboBox)lChild).DropDownStyle != ComboBoxStyle.DropDownList)) yield return lChild;
				foreach (Control lBox in Boxes(lChild)) yield return lBox;
			}
		}

		static IEnumerable<string> AllTexts(Control pCtl)
		{
			foreach (Control lChild in pCtl.Controls)
			{
				if (lChild.Text.Length > 0) yield return lChild.Text;
				foreach (string lText in AllTexts(lChild)) yield return lText;
			}
		}

		public override void Dispose()
		{
			On(() => { Mdi.AccessMgmt.Logout(); Shell.Dispose(); });
			Key = 0;
			mHost.Invoke((MethodInvoker)delegate { mHost.Close(); });
			base.Dispose();
		}
	}

	[CollectionDefinition("Client")]
	public class ClientCollection : ICollectionFixture<ClientFixture> { }
}
