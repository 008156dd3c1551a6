using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.Tests
{
	/// <summary>Job C0.1: log in through the login form.</summary>
	[Collection("Client")]
	public class ShellTests
	{
		readonly ClientFixture mCl;
		public ShellTests(ClientFixture pCl) { mCl = pCl; }

		[Fact]
		public void LoginForm_WithAWrongPassword_ShowsTheRefusalAndStaysOpen()
		{
			mCl.On(() => mCl.Mdi.LoadAForm(new FrmLogin(mCl.Mdi)));
			FrmLogin lFrm = mCl.Open<FrmLogin>();
			mCl.On(() =>
			{
				lFrm.Controls.Find("tbStaff_Cd", true)[0].Text = "TU";
				lFrm.Controls.Find("tbPassword", true)[0].Text = "wrong";
			});
			int lShown = mCl.Dialogs.Count;
			mCl.Click(lFrm, "btnOk");
			Assert.True(mCl.Dialogs.Count > lShown);
			Assert.False(lFrm.IsDisposed);
			mCl.On(() => lFrm.Close());
		}
	}
}
